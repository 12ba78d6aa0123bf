/*
 * Shows a dropped reward icon and plays its drop animation; when the animation ends the icon hides
 * itself and, if a chat frame controller exists, notifies it.
 */
using UnityEngine;

public class DropIconItem : MonoBehaviour 
{
    public UISprite m_IconSprite = null;
    public Animation m_IconAnim = null;

    public void Init(int nDropType, int nItemId)
    {
        // Yuanbao and coin drops use fixed sprites and ignore nItemId; other types take the item's
        // atlas and icon, and the sprite stays unchanged when the id has no table row.
        if (nDropType == (int)Games.GlobeDefine.EM_DropItemType.DROP_YUANBAO)
        {
            m_IconSprite.spriteName = "jinbi";
        }
        else if (nDropType == (int)Games.GlobeDefine.EM_DropItemType.DROP_COIN)
        {
            m_IconSprite.spriteName = "yinbi";
        }
        else
        {
            Games.Table.Tab_CommonItem item = Games.Table.TableManager.GetCommonItemByID(nItemId, 0);
            if (item != null)
            {
                Games.Item.Item.SetIcon(m_IconSprite, item.Atlas, item.Icon);
            }
        }
    }

    public void PlayAnim()
    {
        m_IconAnim.Play("DropIcon");
    }

    public void DropIconAnimOver()
    {
        gameObject.SetActive(false);
        if (ChatFrameController.Instance() != null) { ChatFrameController.Instance().OnDropIconItemAnimOver(); }
    }
}
