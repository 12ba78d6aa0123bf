/*
 * Shows a tooltip for an impact id. ShowTip rejects ids of 0 or less and passes the id as the
 * UIManager callback parameter; OnShowImpactTip unboxes it once the window is ready; ShowTooltips
 * then copies the icon, name and description from the impact table.
 */
using UnityEngine;

using Games.Table;

public class ImpactTipsInfo : UIControllerBase<ImpactTipsInfo>
{
    public UILabel m_Label_Name;
    public UILabel m_Label_Desc;
    public UISprite m_Sprite_Icon;

    private int m_nImpactId = -1;

    void Awake()
    {
        UIControllerBase<ImpactTipsInfo>.SetInstance(this);
    }
    public void CloseWindow()
    {
        UIManager.CloseUI(UIInfo.ImpactTips);
    }


    public static void ShowTip(int nImpactId)
    {
        if (nImpactId <= 0)
            return;

        UIManager.ShowUI(UIInfo.ImpactTips, OnShowImpactTip, nImpactId);
    }
    private static void OnShowImpactTip(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;

        if (param == null)
            return;

        if (Instance() != null)
        {
            Instance().ShowTooltips( (int)param );
        }
    }
    public void ShowTooltips(int nImpactId)
    {
        m_nImpactId = nImpactId;
        Tab_Impact impactTab =  TableManager.GetImpactByID(m_nImpactId, 0);

        // The labels keep their previous content if the table has no row for the id.
        if(impactTab != null)
        {
            this.m_Sprite_Icon.spriteName = impactTab.ImpactIcon;
            this.m_Label_Name.text = impactTab.Name;
            this.m_Label_Desc.text = impactTab.ImpactDec;
        }
    }
}
