/*
 * Displays a speech bubble bound to a cutscene NPC. ShowPaoPao sizes the label and background to
 * the text and restarts the alpha tweens. Update ties draw depth to the NPC's distance from the
 * camera. The NameBoard on the same object supplies that camera, and until the board, its camera
 * and a bound NPC exist, depth is left unchanged.
 */
using UnityEngine;

public class CutscenePaoPao : MonoBehaviour
{
    const float PaoPaoTweenDuration = 2.0f;
    const float PaoPaoMaxTime = 60;
    const float TextTimeLength = 1.0f;
	
	public GameObject m_PaoPaoObj;
	public UILabel m_PaoPaoLabel;
	public UISprite[] m_PaoPaoBG;
	public TweenAlpha[] m_PaoPaoTween;
	
	Transform m_BindNpcTrans;
	float m_HeightRefix;
	
	Transform m_Trans;
	NameBoard m_NameBoard;
	
	void Update()
	{
		if (null == m_NameBoard)
		{
			m_NameBoard = GetComponent<NameBoard>();
		}
		if (null == m_NameBoard)
		{
			return ;
		}
		if (null == m_NameBoard.GetCameraTrans())
		{
			return ;
		}
		
		if (null == m_BindNpcTrans)
		{
			return ;
		}
		Vector3 disVec = m_BindNpcTrans.localPosition - m_NameBoard.GetCameraTrans().localPosition;
		// Nearer NPCs get a larger depth, so their bubbles draw over farther ones. For example, a
		// squared distance of 100 gives depth 9999899.
		UpdateDepth(9999999 - (int)disVec.sqrMagnitude);
	}

	public void Init(GameObject bindNpc)
	{
		if (null == bindNpc)
		{
			return ;
		}
		CutsceneNpc cn = bindNpc.GetComponent<CutsceneNpc>();
		if (null == cn)
		{
			return ;
		}
		m_BindNpcTrans = bindNpc.transform;
		m_HeightRefix = cn.m_HeightRefix;
	}

	public void ClosePaoPao()
	{
		m_BindNpcTrans = null;
		m_HeightRefix = 0;
	}

	public void ShowPaoPao(string szPaoPao)
	{
		if (string.IsNullOrEmpty(szPaoPao))
		{
			return ;
		}
		m_PaoPaoLabel.overflowMethod = UILabel.Overflow.ResizeHeight;
		m_PaoPaoLabel.pivot = UIWidget.Pivot.BottomLeft;
		m_PaoPaoLabel.transform.localPosition = new Vector3(-176,16,0);
		m_PaoPaoLabel.width = 352;
		m_PaoPaoLabel.text = szPaoPao;
		for (int i = 0; i < m_PaoPaoBG.Length; i++)
		{
			m_PaoPaoBG[i].height = 38 + (int)m_PaoPaoLabel.printedSize.y;
			m_PaoPaoBG[i].width = 190;
		}
		
		// Text that fits on one printed line switches to a centred, freely sized label and a
		// background half the text width plus 14. For example, text 200 wide gives a background
		// 114 wide.
		if (m_PaoPaoLabel.printedSize.y <= m_PaoPaoLabel.fontSize)
		{
			m_PaoPaoLabel.pivot = UIWidget.Pivot.Bottom;
			m_PaoPaoLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
			m_PaoPaoLabel.transform.localPosition = new Vector3(0,16,0);
			
			for (int i = 0; i < m_PaoPaoBG.Length; i++)
			{
				m_PaoPaoBG[i].width = (int)(m_PaoPaoLabel.printedSize.x/2) + 14;
			}
			m_PaoPaoLabel.text = szPaoPao;
		}
	
		for (int i = 0; i < m_PaoPaoTween.Length; i++)
		{
			m_PaoPaoTween[i].ResetToBeginning();
			// The delay is one second per three UTF-8 bytes, capped so that delay plus the
			// 2-second tween stays within 60. For example, 30 bytes give 10, while 300 bytes give
			// 100, which is clamped to 58.
			float delayTime = TextTimeLength * System.Text.Encoding.UTF8.GetByteCount(szPaoPao) / 3;
			if ((delayTime + PaoPaoTweenDuration)  > PaoPaoMaxTime)
			{
				delayTime = PaoPaoMaxTime - PaoPaoTweenDuration;
			}
			m_PaoPaoTween[i].delay = delayTime;
			m_PaoPaoTween[i].duration = PaoPaoTweenDuration;
			m_PaoPaoTween[i].PlayForward();
		}
	}

    
    void UpdateDepth(int depth)
    {
		for (int i = 0; i < m_PaoPaoBG.Length; i++)
		{
			if (null != m_PaoPaoBG[i])
			{
				m_PaoPaoBG[i].depth = depth;
			}
		}
		if (null != m_PaoPaoLabel)
		{
			// The label sits one depth above the backgrounds so its text draws over them.
			m_PaoPaoLabel.depth = depth + 1;
		}

    }
}
