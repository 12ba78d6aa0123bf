/*
 * Fills the refine reward popup: InitAwardData rebuilds the grid with one ForRefineAwardItem per
 * non-null award, and the OK button closes the popup. The static instance is set only while the
 * component is enabled, so callers get null from Instance() when the popup is hidden.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
using ProtobufPacket;

public class ForRefineAward : MonoBehaviour
{
    #region 变量
    public UIGrid m_AwardList;
    public GameObject m_AwardItem;

    #endregion

    #region 单一实体

    static ForRefineAward m_Instance = null;
    public static ForRefineAward Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;
    }
    #endregion

    #region 响应函数

    public void OkButtonClick()
    {
        UIManager.CloseUI(UIInfo.RefineAward);
    }

    #endregion

    #region 数据接口

    /// <summary>
    /// Child objects are named by a counter of non-null awards, so [A, null, B] gives children "0"
    /// and "1". The counter still advances if instantiation returns null, and Reposition lays the
    /// grid out once after all children exist.
    /// </summary>
    public void InitAwardData(List<FORREFINE_AWARD> awards)
    {
        Utils.CleanGrid(m_AwardList.gameObject);
        int index = 0;
        for (int i = 0; i < awards.Count; i++)
        {
            if (awards[i] == null)
            {
                continue;
            }
            GameObject cur_item_obj = AssetManager.InstantiateObjToParent(m_AwardItem, m_AwardList.gameObject.transform, index.ToString());
            if (cur_item_obj != null)
            {
                ForRefineAwardItem item = cur_item_obj.GetComponent<ForRefineAwardItem>();
                if (item != null)
                {
                    item.InitInfo((ForRefineAwardType)awards[i].award_type, awards[i].award_id, awards[i].award_count);
                }
            }
            index++;
        }

        m_AwardList.Reposition();

    }

    #endregion

}
