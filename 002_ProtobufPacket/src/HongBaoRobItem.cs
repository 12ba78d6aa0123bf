/*
 * Shows one red-envelope entry in the rob list and handles its two actions. An envelope can be
 * robbed while it is below its maximum robber count and not yet robbed by the main player. This
 * test is recomputed from the envelope on each call, so the button state, the rob click and the
 * record click agree. A rob click asks HongBaoData to rob the envelope, and a record click opens
 * HongBaoTips for it.
 */
using UnityEngine;
using Games.GlobeDefine;

public class HongBaoRobItem : MonoBehaviour {

    private HongBao     m_rHongBao;
    public  HongBao     rHongBao
    {
        get { return m_rHongBao; }
        set { m_rHongBao = value; }
    }

    private bool        m_bIsCanRob = false;
    public  bool        IsCanRob
    {
        get { return m_bIsCanRob; }
        set { m_bIsCanRob = value; }
    }

    public  UIButton    m_RobButton;

    public  UISprite    m_StateBGSprite;
    public  UISprite    m_RobOverSripte;

    public  UILabel     m_DescLabel;
    public  UILabel     m_RecordLabel;
    public  UILabel     m_SenderNameLabel;
    
    public void InitUI(HongBao rHongBao)
    {
        m_rHongBao = rHongBao;

        m_SenderNameLabel.text = rHongBao.SenderName;
        string descText = rHongBao.Desc;
        // Only an exactly empty description is replaced by dictionary text 5445. A null
        // description is passed on unchanged.
        if (descText == string.Empty)
        {
            descText = StrDictionary.GetDicByID(5445);
        }
        m_DescLabel.text = descText;

        UpdateState();
    }

    private void UpdateState()
    {
        if (ObjManager.MainPlayer == null) return;
        // Example: with MaxCount 10 and 10 robbers, bIsMax is true. That hides the rob button and
        // shows the rob-over sprite, the description and the record label.
        bool bIsMax = m_rHongBao.GetRobberCount() >= m_rHongBao.MaxCount;
        bool bIsCanRob = !bIsMax && !m_rHongBao.IsRobbedByPlayer(ObjManager.MainPlayer.GUID);

        m_RobButton.gameObject.SetActive(bIsCanRob);

        m_StateBGSprite.spriteName = GetHongBaoBGName(bIsCanRob, (CHANNEL)rHongBao.Channel);
        m_DescLabel.gameObject.SetActive(!bIsCanRob);
        m_RecordLabel.gameObject.SetActive(!bIsCanRob);
        m_RobOverSripte.gameObject.SetActive(bIsMax);
    }

    public void OnRobClick()
    {
        if (ObjManager.MainPlayer == null) return;
        bool bIsMax = m_rHongBao.GetRobberCount() >= m_rHongBao.MaxCount;
        bool bIsCanRob = !bIsMax && !m_rHongBao.IsRobbedByPlayer(ObjManager.MainPlayer.GUID);
        // The click is checked against the same state that decides the button's visibility, so a
        // click after the state has changed does nothing.
        if (!bIsCanRob) return;
        HongBaoData.AskRobHongBao(m_rHongBao);
    }

    public void OnViewRecord()
    {
        if (ObjManager.MainPlayer == null) return;
        bool bIsMax = m_rHongBao.GetRobberCount() >= m_rHongBao.MaxCount;
        bool bIsCanRob = !bIsMax && !m_rHongBao.IsRobbedByPlayer(ObjManager.MainPlayer.GUID);
        // Records are shown only when the envelope can no longer be robbed by this player, the
        // state in which the record label is visible.
        if (bIsCanRob) return;
        HongBaoTips.ShowTips(m_rHongBao);
    }

    /// <summary>
    /// The channel group picks the sprite pair, and bIsCanRob picks the sprite within the pair. A
    /// channel outside both groups gets an empty sprite name.
    /// </summary>
    private string GetHongBaoBGName(bool bIsCanRob, CHANNEL channelType)
    {
        switch (channelType)
        {
            case CHANNEL.HONGBAO_CHANNEL_GUILD:
            case CHANNEL.HONGBAO_CHANNEL_CHATROOM:
                return bIsCanRob ? "17" : "18";
            case CHANNEL.HONGBAO_CHANNEL_GUILD_FIRSTCHARGE:
            case CHANNEL.HONGBAO_CHANNEL_GUILD_SPRINGFESTIVAL:
            case CHANNEL.HONGBAO_CHANNEL_WORLD_SPRINGFESTIVAL:
                return bIsCanRob ? "28" : "27";
        }
        //error!not support
        return string.Empty;
    }
}
