/*
 * Pops up a combat power panel that first shows the old value, starts counting up to the new value
 * after one second, and closes itself after five seconds. InitPowerInfo passes both numbers
 * through UIManager.ShowUI, and the load callback hands them to the single live instance. Update
 * runs ShowRemind before PlayBetAni every frame, so once counting starts the animated value
 * overwrites the old value written earlier in the same frame.
 */
using UnityEngine;
using System.Collections.Generic;

public class PowerUpLogic : MonoBehaviour {
    /// <summary>
    ///  数据参数
    /// </summary>
    private const float ShowTime = 5;
    /// <summary>
    /// 数字的item
    /// </summary>
    public UISprite[] m_CombatValueNumber;
    private int m_nBufferNewPower;
    private int m_nBufferAddPower;
    private bool m_bOnShow;
    private float m_fStartShowTime;
    private bool m_bOnBet;
    /// <summary>
    /// Amount added per frame while counting.
    /// </summary>
    private int m_onceAdd;
    private int m_disPlay;
    /// <summary>
    /// 动作参数
    /// </summary>
    private const float BeginBetTime = 1;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; callers check it for null.
    /// </summary>
    private static PowerUpLogic m_Instance = null;
    public static PowerUpLogic Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        m_Instance = this;
    }

    void Update () {
        ShowRemind();
        PlayBetAni();
	}

    void OnDestroy()
    {
        m_Instance = null;
    }
    /// <summary>
    /// 取得战力信息
    /// </summary>
    /// <param name="nCombatValue">战斗力</param>
    /// <param name="nAddCombatValue">增加的战斗力</param>
    public static void InitPowerInfo(int nCombatValue, int nAddCombatValue)
    {
        List<object> param = new List<object>();
        param.Add(nCombatValue);
        param.Add(nAddCombatValue);
        UIManager.ShowUI(UIInfo.PowerUp, ShowUIOver, param);
    }

    /// <summary>
    /// Init runs only when loading succeeded, the instance exists and both values were passed.
    /// </summary>
    private static void ShowUIOver(bool bSuccess, object param)
    {
        if (bSuccess)
        {
            List<object> loadPamList = (List<object>)param;
            if (Instance() !=null && loadPamList.Count>1)
            {
                Instance().Init((int)loadPamList[0], (int)loadPamList[1]);
            }
        }
    }

    private void Init(int nCombatValue, int nAddCombatValue)
    {
        m_nBufferNewPower = nCombatValue;
        m_nBufferAddPower = nAddCombatValue;
        // Counting starts from the previous value, which is the new value minus the increase.
        m_disPlay = m_nBufferNewPower - m_nBufferAddPower;
        //display info
        m_onceAdd = m_nBufferAddPower/10;
        if (m_onceAdd > 1000)
        {
            m_onceAdd = m_onceAdd / 10;
        }
        if (m_onceAdd < 1)
        {
            m_onceAdd = 1;
        }
        m_bOnShow = true;
        m_fStartShowTime = Time.fixedTime;
    }

    /// <summary>
    /// Measures Time.fixedTime from the moment Init ran: at 5 s both flags reset and the panel
    /// closes, and from 1 s counting is enabled.
    /// </summary>
    private void ShowRemind()
    {
        if (m_bOnShow)
        {
            //set value
            Utils.SetSpriteNumber(m_nBufferNewPower - m_nBufferAddPower, m_CombatValueNumber);
            //check how long 
            if (Time.fixedTime - m_fStartShowTime >= ShowTime)
            {
                m_bOnShow = false;
                m_bOnBet = false;
                UIManager.CloseUI(UIInfo.PowerUp);
            }
            else if (!m_bOnBet && Time.fixedTime - m_fStartShowTime >= BeginBetTime)
            {
                m_bOnBet = true;
            }
        }
    }
    private void PlayBetAni()
    {
        if (m_bOnBet)
        {
            //when play whick add one and set value
            if (m_disPlay < m_nBufferNewPower)
            {
                // Clamped so the last step lands exactly on the new value.
                m_disPlay += m_onceAdd;
                if (m_disPlay > m_nBufferNewPower)
                {
                    m_disPlay = m_nBufferNewPower;
                }
            }
            else
            {
                m_disPlay = m_nBufferNewPower;
            }
            Utils.SetSpriteNumber(m_disPlay, m_CombatValueNumber);
        }
    }
    /// <summary>
    /// 等数次改变了発后显示战力信息
    /// </summary>
    public static int s_mOldCombatValue = 0;
    public static bool s_bShowRemind = false;
    /// <summary>
    /// Records the player's current combat value from the data pool and sets s_bShowRemind.
    /// </summary>
    public static void WaitValueChange()
    {
        //当有战力变化时显示面板
        s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
        s_bShowRemind = true;
    }
}
