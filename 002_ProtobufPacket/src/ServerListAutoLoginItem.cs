/*
 * Shows one server entry together with the player's role on it: the server position and name, a
 * state sprite, and the role's name, level and profession head. The role GUID is kept so that a
 * click reports both this GameObject and the role to the ServerChooseWindow.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class ServerListAutoLoginItem : MonoBehaviour
{
    /// <summary>
    /// 服务器ID文本
    /// </summary>
    public UILabel labelID;
    /// <summary>
    /// 服务器名称文本
    /// </summary>
    public UILabel labelName;
    /// <summary>
    /// 服务器状态图片
    /// </summary>
    public UISprite sprState;
    /// <summary>
    /// 角色等级
    /// </summary>
    public UILabel labelRoleLevel;
    /// <summary>
    /// 角色名
    /// </summary>
    public UILabel labelRoleName;
    /// <summary>
    /// 角色头像
    /// </summary>
    public UISprite sprRoleHead;
    
    /// <summary>
    /// 父窗口
    /// </summary>
    private ServerChooseWindow m_serverChooseWindow;
    /// <summary>
    /// 角色的GUID
    /// </summary>
    private UInt64 m_roleGuid;

    /// <summary>
    /// 数据初始化
    /// </summary>
    /// <param name="parentWindow"></param>
    /// <param name="name"></param>
    public void InitData(ServerChooseWindow parentWindow, string name, string serverPos, string serverName, UserConfigData.AccountRoleData roleData, int state)
    {
        m_serverChooseWindow = parentWindow;
        labelName.text = serverName;
        labelID.text = serverPos;                                
        // roleData must not be null, since its fields are read here without a check.
        labelRoleName.text = roleData.name;
        labelRoleLevel.text = Utils.GetLevelName(roleData.level);
        sprRoleHead.spriteName = GetHeadPic(roleData.profession, roleData.sex);
        // Stored as an unsigned 64-bit value for OnListAutoLoginItemClick.
        m_roleGuid = (UInt64)roleData.roleGuid;

        // State 0 hides the sprite and states 1 to 3 each select their own sprite; any other value
        // leaves the sprite as it was.
        switch (state)
        {
            case 0:
                sprState.gameObject.SetActive(false);
                break;
            case 1:
                sprState.gameObject.SetActive(true);
                sprState.spriteName = "69";
                break;
            case 2:
                sprState.gameObject.SetActive(true);
                sprState.spriteName = "70";
                break;
            case 3:
                sprState.gameObject.SetActive(true);
                sprState.spriteName = "71";
                break;
        }
    }

    /// <summary>
    /// 点击事件，传递至父窗口
    /// </summary>
    public void OnClickItem()
    {
        if (null != m_serverChooseWindow)
        {
            m_serverChooseWindow.OnListAutoLoginItemClick(gameObject, m_roleGuid);
        }
    }
    /// <summary>
    /// 获取头像图标名称
    /// 若图标不存在，先以清月头像代替
    /// </summary>
    /// <param name="profession">职业</param>
    /// <param name="sex">性别</param>
    /// <returns>头像图标名</returns>
    public string GetHeadPic(int profession, int sex)
    {
        // Sex 0 picks the nan name and any other value picks the nv name; a profession outside the
        // four cases gets the QINGYUN pair.
        switch ((PROFESSION)profession)
        {
            case PROFESSION.QINGYUN:
                return sex == 0 ? "qingyunnan" : "qingyunnv";
            case PROFESSION.TIANYIN:
                return sex == 0 ? "tianyinnan" : "tianyinnv";
            case PROFESSION.GUIWANG:
                return sex == 0 ? "guiwangnan" : "guiwangnv";
            case PROFESSION.HEHUAN:
                return sex == 0 ? "hehuannan" : "hehuannv";
            default:
                return sex == 0 ? "qingyunnan" : "qingyunnv";
        }
    }
}
