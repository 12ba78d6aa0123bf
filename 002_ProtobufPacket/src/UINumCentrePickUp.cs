/*
 * Builds a scrolling list of PickUpNumItemLogic copies under a grid. On a finish click it reads
 * the item that UICenterOnChild has centred and hands its number to the settings object that
 * opened the list. Each Init method clears the grid, creates one item for each value and names it
 * value+1000, and stores its owner and a NUMPICKERTYPE; the refine, polish and perfusion lists
 * also scroll by an offset based on the current value. All Init methods share m_curSelectType, so
 * a finish handler only acts on the type set by the Init call before it.
 */
using UnityEngine;

public class UINumCentrePickUp : MonoBehaviour
{
	public UICenterOnChild m_CentreRoot;

	/// <summary>
	/// The four owner fields are each read by their own finish handler; m_instance is set by both
	/// InitNumPicker and InitNumPickDynamic, and each of the others by one Init method.
	/// </summary>
	private AutoPlaySettingController m_instance;

	private AutoRefineSet m_AutoRefineSet;

	private AutoPerfusionSet m_AutoPerfusionSet;

	private AutoPolishSet m_AutoPolishSet;

	public UIGrid m_PickerRoot;

	public PickUpNumItemLogic m_NumItem;

	public UIScrollView m_ScrollView;

	/// <summary>
	/// Chooses which setter or close method a finish handler calls; values that a handler does not
	/// list are ignored by it.
	/// </summary>
	private UINumCentrePickUp.NUMPICKERTYPE m_curSelectType;

	public enum NUMPICKERTYPE
	{
		TYPE_INVALID,
		TYPE_CHOOSEPERCENTMP,
		TYPE_CHOOSEPERCENTHP,
		TYPE_CHOOSEMINLEVEL,
		TYPE_CHOSSEMAXLEVEL,
		TYPE_AUTOREFINE_MINLEVEL,
		TYPE_AUTOREFINE_MAXLEVEL,
		TYPE_AUTOPERFUSION_LEVEL,
		TYPE_AUTOPOLISH_MINLEVEL,
		TYPE_AUTOPOLISH_MAXLEVEL = 9
	}

	/// <summary>
	/// Only stores the owner and type; the grid keeps whatever items are already in it.
	/// </summary>
	public void InitNumPicker(AutoPlaySettingController ins, UINumCentrePickUp.NUMPICKERTYPE type_)
	{
		this.m_instance = ins;
		this.m_curSelectType = type_;
	}

	public void InitNumPickDynamic(AutoPlaySettingController ins, int minNum, int maxNum, UINumCentrePickUp.NUMPICKERTYPE type_)
	{
		Utils.CleanGrid(this.m_PickerRoot.gameObject);
		// Steps by 10, so minNum 10 and maxNum 50 give items 10, 20, 30, 40 and 50; when maxNum is
		// below minNum the grid is left empty.
		for (int i = minNum; i <= maxNum; i += 10)
		{
			// Items are named value+1000, so value 10 becomes "1010" and value -1 becomes "999",
			// which the refine and polish finish handlers test for.
			GameObject gameObject = AssetManager.InstantiateObjToParent(this.m_NumItem.gameObject, this.m_PickerRoot.gameObject.transform, (i + 1000).ToString());
			if (null != gameObject && null != gameObject.GetComponent<PickUpNumItemLogic>())
			{
				gameObject.GetComponent<PickUpNumItemLogic>().Init(i, true);
			}
		}
		this.m_instance = ins;
		this.m_curSelectType = type_;
		// Asks the grid to lay out the new children again.
		this.m_PickerRoot.repositionNow = true;
	}

	public void InitNumAutoRefineSet(AutoRefineSet ins, int minNum, int maxNum, UINumCentrePickUp.NUMPICKERTYPE type, int curVal)
	{
		Utils.CleanGrid(this.m_PickerRoot.gameObject);
		int itemsUpToCurVal = 0;
		for (int i = minNum; i <= maxNum; i++)
		{
			GameObject gameObject = AssetManager.InstantiateObjToParent(this.m_NumItem.gameObject, this.m_PickerRoot.gameObject.transform, (i + 1000).ToString());
			if (null != gameObject)
			{
				PickUpNumItemLogic component = gameObject.GetComponent<PickUpNumItemLogic>();
				if (null != component)
				{
					// The -1 entry shows a dictionary string instead of a number, so its label
					// cannot be parsed as a number, and the finish handlers find it by its name
					// "999".
					if (i == -1)
					{
						component.m_numText.text = StrDictionary.GetClientDictionaryString("#{3679}", new object[0]);
					}
					else
					{
						component.Init(i, false);
					}
					// itemsUpToCurVal counts the items at or below curVal and sets the starting
					// scroll below.
					if (curVal >= i)
					{
						itemsUpToCurVal++;
					}
				}
			}
		}
		this.m_AutoRefineSet = ins;
		this.m_curSelectType = type;
		this.m_PickerRoot.repositionNow = true;
		// The view goes back to its start position, and any spring motion stops, before the
		// relative move below.
		this.m_ScrollView.ResetPosition();
		this.m_ScrollView.DisableSpring();
		Vector3 v = default(Vector3);
		// Each item takes 26 units. With curVal 3 and minNum -1, itemsUpToCurVal is 5 and
		// y = 5*26-130 = 0; itemsUpToCurVal 10 gives 130.
		v.y = (float)(itemsUpToCurVal * 26 - 130);
		this.m_ScrollView.MoveRelative(v);
	}

	public void InitNumAutoPerfusion(AutoPerfusionSet ins, int minNum, int maxNum, int curVal)
	{
		Utils.CleanGrid(this.m_PickerRoot.gameObject);
		int itemsUpToCurVal = 0;
		// Perfusion levels also step by 10. For example, minNum 0, maxNum 100 and curVal 25 count
		// the items 0, 10 and 20, so y = 3*26-130 = -52.
		for (int i = minNum; i <= maxNum; i += 10)
		{
			GameObject gameObject = AssetManager.InstantiateObjToParent(this.m_NumItem.gameObject, this.m_PickerRoot.gameObject.transform, (i + 1000).ToString());
			if (null != gameObject)
			{
				PickUpNumItemLogic component = gameObject.GetComponent<PickUpNumItemLogic>();
				if (null != component)
				{
					component.Init(i, false);
				}
				// Unlike the refine and polish lists, this count includes an item even when it has
				// no PickUpNumItemLogic.
				if (curVal >= i)
				{
					itemsUpToCurVal++;
				}
			}
		}
		this.m_AutoPerfusionSet = ins;
		// The type is fixed here, so OnClickFinishAutoPerfusion does not test it.
		this.m_curSelectType = NUMPICKERTYPE.TYPE_AUTOPERFUSION_LEVEL;
		this.m_PickerRoot.repositionNow = true;
		this.m_ScrollView.ResetPosition();
		this.m_ScrollView.DisableSpring();
		Vector3 v = default(Vector3);
		v.y = (float)(itemsUpToCurVal * 26 - 130);
		this.m_ScrollView.MoveRelative(v);
	}

	public GameObject GetNowCentredObj()
	{
		return this.m_CentreRoot.centeredObject;
	}

	/// <summary>
	/// Serves the lists that InitNumPicker and InitNumPickDynamic report to, and does nothing when
	/// no owner was stored.
	/// </summary>
	public void OnClickFinishChoose()
	{
		if (null == this.m_instance)
		{
			return;
		}
		// With nothing centred, only the min-level type closes its panel; every other type just
		// returns.
		if (null == this.GetNowCentredObj())
		{
			if (this.m_curSelectType == UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEMINLEVEL)
			{
				this.m_instance.OnClickCloseChooseLevelPanelOne();
			}
			return;
		}
		int pickedValue = 0;
		// The min-level type reads the stored mVal from the item component. The other types parse
		// the UILabel text on the centred object itself and give up if the label is missing or is
		// not a number.
		if (this.m_curSelectType == UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEMINLEVEL)
		{
			PickUpNumItemLogic component = this.GetNowCentredObj().GetComponent<PickUpNumItemLogic>();
			if (null == component)
			{
				return;
			}
			pickedValue = component.mVal;
		}
		else
		{
			UILabel label = this.GetNowCentredObj().GetComponent<UILabel>();
			if (null == label)
			{
				return;
			}
			if (!int.TryParse(label.text, out pickedValue))
			{
				return;
			}
		}
		switch (this.m_curSelectType)
		{
		case UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEPERCENTMP:
			this.m_instance.OnMPPercentNumBeSelected(pickedValue);
			break;
		case UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEPERCENTHP:
			this.m_instance.OnPercentNumBeSelected(pickedValue);
			break;
		case UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEMINLEVEL:
			this.m_instance.OnMinLevelNumBeSelected(pickedValue);
			break;
		case UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOSSEMAXLEVEL:
			break;
		}
	}

	public void OnClickFinishAutoRefineSet()
	{
		if (null == this.m_AutoRefineSet)
		{
			return;
		}
		// With nothing centred, the min or max level panel is closed to match the current type.
		if (null == this.GetNowCentredObj())
		{
			if (this.m_curSelectType == UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOREFINE_MINLEVEL)
			{
				this.m_AutoRefineSet.CloseMinLevelSet();
			}
			else if (this.m_curSelectType == UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOREFINE_MAXLEVEL)
			{
				this.m_AutoRefineSet.CloseMaxLevelSet();
			}
			return;
		}
		UILabel component = this.GetNowCentredObj().GetComponent<UILabel>();
		if (null == component)
		{
			return;
		}
		int pickedLevel = 0;
		// The item named "999" is the -1 entry, whose label holds text, so its value is taken from
		// the name.
		if (this.GetNowCentredObj().name == "999")
		{
			pickedLevel = -1;
		}
		else
		{
			// If parsing fails, TryParse leaves pickedLevel at 0, and that 0 is still passed on.
			int.TryParse(component.text, out pickedLevel);
		}
		switch (this.m_curSelectType)
		{
		case UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOREFINE_MINLEVEL:
			this.m_AutoRefineSet.SetRefineMinLevel(pickedLevel);
			break;
		case UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOREFINE_MAXLEVEL:
			this.m_AutoRefineSet.SetRefineMaxLevel(pickedLevel);
			break;
		}
	}

	public void OnClickFinishAutoPolishSet()
	{
		if (null == this.m_AutoPolishSet)
		{
			return;
		}
		if (null == this.GetNowCentredObj())
		{
			if (this.m_curSelectType == UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOPOLISH_MINLEVEL)
			{
				this.m_AutoPolishSet.CloseMinLevelSet();
			}
			else if (this.m_curSelectType == UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOPOLISH_MAXLEVEL)
			{
				this.m_AutoPolishSet.CloseMaxLevelSet();
			}
			return;
		}
		UILabel component = this.GetNowCentredObj().GetComponent<UILabel>();
		if (null == component)
		{
			return;
		}
		int pickedLevel = 0;
		// As in the refine handler, "999" stands for -1. A label that fails to parse still sends 0
		// to the polish setter.
		if (this.GetNowCentredObj().name == "999")
		{
			pickedLevel = -1;
		}
		else
		{
			int.TryParse(component.text, out pickedLevel);
		}
		switch (this.m_curSelectType)
		{
		case UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOPOLISH_MINLEVEL:
			this.m_AutoPolishSet.SetPolishMinLevel(pickedLevel);
			break;
		case UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOPOLISH_MAXLEVEL:
			this.m_AutoPolishSet.SetPolishMaxLevel(pickedLevel);
			break;
		}
	}

	/// <summary>
	/// Perfusion has a single setting, so a missing centred item always closes it.
	/// </summary>
	public void OnClickFinishAutoPerfusion()
	{
		if (null == this.m_AutoPerfusionSet)
		{
			return;
		}
		if (null == this.GetNowCentredObj())
		{
			this.m_AutoPerfusionSet.CloseLevelSet();
			return;
		}
		UILabel component = this.GetNowCentredObj().GetComponent<UILabel>();
		if (null == component)
		{
			return;
		}
		int perfusionLevel = 0;
		// Unlike the refine and polish handlers, a label that is not a number sends nothing.
		if (int.TryParse(component.text, out perfusionLevel))
		{
			this.m_AutoPerfusionSet.SetPerfusionLevel(perfusionLevel);
		}
	}

	/// <summary>
	/// Mirrors InitNumAutoRefineSet, with one item for each value and -1 shown as dictionary text.
	/// For example, minNum -1 and curVal 8 count the items -1 to 8, giving 10 items and y =
	/// 10*26-130 = 130.
	/// </summary>
	public void InitNumAutoPolishSet(AutoPolishSet ins, int minNum, int maxNum, UINumCentrePickUp.NUMPICKERTYPE type, int curVal)
	{
		Utils.CleanGrid(this.m_PickerRoot.gameObject);
		int itemsUpToCurVal = 0;
		for (int i = minNum; i <= maxNum; i++)
		{
			GameObject gameObject = AssetManager.InstantiateObjToParent(this.m_NumItem.gameObject, this.m_PickerRoot.gameObject.transform, (i + 1000).ToString());
			if (null != gameObject)
			{
				PickUpNumItemLogic component = gameObject.GetComponent<PickUpNumItemLogic>();
				if (null != component)
				{
					if (i == -1)
					{
						component.m_numText.text = StrDictionary.GetClientDictionaryString("#{3679}", new object[0]);
					}
					else
					{
						component.Init(i, false);
					}
					// Counts only items that have a PickUpNumItemLogic, matching the refine list.
					if (curVal >= i)
					{
						itemsUpToCurVal++;
					}
				}
			}
		}
		this.m_AutoPolishSet = ins;
		this.m_curSelectType = type;
		this.m_PickerRoot.repositionNow = true;
		this.m_ScrollView.ResetPosition();
		this.m_ScrollView.DisableSpring();
		Vector3 v = default(Vector3);
		v.y = (float)(itemsUpToCurVal * 26 - 130);
		this.m_ScrollView.MoveRelative(v);
	}
}
