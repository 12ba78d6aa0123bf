/*
 * Fills four sprites one after another and then closes its own window. Start empties every sprite,
 * begins the first and schedules a close after m_StartCloseDelayTime seconds. Update grows the
 * current sprite's fillAmount over two seconds, and once it reaches 1 ShowShiJu moves to the next.
 * After the fourth sprite the index leaves the range, Update stops drawing and a close is
 * scheduled after m_EndCloseDelayTime seconds.
 */
using UnityEngine;

public class MisShiJuLogic : MonoBehaviour
{
    private const int MAX_SHIJU_NUM = 4;//MisShiJu材质数
    private const float Max_SHIJU_SHOWTIME = 2.0f;
    private int m_ShiJuIndex = -1;
    private float m_fTime;
    private float m_fBeginTime;

    private static MisShiJuLogic m_Instance = null;
    public static MisShiJuLogic Instance()
    {
        return m_Instance;
    }
    public UISprite[] m_ShiJu = new UISprite[MAX_SHIJU_NUM];

    // 界面打开多少秒后自动关闭
    public float m_StartCloseDelayTime = 23;
    public float m_EndCloseDelayTime = 2;

    void Awake()
    {
        m_Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        InitUI();
        ShowShiJu();
        Invoke("CloseShiJuUI", m_StartCloseDelayTime);
    }

    void Update()
    {
        UpdateShiJuAni();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void CloseShiJuUI()
    {
        UIManager.CloseUI(UIInfo.MisShiJu);
    }

    private void InitUI()
    {
        for (int i = 0; i < MAX_SHIJU_NUM; i++)
        {
            m_ShiJu[i].fillAmount = 0.0f;
        }
    }

    private void ShowShiJu()
    {
        m_ShiJuIndex++;
        m_fTime = 2.0f;
        m_fBeginTime = Time.time;

        if ((m_ShiJuIndex < 0) || (m_ShiJuIndex >= MAX_SHIJU_NUM))
        {
            Invoke("CloseShiJuUI", m_EndCloseDelayTime);
            return;
        }
    }

    private void UpdateShiJuAni()
    {
        if ((m_ShiJuIndex < 0) || (m_ShiJuIndex >= MAX_SHIJU_NUM))
        {
            return;
        }

        if (m_fTime <= 0.0f)
        {
            return;
        }

        // Fill is elapsed time divided by m_fTime; for example, 1 second after the begin time with
        // m_fTime 2 gives 0.5, and the next sprite starts once the value reaches 1.
        m_ShiJu[m_ShiJuIndex].fillAmount = (Time.time - m_fBeginTime) / m_fTime;
        if (m_ShiJu[m_ShiJuIndex].fillAmount >= 1.0f)
        {
            ShowShiJu();
        }
    }
}
