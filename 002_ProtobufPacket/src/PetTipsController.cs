/*
 * Shows a detail tooltip for a fellow: name, levels, four attributes with their zizhi values and
 * main/assist flags, combat value, stars, close level, skills and a rotatable model.
 * ShowFellowTips and ShowPowerUpTipsFellow store the fellow and display mode in static fields,
 * then ask UIManager to open the window. The open callback passes the stored fellow to the
 * instance registered in Awake. The mode decides whether the link button and the power-up panels
 * appear, and the link button sends the stored fellow to whichever chat input is open. The model
 * is rebuilt under m_FakeObjParent on each update and destroyed when the window is disabled.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Item;

public class PetTipsController : MonoBehaviour {
	/// <summary>
	/// Request state read by the open callback, UpdateFellowTips and OnLinkBtnClick; each Show call
	/// overwrites it.
	/// </summary>
	private static Fellow staticFellow;
    private static ShowType staticShowType;
    private static PowerUpTips_PetLogic.ShowType staticPowerUpTipsType;

    /// <summary>
    /// Normal and Info both hide the link button and power-up panels here; LinkBtn shows the link
    /// button, and PowerUpTips shows the power-up panels.
    /// </summary>
    public enum ShowType
    {
        Normal = 0,
        Info = 1,
        LinkBtn,//可发送链接
        PowerUpTips,//带有属性提示的特殊Tips
    }
	
	public UILabel m_FellowName;
	public UILabel m_FellowLevel;
	public UILabel m_CallLevel;
	public UILabel m_GrowthRate;
	
	public UILabel m_DouzhiAttr;
	public UILabel m_JiantiAttr;
	public UILabel m_ZhongxinAttr;
	public UILabel m_LingdongAttr;
	
	public UILabel m_DouzhiZz;
	public UILabel m_JiantiZz;
	public UILabel m_ZhongxinZz;
	public UILabel m_LingdongZz;
	
	public CombatValuePic m_CombatValue;
	
	public PetStarLevel m_FellowStar;
	public PetCloseLevel m_FellowClose;
	public PetSkillItem[] m_SkillItems;
	
	public SpinWithMouse m_FakeObjSpin;
	public Transform m_FakeObjParent;
	
	public UISprite m_FlyFlag;
	/// <summary>
	/// Name under which ObjManager tracks the model, so the previous one can be destroyed before a
	/// new one is created.
	/// </summary>
	public static string FAKEOBJ_NAME = "pettips_fakeobj";
	
	public GameObject m_LinkBtn;

    public UISprite m_DouzhiFlagSprite;
    public UISprite m_JiantiFlagSprite;
    public UISprite m_ZhongxinFlagSprite;
    public UISprite m_LingdongFlagSprite;

    public UISprite m_SpecialFlag;  //特殊宠物标记

	public Fellow m_Fellow;
	
	private static PetTipsController m_Instance;
	
	public static void ShowFellowTips(Fellow fellow, ShowType type = ShowType.Normal){
		staticFellow = fellow;
		staticShowType = type;
        // Plain tips reset the power-up type so a value from an earlier ShowPowerUpTipsFellow call
        // is not carried over; it is read only in PowerUpTips mode.
        staticPowerUpTipsType = PowerUpTips_PetLogic.ShowType.PetStar;

        UIManager.ShowUI(UIInfo.PetTips, OnShowFellowTips);
	}

    public static void ShowPowerUpTipsFellow(Fellow fellow, PowerUpTips_PetLogic.ShowType type)
    {
        staticFellow = fellow;
        staticShowType = ShowType.PowerUpTips;
        staticPowerUpTipsType = type;

        UIManager.ShowUI(UIInfo.PetTips, OnShowFellowTips);
    }
	
	/// <summary>
	/// Does nothing when the window failed to open or no instance is registered.
	/// </summary>
	static void OnShowFellowTips(bool bSuccess,object param){
		if(!bSuccess)
			return;
		if(Instance() != null){
			Instance().UpdateFellowTips(staticFellow);
		}
	}
	
	public static PetTipsController Instance(){
		return m_Instance;
	}
	
	void Awake(){
		m_Instance = this;
	}
	
	/// <summary>
	/// Destroys the model when the window is hidden; children are removed from the last index down,
	/// because each DestroyImmediate shifts the indices of later children.
	/// </summary>
	void OnDisable(){
		if(m_FakeObjParent == null)
			return;
		int count = m_FakeObjParent.childCount;
		for(int i = count - 1; i >= 0; --i)
		{
			if(m_FakeObjParent.GetChild(i))
			{
				DestroyImmediate(m_FakeObjParent.GetChild(i).gameObject);
			}
		}
	}
	
	void OnDestroy(){
		m_Instance = null;
	}
	
	/// <summary>
	/// Fills every widget from the fellow; a null fellow closes the window before any widget is
	/// touched.
	/// </summary>
	public void UpdateFellowTips(Fellow fellow)
	{
		if(fellow == null)
		{
			CloseWindow();
			return;
		}
		
		if(!fellow.IsValid()){
			CloseWindow();
		}
		
		m_Fellow = fellow;
		
		m_FellowName.text = fellow.GetDefaultName();
		m_FellowLevel.text = fellow.GetLevelStr();
		m_CallLevel.text = StrDictionary.GetClientDictionaryString("#{825}",fellow.GetCallLevel());
		m_GrowthRate.text = StrDictionary.GetClientDictionaryString("#{820}",fellow.GrowthRate);
		
		m_DouzhiAttr.text = StrDictionary.GetClientDictionaryString("#{816}",fellow.GetAttr_Douzhi());
		m_JiantiAttr.text = StrDictionary.GetClientDictionaryString("#{817}",fellow.GetAttr_Jianti());
		m_ZhongxinAttr.text = StrDictionary.GetClientDictionaryString("#{818}",fellow.GetAttr_Zhongxin());
		m_LingdongAttr.text = StrDictionary.GetClientDictionaryString("#{819}",fellow.GetAttr_Lingdong());
		
		m_DouzhiZz.text = StrDictionary.GetClientDictionaryString("#{812}",fellow.Zizhi_Douzhi);
		m_JiantiZz.text = StrDictionary.GetClientDictionaryString("#{813}",fellow.Zizhi_Jianti);
		m_ZhongxinZz.text = StrDictionary.GetClientDictionaryString("#{814}",fellow.Zizhi_Zhongxin);
		m_LingdongZz.text = StrDictionary.GetClientDictionaryString("#{815}",fellow.Zizhi_Lingdong);

        // Main is checked before assist, so an attribute reporting both gets the "zhu" sprite; an
        // attribute reporting neither has its flag hidden.
        if (m_Fellow.IsDouzhiMainAttr())
        {
            m_DouzhiFlagSprite.spriteName = "zhu";
            m_DouzhiFlagSprite.gameObject.SetActive(true);
        }
        else if (m_Fellow.IsDouzhiAssistAttr())
        {
            m_DouzhiFlagSprite.spriteName = "fu";
            m_DouzhiFlagSprite.gameObject.SetActive(true);
        }
        else
        {
            m_DouzhiFlagSprite.gameObject.SetActive(false);
        }

        if (m_Fellow.IsJiantiMainAttr())
        {
            m_JiantiFlagSprite.spriteName = "zhu";
            m_JiantiFlagSprite.gameObject.SetActive(true);
        }
        else if (m_Fellow.IsJiantiAssistAttr())
        {
            m_JiantiFlagSprite.spriteName = "fu";
            m_JiantiFlagSprite.gameObject.SetActive(true);
        }
        else
        {
            m_JiantiFlagSprite.gameObject.SetActive(false);
        }

        if (m_Fellow.IsZhongxinMainAttr())
        {
            m_ZhongxinFlagSprite.spriteName = "zhu";
            m_ZhongxinFlagSprite.gameObject.SetActive(true);
        }
        else if (m_Fellow.IsZhongxinAssistAttr())
        {
            m_ZhongxinFlagSprite.spriteName = "fu";
            m_ZhongxinFlagSprite.gameObject.SetActive(true);
        }
        else
        {
            m_ZhongxinFlagSprite.gameObject.SetActive(false);
        }

        if (m_Fellow.IsLingdongMainAttr())
        {
            m_LingdongFlagSprite.spriteName = "zhu";
            m_LingdongFlagSprite.gameObject.SetActive(true);
        }
        else if (m_Fellow.IsLingdongAssistAttr())
        {
            m_LingdongFlagSprite.spriteName = "fu";
            m_LingdongFlagSprite.gameObject.SetActive(true);
        }
        else
        {
            m_LingdongFlagSprite.gameObject.SetActive(false);
        }
		
		m_CombatValue.SetCombat(fellow.GetCombatValue());
		m_FellowStar.SetStarLevel(fellow.StarLevel);
		m_FellowClose.SetCloseLevel(fellow.GetCloseLevel());
		
		// Shown only when GetSamsara returns exactly 1.
		m_FlyFlag.gameObject.SetActive(fellow.GetSamsara() == 1);

        m_SpecialFlag.gameObject.SetActive(fellow.GetClassId() == (int)FellowClass.SPECIAL);
		
		// Slots with no matching entry in fellow.Skills are not reset and keep whatever an earlier
		// call put in them.
		int skillcount = m_SkillItems.Length;
		for(int i =0 ;i < skillcount; ++i)
		{
			if(m_SkillItems[i] != null)
			{
				if(i < fellow.Skills.Length)
				{
					m_SkillItems[i].Init_Skill(fellow.Skills[i], fellow);
				}
			}
		}

		UpdateFakeObj(fellow);

		// The link and power-up widgets follow the static mode of the latest Show request, not the
		// fellow passed in.
		m_LinkBtn.SetActive(staticShowType == ShowType.LinkBtn);

        if (staticShowType == ShowType.PowerUpTips)
        {
            // Allocated points appear as "+N" only beside main attributes, e.g. Point_Douzhi 12 on
            // a main Douzhi shows "+12"; other attributes get an empty label.
            m_DouzhiPoint.text =  fellow.IsDouzhiMainAttr() ? string.Format("+{0}", fellow.Point_Douzhi) : string.Empty;
            m_JiantiPoint.text =  fellow.IsJiantiMainAttr() ? string.Format("+{0}", fellow.Point_Jianti) : string.Empty;
            m_ZhongxinPoint.text = fellow.IsZhongxinMainAttr() ? string.Format("+{0}", fellow.Point_Zhongxin) : string.Empty;
            m_LingdongPoint.text = fellow.IsLingdongMainAttr() ? string.Format("+{0}", fellow.Point_Lingdong) : string.Empty;

            // Only the panel matching the requested power-up type is shown.
            m_PowerUpTips_Star.SetActive(staticPowerUpTipsType == PowerUpTips_PetLogic.ShowType.PetStar);
            m_PowerUpTips_Kiss.SetActive(staticPowerUpTipsType == PowerUpTips_PetLogic.ShowType.PetKiss);
            m_PowerUpTips_Skill.SetActive(staticPowerUpTipsType == PowerUpTips_PetLogic.ShowType.PetSkill);
            m_PowerUpTips_Train.SetActive(staticPowerUpTipsType == PowerUpTips_PetLogic.ShowType.PetTrain);
            m_PowerUpTips_Level.SetActive(staticPowerUpTipsType == PowerUpTips_PetLogic.ShowType.PetLevel);
        }
        else
        {
            m_DouzhiPoint.text = string.Empty;
            m_JiantiPoint.text = string.Empty;
            m_ZhongxinPoint.text = string.Empty;
            m_LingdongPoint.text = string.Empty;

            m_PowerUpTips_Star.SetActive(false);
            m_PowerUpTips_Kiss.SetActive(false);
            m_PowerUpTips_Skill.SetActive(false);
            m_PowerUpTips_Train.SetActive(false);
            m_PowerUpTips_Level.SetActive(false);
        }
	}
	
	/// <summary>
	/// Static, so it is shared across instances; it blocks a new model load until OnLoadedFakeObj
	/// reports that the previous load finished.
	/// </summary>
	static bool m_LoadingModel = false;
	
	public void UpdateFakeObj(Fellow fellow)
	{
		if(fellow == null)
			return;
		if(GameManager.CurActiveScene == null)
			return;
		if(m_LoadingModel)
			return;
		
		// Stays set until ObjManager invokes OnLoadedFakeObj.
		m_LoadingModel = true;
		
		if(m_FakeObjParent == null)
			return;
		int count = m_FakeObjParent.childCount;
		for(int i = count - 1; i >= 0; --i)
		{
			if(m_FakeObjParent.GetChild(i))
			{
				DestroyImmediate(m_FakeObjParent.GetChild(i).gameObject);
			}
		}
		
		// Besides destroying the parent's children, this also removes the model that ObjManager
		// tracks under FAKEOBJ_NAME.
		ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
		
		int id = fellow.GetFakeObjId();
		Obj_Fake fake = ObjManager.CreateFakeObj(id,FAKEOBJ_NAME,
		  m_FakeObjParent,16,OnLoadedFakeObj);
		
		if(fake != null)
		{
			// Points the mouse spin at the new model so dragging rotates it; if creation returns
			// null, the spin keeps its previous target.
			m_FakeObjSpin.target = fake.transform;
		}
	}
	
	public void OnLoadedFakeObj()
	{
		m_LoadingModel = false;
	}
	
	public void CloseWindow(){
		UIManager.CloseUI(UIInfo.PetTips);
	}
	
	/// <summary>
	/// Uses the fellow stored by the last Show call. Targets are tried in order: chat room, social
	/// chat window, loud speaker send panel, then the general chat input. The window closes
	/// afterward in every case where the fellow is valid.
	/// </summary>
	public void OnLinkBtnClick()
	{
		if(staticFellow == null) return;
		if(!staticFellow.IsValid()) return;

        if (ChatRoomChatController.Instance() != null)
        {
            ChatRoomChatController.SetTipsBtnLink(staticFellow);
        }
        else if (RelationController.Instance() != null && RelationController.Instance().IsChatWndOpenedInSocial())
        {
            if(RelationController.Instance().IsChatWndOpenedInSocial())
                RelationController.Instance().SetTipsBtnLink(staticFellow);
        }
        else if(LoudSpeakerWindow.Instance() != null
            && LoudSpeakerWindow.Instance().m_LoudSpeakerSend.activeSelf)
        {
            LoudSpeakerWindow.Instance().SetTipsBtnLink(staticFellow);
        }
        else
        {
            ChatInfoController.SetTipsBtnLink(staticFellow);
        }

		CloseWindow();
	}

    /// <summary>
    /// Written only by UpdateFellowTips, and cleared there unless the mode is PowerUpTips.
    /// </summary>
    public UILabel m_DouzhiPoint;
    public UILabel m_JiantiPoint;
    public UILabel m_ZhongxinPoint;
    public UILabel m_LingdongPoint;

    public GameObject m_PowerUpTips_Star;
    public GameObject m_PowerUpTips_Kiss;
    public GameObject m_PowerUpTips_Skill;
    public GameObject m_PowerUpTips_Train;
    public GameObject m_PowerUpTips_Level;
}
