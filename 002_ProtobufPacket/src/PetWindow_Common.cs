/*
 * Drives the pet panel's general page. It reads the fellow currently selected in PetController and
 * fills in the name, level, combat value, call buttons, PaoPao toggle, special flag and fly
 * controls, plus a rotatable 3D model of that fellow. UpdateData runs on enable and again on every
 * delFellowClick event; on disable the subscription is removed and the model destroyed. Button
 * handlers act on the fellow cached by the last UpdateData and check that it is still valid. They
 * then either send a CG_ request packet or open a confirmation box whose OK callback sends it. The
 * fly action chains three steps: level and experience checks, a confirmation, then a check for a
 * required item that either sends the request or sends the player to the shop.
 */
using UnityEngine;
using Games.Item;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;


public class PetWindow_Common : MonoBehaviour {

    /// <summary>
    /// Key passed to both CreateFakeObj and DestroyFakeObj, so a new model replaces the one made
    /// earlier under this name.
    /// </summary>
    public static string FAKEOBJ_NAME = "petcommon_fakeobj";

    public UILabel m_FellowName;
    public UILabel m_Level;
    public UISprite m_FlyFlag;
    public CombatValuePic m_CombatValueNumber;
    public UIButton m_CallButton;
    public UIButton m_UnCallButton;

    public GameObject m_ChangeNameObject;
    public UIInput m_NameInput;


    public SpinWithMouse m_FakeObjSpin;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;

    public UISprite m_SpecialFlag;
    public UIButton m_YouPaoPaoButton;
    public UIButton m_MeiPaoPaoButton;

    public UIButton m_FellowFlyButon;

    /// <summary>
    /// Model created by the last UpdateFakeObj; null if creation failed or none was made yet.
    /// </summary>
    Obj_Fake m_FakeObj;
    /// <summary>
    /// Fellow from the last UpdateData that found a selection; every click handler below acts on
    /// this one.
    /// </summary>
    Fellow m_CurFellow;

    /// <summary>
    /// Fills the page before subscribing, so it shows the current selection at once and then
    /// follows later selection changes.
    /// </summary>
    void OnEnable()
    {
        UpdateData();
        PetController.delFellowClick += UpdateData;
    }

    /// <summary>
    /// Removes the model and the handler, so a hidden page neither keeps its model in the scene nor
    /// reacts to selection clicks.
    /// </summary>
    void OnDisable()
    {
        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
        PetController.delFellowClick -= UpdateData;
    }

    /// <summary>
    /// With no PetController nothing changes. With a controller but no selected fellow, the labels,
    /// flags, fly button and model are hidden and combat shows 0.
    /// </summary>
    public void UpdateData()
    {
        if (PetController.Instance() != null)
        {
            Fellow fellow = PetController.Instance().m_CurSelectFellow;
            if (fellow != null)
            {
                m_CurFellow = fellow;

                UpdateName(fellow);
                UpdateLevel(fellow);
                UpdateCallButton(fellow);
                UpdateShowPaoPao();
                m_CombatValueNumber.SetCombat(fellow.GetCombatValue());
                UpdateFakeObj(fellow);
                UpdateFellowFly(fellow);
                // The special flag appears only for class id 2.
                m_SpecialFlag.gameObject.SetActive(fellow.GetClassId() == 2);
            }
            else
            {
                m_FellowName.gameObject.SetActive(false);
                m_Level.gameObject.SetActive(false);
                m_FlyFlag.gameObject.SetActive(false);
                m_CombatValueNumber.SetCombat(0);
                ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
                m_SpecialFlag.gameObject.SetActive(false);
                m_FellowFlyButon.gameObject.SetActive(false);
            }
        }
    }

    public void UpdateName(Fellow fellow)
    {
        if (fellow == null)
        {
            return;
        }
        m_FellowName.text = fellow.Name;
        m_FellowName.gameObject.SetActive(true);      
    }

    public void UpdateLevel(Fellow fellow)
    {
        if (fellow == null)
        {
            return;
        }

        int level = fellow.Level;
        int tier = 0;
        int realLevel = 0;
        // CalcSamsara splits the stored level into a tier and the level within it; the tier only
        // picks which of two dictionary strings formats the shown number.
        Utils.CalcSamsara(level, ref tier, ref realLevel);
        if (tier == 0)
        {
            m_Level.text = StrDictionary.GetClientDictionaryString("#{161}", realLevel);
        }
        else
        {
            m_Level.text = StrDictionary.GetClientDictionaryString("#{987}", realLevel);
        }

        m_Level.gameObject.SetActive(true);
    }

    public void UpdateCallButton(Fellow fellow)
    {
        if (fellow == null)
        {
            return;
        }

        // Exactly one of the call and uncall buttons is visible, matching the fellow's Called
        // state.
        if (fellow.Called)
        {
            m_CallButton.gameObject.SetActive(false);
            m_UnCallButton.gameObject.SetActive(true);
        }
        else
        {
            m_CallButton.gameObject.SetActive(true);
            m_UnCallButton.gameObject.SetActive(false);
        }
    }

    public void UpdateShowPaoPao()
    {
        // The two buttons mirror the stored preference, one visible while it is on and the other
        // while it is off; the click handlers flip the preference and call this again.
        if (PlayerPreferenceData.ShowFellowPaoPao)
        {
            m_YouPaoPaoButton.gameObject.SetActive(true);
            m_MeiPaoPaoButton.gameObject.SetActive(false);
        }
        else
        {
            m_YouPaoPaoButton.gameObject.SetActive(false);
            m_MeiPaoPaoButton.gameObject.SetActive(true);
        }
    }

    public void UpdateFellowFly(Fellow fellow)
    {
        if(fellow == null)
        {
            return;
        }

        // The flag marks a fellow whose samsara is 1. The button starts hidden and is shown only
        // when the config flag is on, a main player exists with samsara 1, and the fellow's
        // samsara is still 0.
        m_FlyFlag.gameObject.SetActive(fellow.GetSamsara() == 1);
        m_FellowFlyButon.gameObject.SetActive(false);
        if (ObjManager.MainPlayer != null && GlobeVar._GameConfig.m_bOpenFellowFly)
        {
            if(ObjManager.MainPlayer.Samsara == 1 && fellow.GetSamsara() == 0)
            {
                m_FellowFlyButon.gameObject.SetActive(true);
            }
        }
    }

    public void UpdateFakeObj(Fellow fellow)
    {
        if (fellow == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        // The previous model under this name is removed before the new one is made, so each call
        // rebuilds it even for the same fellow.
        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
        int fakeobjId = fellow.GetFakeObjId();
        AvatarLoadInfo load = new AvatarLoadInfo();
        // The body model depends on both the fellow's data id and its star level.
        load.m_BodyId = Fellow.GetFellowModleId(fellow.DataId, fellow.StarLevel);
        m_FakeObj = ObjManager.CreateFakeObj(fakeobjId, load, -1, FAKEOBJ_NAME);


        if (m_FakeObj != null)
        {
            // Points the drag-to-rotate component at the new model and fits the model view to the
            // rectangle between the two corner transforms.
            m_FakeObjSpin.target = m_FakeObj.transform;
            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
        }

    }

	public void OnClickChangeName_Open()
	{
		if (m_CurFellow != null && m_CurFellow.IsValid())
		{
			m_ChangeNameObject.SetActive(true);
		}
	}

	public void OnClickChangeName_Cancel()
	{
		m_ChangeNameObject.SetActive(false);
		m_NameInput.value = string.Empty;
	}

	public void OnClickChangeName_OK()
	{
		if (m_CurFellow != null && m_CurFellow.IsValid())
		{
			string name = m_NameInput.value;
			// Empty names and names whose estimated UI length exceeds 10 get the same notice and
			// nothing is sent; a name estimated at 12 is rejected.
			if (name.Length <= 0)
			{
				Utils.CentreNotice(772, false);
				return;
			}

			int length = Utils.GetUIStringProbableLength(name);
			if (length > 10)
			{
				Utils.CentreNotice(772, false);
				return;
			}

			CG_CHANGE_FELLOW_NAME_PAK packet = new CG_CHANGE_FELLOW_NAME_PAK();
			packet.data.fellowguid = m_CurFellow.Guid;
			packet.data.name = name;
			packet.SendPacket();

			// The input is cleared and closed right after sending, without waiting for a server
			// reply.
			m_NameInput.value = string.Empty;
			m_ChangeNameObject.SetActive(false);
		}
	}

    //放生
    public void OnClickRelease()
    {
        if (m_CurFellow != null && m_CurFellow.IsValid())
        {
            // The fellow's name is passed twice, followed by its combat value and level, as
            // arguments to the dictionary string.
            string msg = StrDictionary.GetClientDictionaryString("#{851}", m_CurFellow.Name, m_CurFellow.Name, m_CurFellow.GetCombatValue(), m_CurFellow.Level);
            MessageBoxController.OpenOKCancelBox(msg, string.Empty, OnClickRelease_OK, null);
        }
    }

    /// <summary>
    /// Runs from the confirmation box and checks validity again, since the selection can change
    /// through delFellowClick while the box is open.
    /// </summary>
    public void OnClickRelease_OK()
    {
        if (m_CurFellow != null && m_CurFellow.IsValid())
        {
            CG_RELEASE_FELLOW_PAK packet = new CG_RELEASE_FELLOW_PAK();
            packet.data.fellowguid = m_CurFellow.Guid;
            packet.SendPacket();
        }
    }

	//召唤宝宝
	public void OnClickCall()
	{
		if (m_CurFellow != null && m_CurFellow.IsValid())
		{
			CG_CALL_FELLOW_PAK Packet = new CG_CALL_FELLOW_PAK();
            Packet.data.guid = m_CurFellow.Guid;
			Packet.SendPacket();
		}
	}
	public void OnClickUnCall()
	{
		if (m_CurFellow != null && m_CurFellow.IsValid())
		{
			CG_UNCALL_FELLOW_PAK Packet = new CG_UNCALL_FELLOW_PAK();
            Packet.data.guid = m_CurFellow.Guid;
			Packet.SendPacket();
		}
	}



    public void OnClickFakeObj()
    {
        if (m_FakeObj != null)
        {
            m_FakeObj.PlayAnimation(91);
        }
    }

    public void OnClickClosePaoPao()
    {
        // Stores the preference first, so UpdateShowPaoPao reads the new value when swapping the
        // buttons.
        PlayerPreferenceData.ShowFellowPaoPao = false;
        UpdateShowPaoPao();
        Utils.CentreNotice(5770);
    }

    public void OnClickOpenPaoPao()
    {
        PlayerPreferenceData.ShowFellowPaoPao = true;
        UpdateShowPaoPao();
        Utils.CentreNotice(5771);
    }

    public void OnClickFellowFly()
    {
        if (m_CurFellow != null && m_CurFellow.IsValid())
        {
            // The fellow must sit exactly at SAMSARA_1_MAX_LEVEL. When the level-up row for that
            // level exists, it must also hold at least that row's FellowExpNeed experience;
            // otherwise notice 809 is shown and no box opens.
            if (m_CurFellow.Level != GlobeVar.SAMSARA_1_MAX_LEVEL)
            {
                Utils.CentreNotice(809);
                return;
            }

            Tab_LevelUp levelup = TableManager.GetLevelUpByID(GlobeVar.SAMSARA_1_MAX_LEVEL, 0);
            if(levelup != null && m_CurFellow.Exp < levelup.FellowExpNeed)
            {
                Utils.CentreNotice(809);
                return;
            }

            MessageBoxController.OpenOKCancelBox(7972,
                                                    -1,
                                                    OnClickFellowFlyOK);

        }
    }

    public void OnClickFellowFlyOK()
    {
        if (m_CurFellow != null && m_CurFellow.IsValid())
        {
            // Needs at least one item 15350 in the backpack; with none, the box offers to buy it
            // instead of sending the request.
            int count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(15350);
            if (count <= 0)
            {
                MessageBoxController.OpenOKCancelBox(7978, 
                                                    -1,
                                                    delegate { OnClickFellowFlyBuyItemOk(15350); });
            }
            else
            {                
                OnClickFellowFlyOKOK();
            } 
        }
    }

    public void OnClickFellowFlyBuyItemOk(int itemId)
    {
        // A temporary Item with only DataID set is used just to look up the display name for the
        // shop search.
        Item searchedItem = new Item();
        searchedItem.DataID = itemId;
        YuanBaoShopWindow.SetDefaultSearchWords(searchedItem.GetName());
        ShoppingMallController.ShowShangCheng();
        // Before returning, stores the BASE tab and the current fellow's guid in PetController
        // statics and registers OpenUIWithTab as UIManager's after-start callback.
        PetController.s_tabpage = PetController.TABPAGE.BASE;
        if (m_CurFellow != null)
        {
            PetController.s_selectguid = m_CurFellow.Guid;
        }
        UIManager.m_delAfterStart = PetController.OpenUIWithTab;
    }

    /// <summary>
    /// Last step of the fly chain, reached from OnClickFellowFlyOK when the item is present; sends
    /// the request for the fellow that is valid at that moment.
    /// </summary>
    public void OnClickFellowFlyOKOK()
    { 
        if (m_CurFellow != null && m_CurFellow.IsValid())
        {          
            CG_FELLOW_FLY_PAK packet = new CG_FELLOW_FLY_PAK();
            packet.data.fellowguid = m_CurFellow.Guid;
            packet.SendPacket();
        }
    }
}
