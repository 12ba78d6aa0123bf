/*
 * Shows the member roster of a PvP copy scene and splits it into the player's own side and the
 * opposing side. Each member's sword-team guid is compared with the main player's. The packet is
 * read from the public static m_retInfo, which this class only reads. ShowWindows either opens the
 * UI and fills it from the load callback, or refreshes the instance that is already open.
 * UpdateInfo hides every slot, records the refresh time, re-enables and blanks one slot per
 * reported member, then fills the slots from the packet's parallel lists. FixedUpdate keeps
 * redrawing the waiting-area countdown from that recorded time.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;


public class BigWorldPvPCopyMemInfoLogic : UIControllerBase<BigWorldPvPCopyMemInfoLogic>
{
    /// <summary>
    /// The m_Self* arrays are parallel per-slot arrays: index i of each one belongs to the same
    /// on-screen slot. The m_Enemy* arrays work the same way.
    /// </summary>
    public UnityEngine.GameObject[] m_SelfInfoGameObj;
    public UISprite[] m_SelfProSpri;
    public UILabel[] m_SelfLevLabel;
    public UISprite[] m_SelfFlagSpr;
    public UILabel[] m_SelfNameLabel;

    public UnityEngine.GameObject[] m_EnemyInfoGameObj;
    public UISprite[] m_EnemyProSpri;
    public UILabel[] m_EnemyLevLabel;
    public UISprite[] m_EnemyFlagSpr;
    public UILabel[] m_EnemyNameLabel;
    public UILabel m_TimeInfo;   

    public static ProtobufPacket.GC_BWPVPFINAL_MEMINFOINCOPYSCENE m_retInfo;

    /// <summary>
    /// Time.time at the last UpdateInfo call, used as the start of the countdown. It stays 0 until
    /// the first refresh, so UpdateTimeInfo shows nothing before then.
    /// </summary>
    private float m_fUpdateTime;


    void Awake()
    {
        SetInstance(this);
    }

    public static void ShowWindows()
    {
        if (UIControllerBase<BigWorldPvPCopyMemInfoLogic>.Instance() == null)
        {
            UIManager.ShowUI(UIInfo.BWPvPCopyMemInfoRoot, OnOpenSuccess, null);
        }
        else
        {
            UIControllerBase<BigWorldPvPCopyMemInfoLogic>.Instance().UpdateInfo();
        }
    }

    /// <summary>
    /// Runs after UIManager finishes loading the window. The Awake of the new instance has already
    /// registered it, so Instance() can be filled here. A failed load leaves the window empty.
    /// </summary>
    private static void OnOpenSuccess(bool bSuccess, System.Object param)
    {
        if (bSuccess)
        {
            if (UIControllerBase<BigWorldPvPCopyMemInfoLogic>.Instance() != null)
            {
                UIControllerBase<BigWorldPvPCopyMemInfoLogic>.Instance().UpdateInfo();
            }
        }
    }

    void CleanUp()
    {
        for (int nIndex = 0; nIndex < m_SelfInfoGameObj.Length; nIndex++)
        {
            m_SelfInfoGameObj[nIndex].SetActive(false);
        }

        for (int nIndex = 0; nIndex < m_EnemyInfoGameObj.Length; nIndex++)
        {
            m_EnemyInfoGameObj[nIndex].SetActive(false);
        }
        m_TimeInfo.text = string.Empty;
    }

    void UpdateTimeInfo()
    {
        // Cleared first, so the label stays empty whenever there is no countdown to show.
        m_TimeInfo.text = string.Empty;
        if (m_fUpdateTime > 0.0f
            && m_retInfo != null)
        {
            if (m_retInfo.readTime > 0)//战斗中
            {
            }
            else if (m_retInfo.waitTime > 0)//等待区的倒计时
            {
                // Remaining seconds are waitTime minus the time since the refresh. For example,
                // waitTime 30 refreshed at 100 gives (int)(30 - 12.4) = 17 at time 112.4. At time
                // 130.5 the value -0.5 truncates toward zero to 0, which still shows. At 131.2 it
                // becomes -1 and the label stays empty.
                int nSec = (int)(m_retInfo.waitTime - (Time.time - m_fUpdateTime));
                if (nSec >= 0)
                {
                    m_TimeInfo.text = StrDictionary.GetClientDictionaryString("#{7370}", new object[] { nSec });
                }
            }
        }
    }


    void FixedUpdate()
    {
        UpdateTimeInfo();
    }


    public void CloseWindown()
    {
        UIManager.CloseUI(UIInfo.BWPvPCopyMemInfoRoot);
    }

    public void UpdateInfo()
    {
        // Hides all slots so that members from a previous packet don't linger if the new one
        // reports fewer.
        CleanUp();

        if (m_retInfo == null)
        {
            return;
        }
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // Restarts the countdown base, because waitTime in a fresh packet counts from the moment
        // it is shown.
        m_fUpdateTime = Time.time;
        UpdateTimeInfo();

        // Activates and blanks as many self slots as selfNum reports, capped by the shortest slot
        // array. Slots that receive no member below stay visible but empty.
        for (int nIndex = 0; (nIndex < m_SelfInfoGameObj.Length) && (nIndex < m_retInfo.selfNum)
            && (nIndex < m_SelfProSpri.Length) && (nIndex < m_SelfLevLabel.Length) && (nIndex < m_SelfFlagSpr.Length)
            && (nIndex < m_SelfNameLabel.Length); nIndex++)
        {
            m_SelfInfoGameObj[nIndex].SetActive(true);
            m_SelfProSpri[nIndex].spriteName = string.Empty;
            m_SelfFlagSpr[nIndex].spriteName=string.Empty;
            m_SelfLevLabel[nIndex].text = string.Empty;
            m_SelfNameLabel[nIndex].text = string.Empty;
        }

        for (int nIndex = 0; (nIndex < m_EnemyInfoGameObj.Length) && (nIndex < m_retInfo.enemyNum)
            && (nIndex < m_EnemyProSpri.Length) && (nIndex < m_EnemyLevLabel.Length) && (nIndex < m_EnemyFlagSpr.Length)
            && (nIndex < m_EnemyNameLabel.Length); nIndex++)
        {
            m_EnemyInfoGameObj[nIndex].SetActive(true);
            m_EnemyProSpri[nIndex].spriteName = string.Empty;
            m_EnemyFlagSpr[nIndex].spriteName = string.Empty;
            m_EnemyLevLabel[nIndex].text = string.Empty;
            m_EnemyNameLabel[nIndex].text = string.Empty;
        }

        int nSelfGridIndex = 0;
        int nEnemyGridIndex = 0;
        // Walks only as far as the shortest of the four parallel member lists, so a short list
        // truncates the roster instead of throwing.
        for (int nMemInfoIndex = 0; (nMemInfoIndex < m_retInfo.MemPro.Count) && (nMemInfoIndex < m_retInfo.MemLev.Count)
            && (nMemInfoIndex < m_retInfo.MemName.Count) && (nMemInfoIndex < m_retInfo.MemSwordGuid.Count);
            nMemInfoIndex++)
        {
            // A member on the player's sword team fills the next free self slot. Once the self
            // slot arrays run out, a same-team member fails this test and drops into the enemy
            // branch.
            if ((ObjManager.MainPlayer.SwordTeamGuid == m_retInfo.MemSwordGuid[nMemInfoIndex])
                && (nSelfGridIndex >= 0) && (nSelfGridIndex < m_SelfProSpri.Length) && (nSelfGridIndex < m_SelfLevLabel.Length)
                && (nSelfGridIndex < m_SelfFlagSpr.Length) && (nSelfGridIndex < m_SelfNameLabel.Length))
            {
                m_SelfProSpri[nSelfGridIndex].spriteName = Utils.GetProfessionIconName(m_retInfo.MemPro[nMemInfoIndex]);
                m_SelfFlagSpr[nSelfGridIndex].spriteName = "JingJi06";
                int nSamsara = 0;
                int nLevel = 0;
                // Splits the raw level into a samsara count and a remaining level. Any nonzero
                // samsara switches the level label to a different dictionary format.
                Utils.CalcSamsara(m_retInfo.MemLev[nMemInfoIndex], ref nSamsara, ref nLevel);
                if (nSamsara > 0)
                {
                    m_SelfLevLabel[nSelfGridIndex].text = StrDictionary.GetClientDictionaryString("#{897}", new object[] { nLevel });
                }
                else
                {
                    m_SelfLevLabel[nSelfGridIndex].text = StrDictionary.GetClientDictionaryString("#{1506}", new object[] { nLevel });
                }
                m_SelfNameLabel[nSelfGridIndex].text = m_retInfo.MemName[nMemInfoIndex];

                // Self and enemy slots are filled in packet order, each with its own cursor, so
                // members pack to the front of their grid.
                nSelfGridIndex++;
            }
            else if((nEnemyGridIndex >= 0) && (nEnemyGridIndex < m_EnemyProSpri.Length) && (nEnemyGridIndex < m_EnemyLevLabel.Length)
                && (nEnemyGridIndex < m_EnemyFlagSpr.Length) && (nEnemyGridIndex < m_EnemyNameLabel.Length))
            {
                m_EnemyProSpri[nEnemyGridIndex].spriteName = Utils.GetProfessionIconName(m_retInfo.MemPro[nMemInfoIndex]);
                m_EnemyFlagSpr[nEnemyGridIndex].spriteName = "JingJi06";
                int nSamsara = 0;
                int nLevel = 0;
                Utils.CalcSamsara(m_retInfo.MemLev[nMemInfoIndex], ref nSamsara, ref nLevel);
                if (nSamsara > 0)
                {
                    m_EnemyLevLabel[nEnemyGridIndex].text = StrDictionary.GetClientDictionaryString("#{897}", new object[] { nLevel });
                }
                else
                {
                    m_EnemyLevLabel[nEnemyGridIndex].text = StrDictionary.GetClientDictionaryString("#{1506}", new object[] { nLevel });
                }
                m_EnemyNameLabel[nEnemyGridIndex].text = m_retInfo.MemName[nMemInfoIndex];

                nEnemyGridIndex++;
            }
        }
    }
}
