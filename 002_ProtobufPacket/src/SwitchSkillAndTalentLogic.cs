/*
 * Shows two saved skill and talent layouts and lets the player switch between them. On enable it
 * clears the panel and sends a request packet; UpdateSwitchInfo later fills the panel from a
 * GC_SKILLSWITCHINFO packet, marking the active layout and disabling its button. Each switch
 * button opens a confirm box showing a number read from the switch skill's table row, and sends
 * the target index only on OK. Update checks the main player's current skill every frame and
 * drives a progress bar while the switch skill is being cast. The bar's visibility doubles as the
 * in-progress flag that blocks new switch requests.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;

public class SwitchSkillAndTalentLogic : UIControllerBase<SwitchSkillAndTalentLogic>
{
    /// <summary>
    /// Bounds every per-layout loop; each label and sprite array needs at least this many assigned
    /// elements.
    /// </summary>
    public const int MAXSWITCHNUM = 2;//最大切换方案数目
    /// <summary>
    /// Table id of the switch skill. It is used both for the confirm-box lookup and to recognise
    /// the switch cast in Update and BreakSwitchSkill.
    /// </summary>
    public const int SWITCHSKILLID = 100054;//切换技能的id
    public UISprite m_SeleSpri_1;//选择标记1
    public UISprite m_SeleSpri_2;//选择标记2
    public UILabel m_BtLabel_1;
    public UILabel m_BtLabel_2;

    public GameObject m_ProccessGameObj;//切换过程显示进度条
    public UISprite m_ProccessSpr;//切换过程显示
    public GameObject m_ProccessHead;//切换过程显示进度条游标

    public UIButton m_Bt_1;
    public UIButton m_Bt_2;

    public UILabel[] m_SkillAddPointLabel = new UILabel[2];//保存武功方案已经加点总值
    public UILabel[] m_SkillRemainPointLabel = new UILabel[2]; //保存武功方案剩余点数
    public UILabel[] m_TalentAddPointLabel = new UILabel[2]; //保存天书方案已经加点总值
    public UILabel[] m_TalentRemainPointLabel = new UILabel[2];//保存天书方案剩余加点数
    public UILabel[] m_FinalSkillLabel = new UILabel[2];//保存最终武功名字
    public UILabel[] m_TalentSeriesLabel = new UILabel[2];//保存天书系列名字
    public UISprite[] m_FinalSkillSpr = new UISprite[2];//保存最终武功名字图片
    public UISprite[] m_TalentSeriesSpr = new UISprite[2];//保存天书系列名字图片

    /// <summary>
    /// Stays -1 until a reply arrives. At -1 neither click handler returns early, so both buttons
    /// can request a switch.
    /// </summary>
    private int m_nSeleIndex = -1;//记录当前方案

    void Awake()
    {
        SetInstance(this);
    }

    void OnEnable()
    {
        // Clearing before the request stops values from the previous opening from showing while
        // the panel waits for UpdateSwitchInfo.
        CleanUp();
        m_nSeleIndex = -1;
        CG_ASKSKILLSWITCHINFO_PAK retpak = new CG_ASKSKILLSWITCHINFO_PAK();
        retpak.SendPacket();
    }
    void CleanUp()
    {
        for (int i = 0; i < MAXSWITCHNUM; i++ )
        {
            m_SkillAddPointLabel[i].text = string.Empty;
            m_SkillRemainPointLabel[i].text = string.Empty;
            m_TalentAddPointLabel[i].text = string.Empty;
            m_TalentRemainPointLabel[i].text = string.Empty;
            m_FinalSkillLabel[i].text = string.Empty;
            m_TalentSeriesLabel[i].text = string.Empty;
            m_FinalSkillSpr[i].spriteName = string.Empty;
            m_TalentSeriesSpr[i].spriteName = string.Empty;
        }
        m_BtLabel_1.text = string.Empty;
        m_BtLabel_2.text = string.Empty;
        m_SeleSpri_1.gameObject.SetActive(false);
        m_SeleSpri_2.gameObject.SetActive(false);
        // Hiding the bar here also clears the in-progress guard until Update shows the bar again.
        m_ProccessGameObj.SetActive(false);
    }
    public void UpdateSwitchInfo(GC_SKILLSWITCHINFO retPak)
    {
        CleanUp();
        m_nSeleIndex = retPak.curSeleIndex;
        // Index 0 marks the first layout as active. Any other value, including -1, is treated as
        // the second layout being active.
        if (m_nSeleIndex == 0)
        {
            m_BtLabel_1.text = StrDictionary.GetClientDictionaryString("#{5979}");
            m_BtLabel_2.text = StrDictionary.GetClientDictionaryString("#{5980}");

            m_Bt_1.isEnabled = false;
            m_Bt_2.isEnabled = true;

            m_SeleSpri_1.gameObject.SetActive(true);
            m_SeleSpri_2.gameObject.SetActive(false); 
        }
        else
        {
            m_BtLabel_1.text = StrDictionary.GetClientDictionaryString("#{5978}");
            m_BtLabel_2.text = StrDictionary.GetClientDictionaryString("#{5981}");

            m_Bt_1.isEnabled = true;
            m_Bt_2.isEnabled = false;

            m_SeleSpri_1.gameObject.SetActive(false);
            m_SeleSpri_2.gameObject.SetActive(true);
        }

        // Loops over the smaller of MAXSWITCHNUM and the number of switchIndex entries. For
        // example, one entry fills only the first column, and the second keeps the blanks from
        // CleanUp. The other packet lists are read at the same index, so each needs at least as
        // many entries.
        for (int i = 0; i < MAXSWITCHNUM && i < retPak.switchIndex.Count; i++)
        {
            m_SkillAddPointLabel[i].text = retPak.skillAddPoint[i].ToString();
            m_SkillRemainPointLabel[i].text = retPak.skillRemainPoint[i].ToString();
            m_TalentAddPointLabel[i].text = retPak.talentAddPoint[i].ToString();
            m_TalentRemainPointLabel[i].text = retPak.talentRemainPoint[i].ToString();
            // -1 means no final skill, and a fixed dictionary string is shown. If the table has no
            // row for the id, the icon and label stay blank.
            if (retPak.finalSkillBaseId[i] == -1)
            {
                m_FinalSkillLabel[i].text = StrDictionary.GetClientDictionaryString("#{159}");
            }
            else
            {
                Tab_SkillBase data = TableManager.GetSkillBaseByID(retPak.finalSkillBaseId[i], 0);
                if (data != null)
                {
                    m_FinalSkillSpr[i].spriteName = data.Icon;
                    m_FinalSkillLabel[i].text = StrDictionary.GetClientDictionaryString("#{6307}", data.Name);
                }
            }
            if (retPak.talentSeries[i] == -1)
            {
                m_TalentSeriesLabel[i].text = StrDictionary.GetClientDictionaryString("#{159}");
            }
            else if (ObjManager.MainPlayer != null)
            {
                // The packet's series value is passed on plus one; for example, series 0 asks the
                // helpers for series 1. With no main player the column stays blank.
                m_TalentSeriesSpr[i].spriteName = TalentInfoLogic.GetTalentSeriesSpriteName(ObjManager.MainPlayer.Profession, retPak.talentSeries[i] + 1);
                m_TalentSeriesLabel[i].text = StrDictionary.GetClientDictionaryString("#{6307}", TalentInfoLogic.GetTalentSeriesName(ObjManager.MainPlayer.Profession, retPak.talentSeries[i] + 1));
            } 
        }
    }
    public void ClickChangeBt_1()
    {
        if (m_nSeleIndex == 0)
        {
            return;
        }
        // Update keeps this bar visible while the switch skill is being cast, so clicks during a
        // switch are ignored.
        if (m_ProccessGameObj.activeSelf)//正在切换
        { 
            return;
        }
        int nMoney = 0;
        // The number shown in the confirm text is entry 0 of the switch skill's table row. If the
        // row is missing, 0 is shown and the box still opens.
        Tab_SkillEx stSkillEx = TableManager.GetSkillExByID(SWITCHSKILLID, 0);
        if (stSkillEx != null)
        {
            nMoney = stSkillEx.GetDelNumbyIndex(0);
        }
        // The switch packet is sent only from the OK callback; cancelling sends nothing.
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{6135}", nMoney), string.Empty, () =>
            {
                ChangeOk(0);
            });
    }
    void ChangeOk(int nIndex)
    {
        // Only sends the target index. Local selection state and buttons are left unchanged until
        // UpdateSwitchInfo runs again.
        CG_SKILLSWITCH_PAK retpak = new CG_SKILLSWITCH_PAK();
        retpak.data.switchIndex = nIndex;
        retpak.SendPacket();
    }
    public void ClickChangeBt_2()
    {
        // Mirrors ClickChangeBt_1 for layout index 1, with the same guard and confirm text.
        if (m_nSeleIndex == 1)
        {
            return;
        }
        if (m_ProccessGameObj.activeSelf)//正在切换
        {
            return;
        }
        int nMoney = 0;
        Tab_SkillEx stSkillEx = TableManager.GetSkillExByID(SWITCHSKILLID, 0);
        if (stSkillEx != null)
        {
            nMoney = stSkillEx.GetDelNumbyIndex(0);
        }
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{6135}", nMoney), string.Empty, () =>
        {
            ChangeOk(1);
        });
    }
    /// <summary>
    /// 客户端打断切换技能
    /// </summary>
    public void BreakSwitchSkill()
    {
        // The notice is shown only while this panel is active in the scene.
        if (!gameObject.activeInHierarchy)
            return;
        // The same condition Update uses to detect the switch cast, minus the duration check.
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.SkillLogic != null && ObjManager.MainPlayer.SkillLogic.IsUsingSkill && ObjManager.MainPlayer.SkillLogic.CurSkillExData != null && ObjManager.MainPlayer.SkillLogic.CurSkillBaseData != null && ObjManager.MainPlayer.SkillLogic.CurSkillExData.Id == SWITCHSKILLID)
        {
            Utils.CentreNotice("#{6254}");
        }
    }

    void Update()
    {
        
        // SkillContinueTime > 0 is required because it is the divisor below; a zero duration would
        // divide by zero.
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.SkillLogic != null && ObjManager.MainPlayer.SkillLogic.IsUsingSkill && ObjManager.MainPlayer.SkillLogic.CurSkillExData != null && ObjManager.MainPlayer.SkillLogic.CurSkillBaseData != null && ObjManager.MainPlayer.SkillLogic.CurSkillExData.Id == SWITCHSKILLID && ObjManager.MainPlayer.SkillLogic.CurSkillExData.SkillContinueTime > 0)
        {
            // Elapsed seconds are scaled to milliseconds to match SkillContinueTime. For example,
            // a cast started 1.5 s ago with a duration of 3000 gives 1500 / 3000 = 0.5 fill.
            float fTimer = (Time.time - ObjManager.MainPlayer.SkillLogic.BeginUseSkillTime) * 1000;
            m_ProccessSpr.fillAmount = fTimer / ObjManager.MainPlayer.SkillLogic.CurSkillExData.SkillContinueTime;
            // The cursor's x position is fill times sprite width; a 0.5 fill on a 200-wide sprite
            // puts it at x = 100.
            m_ProccessHead.transform.localPosition = new Vector3(m_ProccessSpr.fillAmount * m_ProccessSpr.width, 0.0f, 0.0f);
            if (!m_ProccessGameObj.activeSelf)
            {
                m_ProccessGameObj.SetActive(true);
            }
        }
        else
        {
            // Once the switch skill is no longer being cast, the bar is hidden, which lets both
            // switch buttons accept clicks again.
            if (m_ProccessGameObj.activeSelf)
            {
                m_ProccessGameObj.SetActive(false);
            }
        }
        
    }
}
