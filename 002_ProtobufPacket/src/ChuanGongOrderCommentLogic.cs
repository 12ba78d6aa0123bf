/// <summary>
/// File:ChuanGong_OrderCommentRootLogic.cs
/// 传功玩家点评界面
/// </summary>
using UnityEngine;
using Games;
using Games.GlobeDefine;

/// <summary>
/// Rating popup shown after a transmission mission. It reads the requester ID, sign code and index
/// from static fields on the rate handler and clears them whenever it closes.
/// </summary>
public class ChuanGongOrderCommentLogic : MonoBehaviour
{
    public UISprite m_Bg;

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        m_Bg.color = GlobeVar.GRAYCOLOR;
        // Calls AutoDismiss once per second, starting after 1 s. With the counter at 30, the popup
        // closes as a good rating after about 30 seconds.
        InvokeRepeating("AutoDismiss", 1.0f, 1.0f);
    }

    #region instance

    private static ChuanGongOrderCommentLogic m_Instance = null;
    public static ChuanGongOrderCommentLogic Instance()
    {
        return m_Instance;
    }

    #endregion

    #region opertator

    private int m_DismissTime = 30;
    private void AutoDismiss()
    {
        if (m_DismissTime > 0)
        {
            m_DismissTime--;
            if (m_DismissTime <= 0)
            {
                OnGoodClick();
            }
        }
    }

    /// <summary>
    /// A good rating sends no packet; it only closes the popup.
    /// </summary>
    public void OnGoodClick()
    {
        CloseUI();
    }

    public void OnBadClick()
    {
        CG_REQ_CHUANGONG_MISSIONRATE_PAK sendPack = new CG_REQ_CHUANGONG_MISSIONRATE_PAK();
        sendPack.data.requester = GC_REQ_CHUANGONG_MISSIONRATE_Handler.m_Requester;
        sendPack.data.requesterSignCode = GC_REQ_CHUANGONG_MISSIONRATE_Handler.m_RequesterSignCode;
        // A bad rating sends the requester data from the handler with a rate of 2.5.
        sendPack.data.rate = 2.5f;
        sendPack.data.index = GC_REQ_CHUANGONG_MISSIONRATE_Handler.m_Index;
        sendPack.SendPacket();

        CloseUI();
    }
    private void CloseUI()
    {
        // Puts the handler's fields back to their empty values (ulong.MaxValue, 0, -1) before
        // closing.
        GC_REQ_CHUANGONG_MISSIONRATE_Handler.m_Requester = ulong.MaxValue;
        GC_REQ_CHUANGONG_MISSIONRATE_Handler.m_RequesterSignCode = 0;
        GC_REQ_CHUANGONG_MISSIONRATE_Handler.m_Index = -1;
        UIManager.CloseUI(UIInfo.ChuanGongOrderCommentRoot);
    }

    #endregion
}
