/*
 * Shows one input slot of the viewer panel, either the equipment slot or a material slot with a
 * count. InitEmpty clears the visuals and shows the add marker only when isAddHide is true.
 * InitInfo stores the item and, when it is not null, shows its icon and quality, shows a count
 * only for slots that are not the equipment slot, and hides the add marker.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;

public class ForRefineItemSlot : MonoBehaviour 
{
    #region 变量
    public UISprite m_Icon;
    public UISprite m_Quality;
    public UILabel m_Count;
    public GameObject m_Add;

    private Item mCurItem = null;

    public Item CurItem
    {
        get { return mCurItem; }
        set { mCurItem = value; }
    }

    private bool mIsEquipSlot = false;
    private ForRefineViewer m_ForRefineViewer = null;

    #endregion

    #region 数据接口
    public void InitEmpty(ForRefineViewer ins, bool isEquipSlot, bool isAddHide)
    {
        m_ForRefineViewer = ins;
        CurItem = null;
        mIsEquipSlot = isEquipSlot;
        m_Icon.gameObject.SetActive(false);
        m_Quality.gameObject.SetActive(false);
        m_Count.gameObject.SetActive(false);
        m_Add.SetActive(isAddHide);
    }

    /// <summary>
    /// With a null item only the stored references change, so whatever the slot showed before stays
    /// on screen.
    /// </summary>
    public void InitInfo(ForRefineViewer ins, Item epi, bool isEquipSlot, int count)
    {
        m_ForRefineViewer = ins;
        CurItem = epi;
        mIsEquipSlot = isEquipSlot;

        if (CurItem != null)
        {
            m_Icon.gameObject.SetActive(true);
            CurItem.SetIcon(m_Icon);
            m_Quality.gameObject.SetActive(true);
            m_Quality.spriteName = CurItem.GetColorStr();

            if (mIsEquipSlot)
            {
                m_Count.gameObject.SetActive(false);
            }
            else
            {
                m_Count.gameObject.SetActive(true);
                m_Count.text = count.ToString();
            }

            m_Add.SetActive(false);

        }

    }

    #endregion
}
