/*
 * Renders one row of the viewer's equipment chooser from an EquipItemData and lets the player
 * toggle its selection. InitEquipItem fills the name, refine level, icon, quality, equipped and
 * bound markers, and decides whether the row is grayed; a grayed row ignores clicks. Clicking
 * writes IsSelect back into the shared data object and reports the new state to the viewer through
 * SelectEquipCallBack.
 */
using UnityEngine;
using Games.Item;

public class ForRefineEquipItem : MonoBehaviour 
{
    #region 变量
    public UILabel m_EquipName;
    public UILabel m_Level;
    public UISprite m_Icon;
    public UISprite m_Quality;
    public GameObject m_ZhuangBei;
    public UISprite m_Bind;
    public UISprite m_Disable;
    public GameObject m_Select;

    /// <summary>
    /// EquipItemData is a reference type, so IsSelect changes made here are seen by every holder of
    /// the same object.
    /// </summary>
    private ForRefineViewer.EquipItemData mEquipData = null;
    private ForRefineViewer m_Viewer;
    private bool mIsGray = false;
    #endregion

    #region

    public ForRefineViewer.EquipItemData EqupData
    {
        get { return mEquipData; }
    }

    /// <summary>
    /// Only changes the click gate; InitEquipItem applies the gray visual.
    /// </summary>
    public void SetGray(bool val)
    {
        mIsGray = val;
    }
    #endregion

    #region 数据接口
    public void InitEquipItem(ForRefineViewer.EquipItemData equip, ForRefineViewer ins, bool isgray)
    {
        mEquipData = equip;
        m_Viewer = ins;

        if (mEquipData != null && mEquipData.Equip != null)
        {
            int lvLimit = mEquipData.Equip.GetMinLevelRequire();
            int samsaraLevel = 0;
            int samsaraFloor = 0;
            // The minimum level requirement is split into samsaraLevel and samsaraFloor. The name
            // suffix uses one of two dictionary entries, chosen by whether samsaraLevel is zero,
            // and both are formatted with the floor.
            Utils.CalcSamsara(lvLimit, ref samsaraLevel, ref samsaraFloor);
            if (samsaraLevel == 0)
            {
                m_EquipName.text = mEquipData.Equip.GetName() + StrDictionary.GetClientDictionaryString("#{1932}", samsaraFloor);
            }
            else
            {
                m_EquipName.text = mEquipData.Equip.GetName() + StrDictionary.GetClientDictionaryString("#{1933}", samsaraFloor);
            }

            m_Level.text = mEquipData.Equip.GetRefineLevelColor() +
                StrDictionary.GetClientDictionaryString("#{402}") + "+" + mEquipData.Equip.RefineLevel.ToString();
            m_Icon.gameObject.SetActive(true);
            mEquipData.Equip.SetIcon(m_Icon);
            m_Quality.gameObject.SetActive(true);
            m_Quality.spriteName = mEquipData.Equip.GetColorStr();

            if (mEquipData.IsEquiped)
            {
                m_ZhuangBei.SetActive(true);
            }
            else
            {
                m_ZhuangBei.SetActive(false);
            }

            if (mEquipData.Equip.Bind)
            {
                m_Bind.gameObject.SetActive(true);
            }
            else
            {
                m_Bind.gameObject.SetActive(false);
            }

            m_Select.SetActive(mEquipData.IsSelect);

            // A row is grayed when its data says it cannot be selected or when the caller forces
            // it; the flag and the visual are set together.
            if (!mEquipData.CanBeSelect || isgray)
            {
                mIsGray = true;
                Utils.FadeToGray(true, gameObject);
            }
            else
            {
                Utils.FadeToGray(false, gameObject);
                mIsGray = false;
            }
        }
    }
    #endregion

    #region UI 响应
    public void OnSelectClick()
    {
        if (mIsGray)
        {
            return;
        }

        // The toggle reads the checkmark's visible state rather than IsSelect, so the two must
        // stay in step; InitEquipItem sets both from the same value.
        if (!m_Select.activeSelf)
        {
            mEquipData.IsSelect = true;
            m_Select.SetActive(true);
        }
        else
        {
            mEquipData.IsSelect = false;
            m_Select.SetActive(false);
        }

        if (m_Viewer != null)
        {
            m_Viewer.SelectEquipCallBack(m_Select.activeSelf);
        }
    }

    public void ShowEquipTips()
    {
        if (mEquipData.Equip == null)
        {
            return;
        }

        if (mEquipData.Equip.IsEquipMent())
        {
            EquipTipsController.ShowEquipTooltip(mEquipData.Equip, EquipTipsController.ShowType.Info);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(mEquipData.Equip, ItemTipsController.ShowType.Info);
        }
    }
    #endregion
}
