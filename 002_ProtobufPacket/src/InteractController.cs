/*
 * Runs the player-interaction window in two modes: a list of interaction types aimed at the
 * selected player, or a single button that ends the current interaction. ShowType or ShowCancel
 * sets a static mode flag, and ShowWindow applies it. That happens at once on an open instance, or
 * from OnEnable when the window is first opened. ShowType refuses to open unless CheckTarget
 * passes. A type button's name becomes an interaction ID, which is checked against the interaction
 * table and sent to the server before the window closes.
 */
using UnityEngine;

/// <summary>
/// 互动界面脚本
/// </summary>
public class InteractController : MonoBehaviour
{
    public UIButton btnCancel; // 终止按钮
    public GameObject interactTypeParent; // 互动类型父结点
    /// <summary>
    /// Static, so the mode is already set when OnEnable runs on a freshly opened window.
    /// </summary>
    private static bool m_bShowType = true; // 是否显示互动类型
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so it is non-null only while the window is active.
    /// </summary>
    private static InteractController m_instance = null;


    /// 显示终止按钮
    public static void ShowCancel()
    {
        // No target checks here, because the cancel button only needs the window open.
        m_bShowType = false;
        if (null != m_instance)
        {
            m_instance.ShowWindow();
        }
        else
        {
            UIManager.ShowUI(UIInfo.Interact);
        }
    }

    /// 显示互动类型
    public static void ShowType()
    {
        if (!CheckTarget())
        {
            return;
        }
        
        m_bShowType = true;
        if (null != m_instance)
        {
            m_instance.ShowWindow();
        }
        else
        {
            UIManager.ShowUI(UIInfo.Interact);
        }
    }

    /// 检查目标是否能互动
    static private bool CheckTarget()
    {
        // Each failure returns false. Notices appear only when the player is already interacting,
        // the player is landing, or the target is landing; a missing player, a missing target or a
        // non-player target fail silently.
        if (null == ObjManager.MainPlayer)
        {
            return false;
        }
        
        if (ObjManager.MainPlayer.IsInteracting())
        {
            Utils.CentreNotice(278, false);
            return false;
        }
        
        if (ObjManager.MainPlayer.IsLanding())
        {
            Utils.CentreNotice(269, false);
            return false;
        }

        Games.LogicObj.Obj_Char targetObj = ObjManager.MainPlayer.SelectTarget;
        if (null == targetObj)
        {
            return false;
        }
        
        if(targetObj.ObjType != Games.GlobeDefine.OBJ_TYPE.OBJ_PLAYER)
        {
            return false;
        }
        
        if (targetObj.IsLanding())
        {
            Utils.CentreNotice(270, false);
            return false;
        }
        
        return true;
    }

    private void ShowWindow()
    {
        btnCancel.gameObject.SetActive(!m_bShowType);
        interactTypeParent.gameObject.SetActive(m_bShowType);
    }
    void OnEnable()
    {
        m_instance = this;
        ShowWindow();
    }

    void OnDisable()
    {
        m_instance = null;
    }

    /// 点击互动类型按钮
    public void OnClickMakeInteract(GameObject btn)
    {
        if (null == ObjManager.MainPlayer)
        {
            UIManager.CloseUI(UIInfo.Interact);
            return;
        }

        // The selection is read again at click time rather than relied on from ShowType.
        Games.LogicObj.Obj_Char targerChar = ObjManager.MainPlayer.SelectTarget;
        if (null == targerChar)
        {
            Utils.CentreNotice(403, false); // 目标不见了
            UIManager.CloseUI(UIInfo.Interact);
            return;
        }

        if (targerChar.ObjType != Games.GlobeDefine.OBJ_TYPE.OBJ_PLAYER)
        {
            Utils.CentreNotice(266, false); // 当前目标不是玩家
            UIManager.CloseUI(UIInfo.Interact);
            return;
        }
        
        string strType = btn.name;
        // 名字中有逗号，表示需要根据不同的性别选择不同的表情
        if (strType.Contains(","))
        {
            Games.LogicObj.Obj_Player playerObj = targerChar as Games.LogicObj.Obj_Player;
            // Exactly four IDs are expected, picked by SexType. A player with SexType 0 uses the
            // first pair, any other value uses the second pair, and within the pair a target with
            // 0 takes the first. For "11,12,13,14", a player with 0 and a target with 1 give 12.
            string[] nameArray = strType.Split(',');
            // A target that is not an Obj_Player has no SexType to read, so it is rejected like a
            // wrong-sized list.
            if (nameArray.Length != 4 || null == playerObj)
            {
                Utils.CentreNotice(266, false); // 当前目标不是玩家
                UIManager.CloseUI(UIInfo.Interact);
                return;
            }

            if (ObjManager.MainPlayer.SexType == 0)
            {
                if (playerObj.SexType == 0)
                {
                    strType = nameArray[0];
                }
                else
                {
                    strType = nameArray[1];
                }
            }
            else
            {
                if (playerObj.SexType == 0)
                {
                    strType = nameArray[2];
                }
                else
                {
                    strType = nameArray[3];
                }
            }
        }
        
        int nType = -1;
        // Parse failures and table misses reuse the non-player notice but also log the bad value.
        if (!int.TryParse(strType, out nType))
        {
            Utils.CentreNotice(266, false); // 当前目标不是玩家
            UIManager.CloseUI(UIInfo.Interact);

            LogModule.ErrorLog("interact can not parse type:" + strType);
            return;            
        }
        
        Games.Table.Tab_CharInteract interactData = Games.Table.TableManager.GetCharInteractByID(nType, 0);
        if (null == interactData)
        {
            Utils.CentreNotice(266, false); // 当前目标不是玩家
            UIManager.CloseUI(UIInfo.Interact);

            LogModule.ErrorLog("undefine interact type:" + nType);
            return;
        }
        
        // The window closes right after the request is sent, without waiting for any reply.
        CG_REQUEST_INTERACT_PAK packet = new CG_REQUEST_INTERACT_PAK();
        packet.data.inviteeServerID = targerChar.ServerID;
        packet.data.interactType = nType;
        packet.data.objType = 1;
        packet.SendPacket();

        UIManager.CloseUI(UIInfo.Interact);
    }

    /// 点击终止互动
    public void OnClickCancelInteract()
    {
        CG_CANCEL_INTERACT_PAK packet = new CG_CANCEL_INTERACT_PAK();
        packet.SendPacket();
    }

    /// 点击关闭
    public void OnClickCloseWindow()
    {
        UIManager.CloseUI(UIInfo.Interact);
    }
}
