/// <summary>
/// EnemyMemList shows the members of an enemy team. On enable it hides all rows and asks the server
/// for member info, then Update repeats the request about once a second. Each GC_RETENEMYMEMINFO
/// reply hides every row and fills one EnemyMemUIInfoLogic row per member. Clicking a row
/// highlights it and requests that object's info, and clicking the selected row again deselects it.
/// The selection is kept in m_curSelectItem and is cleared on enable and on disable.
/// </summary>
public class EnemyMemList : UIControllerBase<EnemyMemList>
{
    public EnemyMemUIInfoLogic[] m_EnemyMemberUI;

    //跟随队长 或 选中对象 成功之后， 会给自己的m_curSelectItem 赋值
    private EnemyMemUIInfoLogic m_curSelectItem;
    /// <summary>
    /// Seconds since the last member request.
    /// </summary>
    private float m_fCountDonwTime;


    void Awake()
    {
        UIControllerBase<EnemyMemList>.SetInstance(this);
    }

    void OnEnable()
    {
        m_curSelectItem = null;
        m_fCountDonwTime = 0;

        ClearTeamListUI();
        AskMemInfo();
    }

    void OnDisable()
    {
        if (m_curSelectItem != null)
        {
            m_curSelectItem.EnableHighlight(false);
            m_curSelectItem = null;
        }
    }

    void Update()
    {
        Tick_CountDownBox();
    }

    void Tick_CountDownBox()
    {
        // Adds frame time; at one second it sends a request and resets to zero, so any time past
        // the full second is dropped.
        m_fCountDonwTime += UnityEngine.Time.deltaTime;
        if (m_fCountDonwTime >= 1f)
        {
            AskMemInfo();
            m_fCountDonwTime = 0;
        }
    }
 
    //---------------（队伍信息）协议处理-------------------------------------------
    public void UpdateMember(ProtobufPacket.GC_RETENEMYMEMINFO packet)
    {
        // Clearing first hides rows for members no longer in the reply.
        ClearTeamListUI();
        // The row count is the shortest of all the packet lists and the UI array. For example, 5
        // names with 4 hp values fill 4 rows.
        for (int i = 0; i < packet.curhp.Count && i < packet.objId.Count && i < packet.pro.Count && i < packet.lev.Count
                        && i < packet.maxhp.Count && i < packet.name.Count && i < packet.vipLev.Count && i < m_EnemyMemberUI.Length; i++)
        {
            m_EnemyMemberUI[i].UpdateInfo(packet.objId[i], packet.pro[i], packet.lev[i], packet.curhp[i], packet.maxhp[i], packet.name[i],packet.vipLev[i]);
        }
    }

    //---------------------界面相关--------------------------------
    public void ClearTeamListUI()
    {
        for (int i = 0; i < m_EnemyMemberUI.Length; i++)
        {
            if (null == m_EnemyMemberUI[i])
            {
                continue;
            }
            m_EnemyMemberUI[i].gameObject.SetActive(false);
        }
    }

    private void AskMemInfo()
    {
        CG_ASKENEMYMEMINFO_PAK askPack = new CG_ASKENEMYMEMINFO_PAK();
        askPack.SendPacket();
    }

    public void OnItemClick(int _nObjId, EnemyMemUIInfoLogic item)
    {
        if (item == null)
        {
            return;
        }

        // The previous row is unhighlighted before the comparison, so clicking the selected row
        // turns it off and clears the selection.
        if (null != m_curSelectItem)
        {
            m_curSelectItem.EnableHighlight(false);
        }

        //点击同一个对象，返回
        if (m_curSelectItem == item)
        {
            m_curSelectItem = null;
            return;
        }

        //缓存选中对象
        m_curSelectItem = item;
        m_curSelectItem.EnableHighlight(true);

        // The request is sent only when a new row is selected.
        CG_ASK_SELOBJ_INFO_PAK packet = new CG_ASK_SELOBJ_INFO_PAK();
        packet.data.seleobjId = _nObjId;
        packet.SendPacket();
    }
}

public class EnemyMemUIInfoLogic : UnityEngine.MonoBehaviour
{
    public UILabel      m_MemberName;
    public UILabel      m_LevelText;
    public UISprite     m_HP;
    public UnityEngine.GameObject   SprHightlight;
    public UISprite     m_HeadPic;
    public UILabel      m_VipLevelLabel;
    /// <summary>
    /// Stays -1 until UpdateInfo supplies an object id, and is the id passed on click.
    /// </summary>
    private int         m_nObjId = -1;

    static UnityEngine.Color NameColor = new UnityEngine.Color(1, 1, 1, 1);
    static UnityEngine.Color NomalLvColor = new UnityEngine.Color(0x2F / 255.0f, 0xEF / 255.0f, 0xE6 / 255.0f, 1);
    static UnityEngine.Color SamsaraLvColor = new UnityEngine.Color(0xFF / 255.0f, 0xEE / 255.0f, 0x33 / 255.0f, 1);
    static UnityEngine.Color NomalEffectColor = new UnityEngine.Color(0x0B / 255.0f, 0x71 / 255.0f, 0xB1 / 255.0f, 1);
    static UnityEngine.Color SamsaraEffectColor = new UnityEngine.Color(0x6B / 255.0f, 0x42 / 255.0f, 0x06 / 255.0f, 1);

    public void UpdateInfo(int _nObjId, int _nPro, int _nLev, int _nCurHp, int _nMaxHp, string _strName, int _nVipLev)
    {
        m_nObjId = _nObjId;
        m_HeadPic.spriteName = Utils.GetProfessionHeadIconName(_nPro);

        {
            int iSamsaraRet = 0;
            int iLevRet = 0;
            Utils.CalcSamsara(_nLev, ref iSamsaraRet, ref iLevRet);
            // When CalcSamsara gives a nonzero samsara value, the level and shadow colors use the
            // samsara pair instead of the normal pair. Alpha is copied from the label, so only the
            // color changes, and each color is assigned only when it differs.
            UnityEngine.Color LvColor = iSamsaraRet != 0 ? SamsaraLvColor : NomalLvColor;
            UnityEngine.Color LvEffectColor = iSamsaraRet != 0 ? SamsaraEffectColor : NomalEffectColor;
            LvColor.a = this.m_LevelText.color.a;
            LvEffectColor.a = this.m_LevelText.effectColor.a;

            if (this.m_LevelText.color != LvColor)
            {
                //设置等级字体颜色
                this.m_LevelText.color = LvColor;
            }

            if (this.m_LevelText.effectColor != LvEffectColor)
            {
                //设置等级阴影颜色
                this.m_LevelText.effectColor = LvEffectColor;
            }

            this.m_LevelText.text = Utils.GetLevelName(_nLev);                    //等级
            //玩家VIP等级
          
            if (_nVipLev > 0)
            {
                // The VIP label shows only for positive levels; zero or below leaves it empty.
                this.m_VipLevelLabel.text = string.Format("VIP{0}", _nVipLev);
            }
            else
            {
                this.m_VipLevelLabel.text = string.Empty;
            }

            //玩家名字
            UnityEngine.Color NameEffectColor = iSamsaraRet != 0 ? SamsaraEffectColor : NomalEffectColor;
            NameEffectColor.a = this.m_MemberName.effectColor.a;
            if (NameEffectColor != this.m_MemberName.effectColor)
            {
                //设置名字阴影颜色
                this.m_MemberName.effectColor = NameEffectColor;
            }
            UnityEngine.Color TheNameColor = NameColor;
            TheNameColor.a = this.m_MemberName.color.a;
            if (TheNameColor != this.m_MemberName.color)
            {
                //设置名字字体颜色
                this.m_MemberName.color = TheNameColor;
            }
            this.m_MemberName.text = _strName;
        }
        // A max hp of zero or less shows a full bar instead of dividing by zero. Otherwise, for
        // example, 30 of 120 gives 0.25.
        if (_nMaxHp <= 0)
        {
            m_HP.fillAmount = 1;
        }
        else
        {
            m_HP.fillAmount = (float)_nCurHp / (float)_nMaxHp;
        }

        // Activating the row here undoes ClearTeamListUI for each row that receives data.
        gameObject.SetActive(true);       
    }

    public void OnItemClick()
    {
        // The row highlights itself first; the list then turns the highlight off again if this row
        // was already selected.
        EnableHighlight(true);
        if (EnemyMemList.Instance() != null)
        {
            EnemyMemList.Instance().OnItemClick(m_nObjId, this);
        }
    }

    public void EnableHighlight(bool bEnable)
    {
        if (SprHightlight != null)
        {
            SprHightlight.SetActive(bEnable);
        }            
    }
}
