/*
 * Shows a draining bar with a head marker for a fixed duration, and closes the
 * TransforDurationProgress UI when it empties. ShowUI passes the duration as the open parameter.
 * OnShow fills the bar and starts timing on the singleton, and Update recomputes the fill from
 * elapsed time each frame.
 */
using UnityEngine;

public class TransforDurationController : MonoBehaviour 
{
    public UISprite m_DurationSprite;
    public Transform m_ProgressHeadTransform;

    private float m_fMaxDuration;
    private float m_fBeginTime;
    private bool m_Go = false;
	
	static TransforDurationController m_Instance = null;
	public static TransforDurationController Instance()
	{
		return m_Instance;
	}
	
	void Awake()
	{
		m_Instance = this;
	}
	
	void OnDestroy()
	{
		m_Instance = null;
	}

    void Update()
    {
        if (m_Go == false)
            return;

        // Example: 4 seconds with 1 second elapsed gives 0.75, and with a 200-pixel sprite the
        // head sits at x = 150.
        m_DurationSprite.fillAmount = 1.0f - (Time.time - m_fBeginTime) / m_fMaxDuration;
        m_ProgressHeadTransform.localPosition = new Vector3(m_DurationSprite.fillAmount * m_DurationSprite.width, 0, 0);

        if (m_DurationSprite.fillAmount <= 0.0f)
        {
            // Cleared first so later frames return early while the close is pending.
            m_Go = false;
            UIManager.CloseUI(UIInfo.TransforDurationProgress);
        }
    }

    public static void ShowUI(float fTime)
    {
        if (fTime <= 0.0f)
            return;

        UIManager.ShowUI(UIInfo.TransforDurationProgress, OnShow, fTime);
    }

    public static void OnShow(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;

        if (m_Instance == null)
            return;

        if (param == null)
            return;

        // The parameter is unboxed directly, so it must have been passed as a float, as ShowUI
        // does.
        m_Instance.m_fMaxDuration = (float)(param);
        m_Instance.m_fBeginTime = Time.time;
        m_Instance.m_Go = true;

        m_Instance.m_DurationSprite.fillAmount = 1.0f;
        m_Instance.m_ProgressHeadTransform.localPosition = new Vector3((float)(m_Instance.m_DurationSprite.width), 0, 0);
    }
}
