/*
 * Root controller of the spirits screen. It registers itself as the UIControllerBase instance,
 * guards tab switching, and forwards data-change notifications to its icon and matrix windows. It
 * also toggles the add-matrix tip object from SpiritsData and releases the spirits cache when the
 * screen is destroyed.
 */
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class SpiritsController : UIControllerBase<SpiritsController>
{
    public TabController tabController;
    public SpiritsIconWindow iconWindow;
    public SpiritsMatrixWindow matrixWindow;
    public GameObject objAddMatrixTip;

    #region 初始化

    void Awake()
    {
        SetInstance(this);
        tabController.delTabWillChange = OnWillChange;
        FreshTip();
    }

    void OnDestroy()
    {
        SetInstance(null);
        SpiritsData.ReleaseSpiritsCache();
    }

    /// <summary>
    /// Returning false vetoes the tab change. Only the tab named 03_Button is gated: it needs a
    /// main player whose level is at least SpiritsData.trainOpenLevel, otherwise a centred notice
    /// with that level is shown.
    /// </summary>
    bool OnWillChange(TabButton button)
    {
        if (button.name == "03_Button")
        {
            if (ObjManager.MainPlayer == null)
                return false;

            if (ObjManager.MainPlayer.Level < SpiritsData.trainOpenLevel)
            {
                Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3632}", SpiritsData.trainOpenLevel), false);
                return false;
            }

            return true;
        }

        return true;
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.SpiritsRoot);
    }

    #endregion

    #region 局部刷新处理

    public void OnMatrixDataUpdate()
    {
        matrixWindow.UpdateMatrixIcon();
    }

    public void OnShowMatrix(int matrixID)
    {
        matrixWindow.ShowMatrix(matrixID);
    }

    public void OnTrainInfoUpdate()
    {
        iconWindow.OnSpiritsUpdate(false);
    }

    public void OnSpiritsLevelup(bool bGetNewSpirits)
    {
        iconWindow.OnSpiritsUpdate(bGetNewSpirits);
    }

    public void FreshTip()
    {
        objAddMatrixTip.SetActive(SpiritsData.GetIsTipMatrixTab());
    }

    #endregion
}
