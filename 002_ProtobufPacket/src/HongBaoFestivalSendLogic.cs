/*
 * Backs the festival red-packet send panel, where the player picks a channel (world or guild) and
 * one of three grades with toggles. Start fills each grade's bound-currency and cost labels from
 * festival table rows 0–2, defaults to the guild channel and the first grade, and shows how many
 * of item 25032 the backpack holds. The toggle handlers keep m_nChannel and m_nGradeIndex in step
 * with the UI. OnSendHongBao sends both values in a CG_HONGBAO_FESTIVAL_SEND_PAK, and
 * OnSendHongBaoOK re-reads the item count.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class HongBaoFestivalSendLogic : UIControllerBase<HongBaoFestivalSendLogic>
{
    public UIToggle m_ChannelWorld = null;
    public UIToggle m_ChannelGuild = null;
    public UIToggle m_FirstGrade = null;
    public UILabel m_FirstGrade_YuanBaoBind = null;
    public UILabel m_FirstGrade_Dec = null;

    public UIToggle m_SecondGrade = null;
    public UILabel m_SecondGrade_YuanBaoBind = null;
    public UILabel m_SecondGrade_Dec = null;

    public UIToggle m_ThirdGrade = null;
    public UILabel m_ThirdGrade_YuanBaoBind = null;
    public UILabel m_ThirdGrade_Dec = null;

    //面版上的  包数量文本
    public UILabel m_ItemCountLabel = null;

    /// <summary>
    /// Kept in step with the toggles by OnChangeChannel and OnChangeGrade; Start sets the defaults.
    /// </summary>
    private CHANNEL m_nChannel;
    private int m_nGradeIndex;

    void Awake ()
    {
        UIControllerBase<HongBaoFestivalSendLogic>.SetInstance(this);
    }

    void Start()
    {
        // These defaults match the toggles set just below: guild channel and grade index 0.
        m_nChannel    = CHANNEL.HONGBAO_CHANNEL_GUILD_SPRINGFESTIVAL;
        m_nGradeIndex = 0;

        m_ChannelGuild.value = true;
        m_FirstGrade.value  = true;
        string strGradeYuanBaoBind = string.Empty;
        string strGradeDec         = string.Empty;
        // Both ref strings are overwritten on every call, so the same pair can be reused for each
        // of the three grades.
        GetGradeDecLabel(0, ref strGradeYuanBaoBind, ref strGradeDec); 
        m_FirstGrade_YuanBaoBind.text = strGradeYuanBaoBind;
        m_FirstGrade_Dec.text  = strGradeDec;
        GetGradeDecLabel(1, ref strGradeYuanBaoBind, ref strGradeDec);
        m_SecondGrade_YuanBaoBind.text = strGradeYuanBaoBind;
        m_SecondGrade_Dec.text = strGradeDec;
        GetGradeDecLabel(2, ref strGradeYuanBaoBind, ref strGradeDec); 
        m_ThirdGrade_YuanBaoBind.text = strGradeYuanBaoBind;
        m_ThirdGrade_Dec.text  = strGradeDec;

        OnSendHongBaoOK();
    }

    public void OnCloseWindow()
    {
        UIManager.CloseUI(UIInfo.HongBaoFestivalSendRoot);
    }

    void GetGradeDecLabel(int nGradeIndex, ref string strGradeYuanBaoBind, ref string strGradeDec)
    {
        // The grade index doubles as the table id. A missing row blanks both labels instead of
        // keeping the previous grade's text.
        Games.Table.Tab_HongBaoFestival rTab = Games.Table.TableManager.GetHongBaoFestivalByID(nGradeIndex, 0);
        if (null != rTab)
        {
            strGradeYuanBaoBind = rTab.BindYuanBao.ToString();
            strGradeDec = StrDictionary.GetClientDictionaryString("#{7638}", rTab.ConsumeItemCount);
        }
        else
        {
            strGradeYuanBaoBind = string.Empty;
            strGradeDec         = string.Empty;
        }   
    }

    /// <summary>
    /// 选择频道
    /// </summary>
    public void OnChangeChannel()
    {
        // World takes priority if both toggles report on; if neither is on, the previous channel
        // is kept.
        if (m_ChannelWorld.value)
        {
            m_nChannel = CHANNEL.HONGBAO_CHANNEL_WORLD_SPRINGFESTIVAL;
        }
        else if (m_ChannelGuild.value)
        {
            m_nChannel = CHANNEL.HONGBAO_CHANNEL_GUILD_SPRINGFESTIVAL;
        }
    }

    /// <summary>
    /// 选择档位
    /// </summary>
    public void OnChangeGrade()
    {
        // Checked in order first, second, third; if none is on, the previous grade index stays.
        if (m_FirstGrade.value)
        {
            m_nGradeIndex = 0;
        }
        else if (m_SecondGrade.value)
        {
            m_nGradeIndex = 1;
        }
        else if (m_ThirdGrade.value)
        {
            m_nGradeIndex = 2;
        }
    }

    public void OnSendHongBao()
    {
        // Guild sends are refused on the client for players without a guild; world sends have no
        // check here.
        if (m_nChannel == Games.GlobeDefine.CHANNEL.HONGBAO_CHANNEL_GUILD_SPRINGFESTIVAL && !GameManager.PlayerDataPool.IsHaveGuild())
        {
            Utils.CentreNotice("#{7718}", false);
            return;
        }
        CG_HONGBAO_FESTIVAL_SEND_PAK rSend = new CG_HONGBAO_FESTIVAL_SEND_PAK();
        // The channel enum goes out as its int value, and the grade as its index 0–2.
        rSend.data.nChannel = (int)m_nChannel;
        rSend.data.nType = m_nGradeIndex;

        rSend.SendPacket();
    }

    public void OnSendHongBaoOK()
    {
        // Returns quietly if player data or its backpack is not loaded, leaving the label
        // unchanged.
        if (null == GameManager.PlayerDataPool ||
            null == GameManager.PlayerDataPool.BackPack)
        {
            return;
        }

        int nSnakeSkinCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(25032);
        m_ItemCountLabel.text = StrDictionary.GetClientDictionaryString("#{7991}", nSnakeSkinCount);
    }
}
