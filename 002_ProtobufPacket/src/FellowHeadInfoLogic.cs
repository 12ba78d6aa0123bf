/*
 * Head display for a fellow. It shows a name label, wing decorations when the samsara value is
 * above zero, and a speech bubble. ShowPaoPao lays out the text, sizes the bubble background to
 * fit, and then fades the bubble out after a delay that grows with the text's UTF-8 byte length.
 * Init should run first, because UpdateRoleNameColor prefixes the name that Init stored.
 */
using UnityEngine;
using System.Text;

public class FellowHeadInfoLogic : MonoBehaviour 
{
	public UILabel		m_NameLabel;
	public GameObject 	m_OriginalHeadInfo;
	public GameObject 	m_PaoPaoObj;
	public UILabel		m_PaoPaoLabel;

	public UISprite[]	m_PaoPaoBG;
	public TweenAlpha[]	m_PaoPaoTween;
	private const float	TextTimeLength = 1f;	
	private const float	PaoPaoTweenDuration = 2f;
	private const float	PaoPaoMaxTime = 60f;
	
	private string		m_RoleName;

	public GameObject	m_SamsaraObject;	
	public GameObject	m_SamsaraLWing;
	public GameObject	m_SamsaraRWing;

	/// <summary>
	/// These are the wing x positions before half the name width is taken off or added.
	/// </summary>
	const int 			m_StandardLWingPosx = 170;
	const int 			m_StandardRWingPosx = 344;

	public void Init(string szRoleName, int nSamsara)
	{
		m_RoleName = szRoleName;
		
		m_PaoPaoObj.SetActive(false);
		
		UpdateSamsara(nSamsara);
	}
	
	public void UpdateSamsara(int nSamsara)
	{
		m_SamsaraObject.SetActive(nSamsara > 0);
		if (nSamsara > 0)
		{
			// The wings spread by half the label's current width: at width 100 the left wing sits
			// at 120 and the right at 394.
			m_SamsaraLWing.transform.localPosition = new Vector3(m_StandardLWingPosx - m_NameLabel.width/2, 0, 0);
			m_SamsaraRWing.transform.localPosition = new Vector3(m_StandardRWingPosx + m_NameLabel.width/2, 0, 0);
		}
	}
	
	public void UpdateRoleNameColor(string szColor)
	{
		// The colour string goes straight in front of the stored name, so it must be text the
		// label can render as markup.
		m_NameLabel.text = szColor + m_RoleName; 
	}

	public void ShowOriginalHeadInfo(bool bShow)
	{
		if ( null != m_OriginalHeadInfo )
		{
			m_OriginalHeadInfo.SetActive(bShow);
		}
	}

	public void UpdateDepth(int depth)
	{
		m_NameLabel.depth = depth;
		for(int i = 0; i < m_PaoPaoBG.Length; ++i)
		{
			m_PaoPaoBG[i].depth = depth;
		}
		// The text sits one depth above the backgrounds so it draws on top of them.
		m_PaoPaoLabel.depth = depth + 1;
	}

	public void ShowPaoPao(string szPaoPao)
	{
        if (string.IsNullOrEmpty(szPaoPao))
            return;
		if (!m_PaoPaoObj.activeInHierarchy)
			m_PaoPaoObj.SetActive(true);
		
		// First pass: a fixed width of 352 with height growing to fit, which measures how tall the
		// wrapped text is.
		m_PaoPaoLabel.overflowMethod = UILabel.Overflow.ResizeHeight;
		m_PaoPaoLabel.pivot = UIWidget.Pivot.BottomLeft;
		m_PaoPaoLabel.transform.localPosition = 
			new Vector3(-176,
						16,
						0);
		m_PaoPaoLabel.width = 352;
		m_PaoPaoLabel.text = szPaoPao;
		
		for(int i = 0; i < m_PaoPaoBG.Length; ++i)
		{
			// Background height is the printed text height plus 38.
			m_PaoPaoBG[i].height = 38 + (int)(m_PaoPaoLabel.printedSize.y) ;
			m_PaoPaoBG[i].width = 190;
		}
		// If the printed height is no more than one font size, the text fits on one line. The
		// label is then centred and resized freely, and the background width becomes half the
		// printed width plus 14. Setting the text again lays it out with the new settings.
		if (m_PaoPaoLabel.printedSize.y <= m_PaoPaoLabel.fontSize){
			m_PaoPaoLabel.pivot = UIWidget.Pivot.Bottom;
			m_PaoPaoLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
			m_PaoPaoLabel.transform.localPosition = new Vector3(0, 16, 0);  
			for(int i = 0; i < m_PaoPaoBG.Length; ++i)
			{
				m_PaoPaoBG[i].width = (int)(m_PaoPaoLabel.printedSize.x/2) + 14;
			}  
			m_PaoPaoLabel.text = szPaoPao;
		}
		
		
		for(int i = 0; i < m_PaoPaoTween.Length; ++i)
		{
			m_PaoPaoTween[i].ResetToBeginning();
			// The delay is one second per three UTF-8 bytes, so 30 bytes gives 10 s. It is capped
			// so that delay plus fade stays within 60 s, which means at most 58 s.
			float time = TextTimeLength * System.Text.Encoding.UTF8.GetByteCount(szPaoPao) / 3;
			if (time + PaoPaoTweenDuration > PaoPaoMaxTime)
				time = 60 - PaoPaoTweenDuration;
			m_PaoPaoTween[i].delay = time;
			m_PaoPaoTween[i].duration = PaoPaoTweenDuration;
			m_PaoPaoTween[i].PlayForward();
		}
	}
}
