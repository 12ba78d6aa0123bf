/*
 * Shows one role in the role choose list: its name, level label, profession text, and a profession
 * sprite whose variant reflects selection. InitData keeps the role data for GetRoleData and always
 * ends in the unselected look. EnableHighlight picks the sprite from the stored profession, and
 * clicks are reported to the RoleChooseWindow with this item.
 */
using System;
using Games.GlobeDefine;
using UnityEngine;
using Games.LogicObj;

public class RoleSelectItem : MonoBehaviour
{
    /// <summary>
    /// 角色职业
    /// </summary>
    public UISprite sprProfession;
    /// <summary>
    /// 角色名称
    /// </summary>
    public UILabel labelName;
    /// <summary>
    /// 角色等级
    /// </summary>
    public UILabel labelLevel;

    public UILabel m_ProLabel;

    private LoginData.RoleData     m_roleData;
    private RoleChooseWindow m_roleChooseWindow;
	
    /// <summary>
    /// 获取构造该Item的原始数据
    /// </summary>
    /// <returns></returns>
    public LoginData.RoleData GetRoleData()
    {
        return m_roleData;
    }
    /// <summary>
    /// 数据初始化
    /// </summary>
    /// <param name="roleData"></param>
    public void InitData(RoleChooseWindow roleChooseWindow, LoginData.RoleData roleData)
    {
        m_roleChooseWindow = roleChooseWindow;

        m_roleData = roleData;
        if (roleData != null)
        {
            labelName.text = roleData.name;
            labelLevel.text = Utils.GetLevelName(roleData.level);

            // The profession text is set only for an index inside PROFESSION_DICNUM; any other
            // value leaves the label's previous text.
            if (0 <= roleData.profession && roleData.profession < Games.GlobeDefine.GlobeVar.PROFESSION_DICNUM.Length )
            {
				m_ProLabel.text = StrDictionary.GetClientDictionaryString("#{" + Games.GlobeDefine.GlobeVar.PROFESSION_DICNUM[roleData.profession] + "}");
            }
        }
        else
        {
            labelName.text    = String.Empty;
            labelLevel.text   = String.Empty;
			m_ProLabel.text   = String.Empty;
        }

		// Every init ends on the unselected sprite, so a reused item never starts highlighted.
		EnableHighlight(false);
    }
    /// <summary>
    /// 显示颜色高亮
    /// </summary>
    /// <param name="bHighLight">是否高亮显示</param>
    public void EnableHighlight(bool bHighLight)
    {
        // Without role data a profession of -1 is passed, which selects the placeholder sprite
        // pair.
        if (m_roleData != null)
        {
            SetProfessionSprite(m_roleData.profession, bHighLight);
        }
        else
        {
            SetProfessionSprite(-1, bHighLight);
        }
    }
    /// <summary>
    /// 单击事件，传递至父窗口
    /// </summary>
    public void OnClickItem()
    {
        if (null != m_roleChooseWindow)
        {
            m_roleChooseWindow.OnRoleSelectItemClick(this);
        }
    }
    /// <summary>
    /// 根据职业和选择状态设置图片
    /// </summary>
    /// <param name="profession">职业编号</param>
    /// <param name="bSelect">是否为选择状态</param>
    private void SetProfessionSprite(int profession, bool bSelect)
    {
        // Each profession has a selected and an unselected sprite; for example, HEHUAN shows 29
        // when selected and 28 otherwise.
        if (profession < 0)
        {
            sprProfession.spriteName = bSelect ? "19" : "49";
            return;
        }
        PROFESSION pro = (PROFESSION)profession;

		switch (pro)
		{
			case PROFESSION.GUIWANG:
			{
				sprProfession.spriteName = bSelect ?  "24" : "23";
				break;
			}
			case PROFESSION.HEHUAN:
			{
				sprProfession.spriteName = bSelect ?  "29" : "28";
				break;
			}		
			case PROFESSION.QINGYUN:
			{
				sprProfession.spriteName = bSelect ?  "39" : "38";
				break;
			}
			case PROFESSION.TIANYIN:
			{
				sprProfession.spriteName = bSelect ?  "46" : "45";
				break;
			}
			// An undefined profession only logs an error and leaves the sprite unchanged.
			default:
			{
				LogModule.ErrorLog("profession undefine" + profession.ToString());
			}
			break;
		}
    }
}
