/*
 * Shows one color choice in the auto-pickup settings. InitData stores its index, type and owning
 * controller and shows the unselected sprite. A click reports the type and index to the controller
 * and shows the selected sprite. ReSetBackGround restores the unselected one.
 */
using UnityEngine;

/// <summary>
/// 自动拾取，颜色设置菜单栏
/// </summary>
public class AutoPickupColorItem : MonoBehaviour {
	/// <summary>
	/// 颜色数组
	/// </summary>
	int mIndex;
	public enum PickupItemTypeSet{
		PickupItemTypeSet_Invalid,
		PickupItemTypeSet_Equip,
		PickupItemTypeSet_Drug,
		PickupItemTypeSet_Material,
		PickupItemTypeSet_Ohter,
	};
	/// 颜色类型
	PickupItemTypeSet mType;
	/// <summary>
	/// 背景
	/// </summary>
	public UISprite m_BackGround;
	/// <summary>
	/// 颜色设置
	/// </summary>
	AutoPlaySettingController mAutoPlayerSetting;
	
	public void InitData(int index, PickupItemTypeSet type, AutoPlaySettingController ins)
    {
		m_BackGround.spriteName = "14";
		mIndex = index;
		mType = type;
		mAutoPlayerSetting = ins;
	}

	/// <summary>
	/// 接受 userdata 自动拾取设置中心
    /// </summary>
   public void OnClickSelect()
   {
 	// InitData must run first, otherwise the controller reference is null.
 	mAutoPlayerSetting.ColorBeSelect(mType, mIndex);
	m_BackGround.spriteName = "13";
   }


   public void ReSetBackGround()
   {
       m_BackGround.spriteName = "14";
   }
}
