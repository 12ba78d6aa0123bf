/*
 * Shows the main player's selected NPC target in a panel and keeps it in step with that target.
 * UpdateTarget copies HP, name, level, portrait and ownership from the selected character into the
 * UI, UpdateTargetImpact fills the impact icon slots from a server packet, and CancelTarget hides
 * the panel. HP uses two bars: the front bar jumps to the new ratio, while Update drains the
 * background bar toward it frame by frame. m_TargetServerID and m_nLastHp keep the previous call's
 * target and HP, so the drain plays only when the same target's HP changes.
 */
using UnityEngine;
using System;

public class TargetNpcWindow : MonoBehaviour {

    public UISprite m_HPSprite;
    public UISprite m_HPSpriteBK;
    public UILabel m_HPLabel;
    public UILabel m_NameLabel;
    public UILabel m_LevelLabel;
    public UISprite m_HeadPic;
    public GameObject m_BelongPic;
    public Vector3 m_vecPopMenu;//弹出菜单位置
    public UILabel m_SamsaraLevel;//转生级别
    public UILabel m_SamsaraName;//转生名字
    public GameObject m_SamsaraFlag;//转生标识
    public UISprite[] m_ImpactIcon;
    private bool m_HPChangeAni = false;//血走动画
    /// <summary>
    /// Fill fraction removed each frame, not scaled by time; a full-to-empty drain takes 200
    /// frames.
    /// </summary>
    private float m_HPChangeSpeed = 0.005f;
    public UISprite[] m_ImpactReTimeSpri;
    /// <summary>
    /// -1 means no target is tracked, so a fresh selection snaps the background bar instead of
    /// animating it.
    /// </summary>
    private int m_TargetServerID = -1;
    private int m_nLastHp = 0;
    void Update()
    {
        if (m_HPChangeAni)
        {
            m_HPSpriteBK.fillAmount = m_HPSpriteBK.fillAmount - m_HPChangeSpeed;
            // Clamp so the lagging bar stops exactly at the front bar instead of undershooting it.
            if (m_HPSpriteBK.fillAmount <= m_HPSprite.fillAmount)
            {
                m_HPSpriteBK.fillAmount = m_HPSprite.fillAmount;
                m_HPChangeAni = false;
            }
        }
    }

    public void UpdateTarget()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Games.LogicObj.Obj_Char TempChar = ObjManager.MainPlayer.SelectTarget;
        if (TempChar == null)
        {
            return;
        }

        if (!TempChar.IsNpc())
        {
            return;
        }
        // CancelTarget hides the panel, so a new selection has to show it again.
        if (!this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(true);
            
        }
        bool IsTheSame = false;

        if (TempChar.ServerID == m_TargetServerID)
        {
            IsTheSame = true;
        }
        // When MaxHP is 0, the bar and the label keep their previous values.
        if (TempChar.MaxHP > 0)
        {
            // For example, HP 300 and MaxHP 1200 give a fill of 0.25 and the label "300/1200".
            m_HPSprite.fillAmount = (float)TempChar.HP / (float)TempChar.MaxHP;
            m_HPLabel.text = String.Format("{0}/{1}", TempChar.HP, TempChar.MaxHP);
            if (TempChar.RoleBaseID == 1500)	// 虫洞NPC，血量隐藏
            {
                m_HPLabel.text = "?/?";
            }
            else if (TempChar.RoleBaseID == 1510 /* 额尔登塞 */ ||
                     TempChar.RoleBaseID == 1511 /* 乌拉丝泰 */ ||
                     TempChar.RoleBaseID == 1512 /* 西雅尔   */ ||
                     TempChar.RoleBaseID == 2368 /* 额尔登塞 */ ||
                     TempChar.RoleBaseID == 2369 /* 乌拉丝泰 */ ||
                     TempChar.RoleBaseID == 2370 /* 西雅尔   */)
            {
                // The label is shown as a percentage here: 300 of 1200 gives 0.25, then 25, then
                // "25.00%".
                double hp = (double)TempChar.HP / (double)TempChar.MaxHP;
                hp = hp * 100;
                m_HPLabel.text = hp.ToString("#0.00") + "%";
            }
        }

        //---name
        m_SamsaraName.text = TempChar.RoleName;
        int SamsaraLevel = TempChar.SamsaraLevel;
        if (GameManager.RunningScene == 3)
        {
            SamsaraLevel = 60;
        }
        m_LevelLabel.text = StrDictionary.GetClientDictionaryString("#{1869}", SamsaraLevel);
        m_SamsaraLevel.text = StrDictionary.GetClientDictionaryString("#{1869}", SamsaraLevel);

        //-------转生------------
        UpdateSamsaraShow(TempChar);

        m_HeadPic.spriteName = TempChar.HeadPic;
        //血走动画
        if (IsTheSame && m_HPSpriteBK.fillAmount > m_HPSprite.fillAmount && m_nLastHp != TempChar.HP)
        {
            m_HPChangeAni = true;
        }
        else
        {
            m_HPSpriteBK.fillAmount = m_HPSprite.fillAmount;
            m_HPChangeAni = false;
        }

        Games.LogicObj.Obj_NPC NpcChar = TempChar as Games.LogicObj.Obj_NPC;

        // The ownership icon is shown when the NPC belongs to another player or another team, and
        // hidden when it belongs to the main player, to the player's own team, or to no one.
        if (NpcChar.BelongObjID != -1 && NpcChar.BelongTeamID == -1)
        {
			if(ObjManager.MainPlayer != null && ObjManager.MainPlayer.ServerID == NpcChar.BelongObjID)	//属于自己
			{
				m_BelongPic.SetActive(false);
			}
			else	//属于别人
			{
            	m_BelongPic.SetActive(true);
			}
        }
        else if (NpcChar.BelongTeamID != -1)
        {
			if(GameManager.PlayerDataPool.TeamInfo.TeamID == NpcChar.BelongTeamID)
			{
				m_BelongPic.SetActive(false);
			}
			else
			{
				m_BelongPic.SetActive(true);
			}
        }
        else if (NpcChar.BelongObjID == -1 && NpcChar.BelongTeamID == -1)
        {
            m_BelongPic.SetActive(false);
        }
		m_NameLabel.text = NpcChar.GetNameBoardColor() + TempChar.RoleName;
        // Saved for the next call's same-target and HP-change checks.
        m_TargetServerID = TempChar.ServerID;
        m_nLastHp = TempChar.HP;
    }

    public void CancelTarget()
    {
        this.gameObject.SetActive(false);
        m_TargetServerID = -1;
    }

    public void UpdateTargetImpact(ProtobufPacket.GC_SYNSELTRAGET_ATTR pak)
    {
        // A missing or false flag hides every slot.
        if (!pak.has_IsshowImp || pak.IsshowImp == false)
        {
            // Bounded by the shorter of the two arrays, so neither is indexed out of range.
            for (int i = 0; i < m_ImpactIcon.Length && i < m_ImpactReTimeSpri.Length; i++)
            {
                m_ImpactIcon[i].gameObject.SetActive(false);
                m_ImpactReTimeSpri[i].gameObject.SetActive(false);
            }
            return;
        }
        // If either list is empty, the slots keep their current state.
        if (pak.impId.Count > 0 && pak.impReTime.Count > 0)
        {
            for (int i = 0; i < m_ImpactIcon.Length && i < m_ImpactReTimeSpri.Length; i++ )
            {
                if (i < pak.impId.Count && i < pak.impReTime.Count)
                {

                    //pak.impID 加载图片为name   释放时间
                    Games.Table.Tab_Impact itemImpact = Games.Table.TableManager.GetImpactByID(pak.impId[i], 0);
                    // A slot whose impact id finds no table row keeps its previous icon and
                    // visibility.
                    if(itemImpact != null)
                    {
                        m_ImpactIcon[i].spriteName = itemImpact.ImpactIcon;
						if(itemImpact.IsForever == 1)
						{
							m_ImpactReTimeSpri[i].fillAmount = 0f;
						}
						else
						{
                            // impReTime is read as a percentage: 30 gives an overlay fill of 0.7,
                            // while forever impacts get no overlay.
                            m_ImpactReTimeSpri[i].fillAmount = 1.0f - pak.impReTime[i] * 1.0f / 100;
						}
                        m_ImpactReTimeSpri[i].gameObject.SetActive(true);
                        m_ImpactIcon[i].gameObject.SetActive(true);
                    }
                }
                else
                {
                    m_ImpactIcon[i].gameObject.SetActive(false);
                    m_ImpactReTimeSpri[i].gameObject.SetActive(false);
                }
            }
        }

    }

	//转生显示更新
	void UpdateSamsaraShow(Games.LogicObj.Obj_Char obj)
	{
		// A character with Samsara above 0 shows the samsara flag in place of the plain level and
		// name labels.
		if(obj != null)
		{
			m_LevelLabel.gameObject.SetActive(obj.Samsara <= 0);			
			m_NameLabel.gameObject.SetActive(obj.Samsara <= 0);	
			m_SamsaraFlag.SetActive(obj.Samsara > 0);
		}
		else
		{
			m_LevelLabel.gameObject.SetActive(true);			
			m_NameLabel.gameObject.SetActive(true);
			m_SamsaraFlag.SetActive(false);
		}
	}
    public void OnClickFrame()
    {
    } 
}
