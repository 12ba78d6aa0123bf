/*
 * Runs a Unity UI panel that lists fellows in a grid, shows the stat ranges and skills of the
 * selected one, displays a rotatable preview model and shows the player's catch-item counts.
 * Enabling the panel rebuilds the grid with normal fellows, selects the first entry and refreshes
 * the item counts. While enabled, it stays subscribed to backpack changes. UpdateFellowAttr fills
 * the labels and then calls UpdateFakeObj, which replaces the preview model. A static instance,
 * set in Awake and cleared in OnDestroy, exposes the panel to other code.
 */
using System;
using System.Collections.Generic;
using Games.Item;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

/// <summary>
/// window_Fellow_handbook
/// </summary>
public class PetWindow_Picture : MonoBehaviour
{
    /// <summary>
    /// The preview model is created and destroyed under this one name, so each destroy call removes
    /// whatever preview the panel last spawned.
    /// </summary>
    public static string FAKEOBJ_NAME = "petpicture_fakeobj";
    /// <summary>
	/// scrollView and grid
	/// </summary>
    public UIGrid m_PictureGrid;
	public PetPictureItem m_PetPictureItem;
    /// <summary>
    /// Entries are appended here as UpdateFellowPicture creates them, and OnClickFellowPicture
    /// searches this list to update the selection highlight.
    /// </summary>
    List<PetPictureItem> m_PetPictureObjects = new List<PetPictureItem>();
    public SpinWithMouse m_FakeObjSpin;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;
    ///<summary>
    ///fellow attribute
    ///</summary>
	public UILabel m_FellowName;
	public UILabel m_CallLevel;
	public UILabel m_GrowthRate;
	public UILabel m_DouzhiZz;
	public UILabel m_JiantiZz;
	public UILabel m_ZhongxinZz;
	public UILabel m_LingdongZz;
    public UILabel m_CatchDesc;
    public UILabel m_CurItemNum;
    public UILabel m_FreeItemNum;
    public PetSkillItem[] m_SkillItems;
    public TweenRotation m_CatchItemTween;
    public UILabel m_TypeLabel;
    public UISprite m_CatchItemSprite;
    public UISprite m_HuanHunItemSprite;
    public TweenRotation m_HuanHunItemTween;
    static PetWindow_Picture m_Instance = null;
    /// <summary>
    /// Returns null before Awake has run and after OnDestroy.
    /// </summary>
    public static PetWindow_Picture Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// fake obj
    /// </summary>
    Obj_Fake m_FellowFakeObj = null;
    /// <summary>
    /// fellow
    /// </summary>
    int m_CurFellowId = -1;
    /// <summary>
    /// Grid position that is auto-selected when the list is rebuilt; both tab handlers reset it to
    /// 0.
    /// </summary>
    int m_CurSelectIndex = 0;
    void Awake()
    {
        m_Instance = this;
    }

    void OnEnable()
    {
        // Rebuilds the grid and selection first, then refreshes counts, so the panel is complete
        // before the backpack callback is attached.
        OnClickNormal();
        UpdateCatchItem();

        PlayerData.delegateBackPackItemChanged += UpdateCatchItem;
    }

    void OnDisable()
    {
        // Pairs with OnEnable, so the preview does not outlive the panel and repeated enable
        // cycles never stack duplicate handlers.
        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
        PlayerData.delegateBackPackItemChanged -= UpdateCatchItem;
    }
    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <param name="special"></param>
    public void UpdateFellowPicture(bool special)
    {
        List<int> fellowIds = new List<int>();
        // Each table key maps to a list of rows, and only the first row of each list decides
        // visibility and tab.
        Dictionary<int, List<Tab_FellowAttr>> datas = TableManager.GetFellowAttr();
        foreach (var item in datas)
        {
            Tab_FellowAttr data = item.Value[0];
            if (data != null && data.IsShow == 1)
            {
                // Special mode keeps ClassId 2 and normal mode keeps ClassId 1; rows with IsShow
                // other than 1, or any other class id, appear in neither tab.
                if (special)
                {
                    if (data.ClassId == 2)
                    {
                        fellowIds.Add(data.Id);
                    }
                }
                else
                {
                    if (data.ClassId == 1)
                    {
                        fellowIds.Add(data.Id);
                    }
                }
            }
        }
        // Blanks the labels, skill slots and preview before rebuilding, so an empty list leaves
        // the panel cleared.
        UpdateFellowAttr(-1);

        Utils.CleanGrid(m_PictureGrid.gameObject);
        for (int i = 0; i < fellowIds.Count; i++)
        {
            // Children are named from 1000 upward, for example index 0 becomes "1000" and index 12
            // becomes "1012".
            GameObject newGO = AssetManager.InstantiateObjToParent(m_PetPictureItem.gameObject, m_PictureGrid.gameObject.transform, (i+1000).ToString());
            if (newGO != null)
            {
                PetPictureItem item = newGO.GetComponent<PetPictureItem>();
                if (item != null)
                {
                    item.Init_Fellow(fellowIds[i]);
                    m_PetPictureObjects.Add(item);
                    // Only the entry at m_CurSelectIndex gets its click handler invoked, and only
                    // after Init_Fellow has given it its id.
                    if (i == m_CurSelectIndex)
                    {
                        item.OnFellowClick();
                    }
                }
            }
        }
        m_PictureGrid.Reposition();
    }
    

    /// <summary>
    /// update fellow attributte
    /// </summary>
    /// <param name="fellowId"></param>
    public void UpdateFellowAttr(int fellowId)
    {
        // -1 means "nothing selected" and clears every field instead of looking up data.
        if (fellowId == -1)
        {
            m_FellowName.text = String.Empty;
            m_CallLevel.text = String.Empty;
            m_GrowthRate.text = String.Empty;
            m_DouzhiZz.text = String.Empty;
            m_JiantiZz.text = String.Empty;
            m_ZhongxinZz.text = String.Empty;
            m_LingdongZz.text = String.Empty;
            m_CatchDesc.text = String.Empty;
            m_TypeLabel.text = String.Empty;
            for (int i = 0; i < m_SkillItems.Length; i++)
            {
                if (m_SkillItems[i] != null)
                {
                    m_SkillItems[i].Init_Empty();
                }
            }

            ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
            return;
        }
        m_CurFellowId = fellowId;
        // A temporary Fellow with only DataId set supplies the name, call level, catch text and
        // skills.
        Fellow pet = new Fellow();
        pet.DataId = fellowId;
        m_FellowName.text = pet.GetDefaultName();
        m_CallLevel.text = StrDictionary.GetClientDictionaryString("#{825}", pet.GetCallLevel());//召唤等级
        // Each stat is shown as a "min-max" range built from the static table lookups; for
        // example, 10 and 25 become "10-25" before being inserted into the dictionary string.
        string totalGrowth = String.Format("{0}-{1}", Fellow.GetTotalMinGrowth(fellowId), Fellow.GetTotalMaxGrowth(fellowId));
        m_GrowthRate.text = StrDictionary.GetClientDictionaryString("#{820}", totalGrowth);//基础成长
        string totalDouzhi = String.Format("{0}-{1}", Fellow.GetTotalMinDouzhi(fellowId), Fellow.GetTotalMaxDouzhi(fellowId));
        m_DouzhiZz.text = StrDictionary.GetClientDictionaryString("#{812}", totalDouzhi);//斗智资质
        string totalJianti = String.Format("{0}-{1}", Fellow.GetTotalMinJianti(fellowId), Fellow.GetTotalMaxJianti(fellowId));
        m_JiantiZz.text = StrDictionary.GetClientDictionaryString("#{813}", totalJianti);//健体资质
        string totalZhongxin = String.Format("{0}-{1}", Fellow.GetTotalMinZhongxin(fellowId), Fellow.GetTotalMaxZhongxin(fellowId));
        m_ZhongxinZz.text = StrDictionary.GetClientDictionaryString("#{814}", totalZhongxin);//忠心资质
        string totalLingdong = String.Format("{0}-{1}", Fellow.GetTotalMinLingdong(fellowId), Fellow.GetTotalMaxLingdong(fellowId));
        m_LingdongZz.text = StrDictionary.GetClientDictionaryString("#{815}", totalLingdong);//灵动资质
        m_CatchDesc.text = StrDictionary.GetClientDictionaryString("#{835}", pet.GetCatchDesc());//捕获描述
        m_TypeLabel.text = Fellow.GetFellowTypeString(fellowId);//类型
        // Fills slots up to the shorter of the two arrays.
        for (int i = 0; i < m_SkillItems.Length && i < pet.Skills.Length; i++)
        {
            if (m_SkillItems[i] != null)
            {
                m_SkillItems[i].Init_Skill(pet.Skills[i], null);
            }
        }
        UpdateFakeObj(fellowId);
    }
    /// <summary>
    /// update fellow modle
    /// </summary>
    /// <param name="fellowId"></param>
    public void UpdateFakeObj(int fellowId)
    {
        if (fellowId == -1)
            return;

        // Without an active scene no preview is built, but the labels set by the caller remain.
        if (GameManager.CurActiveScene == null)
            return;

        Fellow tmpPet = new Fellow();
        tmpPet.DataId = fellowId;
        
        // The previous preview is destroyed before creating the new one, so at most one model
        // exists under FAKEOBJ_NAME.
        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
        int fakeObjId = tmpPet.GetFakeObjId();

        AvatarLoadInfo dataAvatar = new AvatarLoadInfo();
        // The body model is chosen from the data id together with the star level of a freshly
        // created Fellow.
        dataAvatar.m_BodyId = Fellow.GetFellowModleId(tmpPet.DataId,tmpPet.StarLevel);
        m_FellowFakeObj = ObjManager.CreateFakeObj(fakeObjId, dataAvatar, -1, FAKEOBJ_NAME, null, 16,-1,null,true);
        if (m_FellowFakeObj != null)
            {
            // The spin control is pointed at the new model, and the scene view is fitted to the
            // rectangle between the two corner transforms.
            m_FakeObjSpin.target = m_FellowFakeObj.transform;
            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
        }

    }

    public void UpdateCatchItem()
    {
        int freeItemNum = GameManager.PlayerDataPool.FellowCatchItemLeftTimes;
        // The MainPlayer check guards against no player being present; at or above the configured
        // level, the HuanHun sprite and text replace the catch-item ones.
        if (ObjManager.MainPlayer && ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_OpenFellowReceiveItemReplaceLevel)
        {
            m_CatchItemSprite.gameObject.SetActive(false);
            m_HuanHunItemSprite.gameObject.SetActive(true);
            // Both branches format the remaining free count with 5 as the second argument.
            m_FreeItemNum.text = StrDictionary.GetClientDictionaryString("#{7471}", freeItemNum,5);//领取灵兽幻魂数量
        }
        else
        {
            m_CatchItemSprite.gameObject.SetActive(true);
            m_HuanHunItemSprite.gameObject.SetActive(false);
            m_FreeItemNum.text = StrDictionary.GetClientDictionaryString("#{1197}", freeItemNum, 5);//数量
        }

        // The item tweens animate only while free items remain to be collected.
        if (freeItemNum > 0)
        {
            m_CatchItemTween.enabled = true;
            m_HuanHunItemTween.enabled = true;
        }
        else
        {
            m_CatchItemTween.enabled = false;
            m_HuanHunItemTween.enabled = false;
        }
        // Counts backpack items with data id 15000, the same id OnClickBuy searches for in the
        // shop.
        int num = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(15000);
        m_CurItemNum.text = StrDictionary.GetClientDictionaryString("#{1198}", num);//数量
    }
    /// <summary>
    /// external event
    /// </summary>
    public void OnClickGetItem()
    {
        // Sends the request only; the labels change when the backpack-change callback fires or the
        // panel is re-enabled.
        CG_GET_FELLOW_CATCHITEM_PAK pak = new CG_GET_FELLOW_CATCHITEM_PAK();
        pak.SendPacket();
    }

    public void OnClickFellowPicture(int fellowId)
    {
        if (fellowId == -1)
            return;
        // Every entry is visited, so the matching one is highlighted and all others are cleared;
        // an unknown id leaves all entries deselected and the attributes unchanged.
        for (int i = 0; i < m_PetPictureObjects.Count; i++)
        {
            PetPictureItem item = m_PetPictureObjects[i];
            if (item != null)
            {
                int id = item.GetFellowId();
                if (id == fellowId)
                {
                    item.SetChoose(true);
                    UpdateFellowAttr(fellowId);
                    continue;
                }
                else
                {
                    item.SetChoose(false);
                }
            }
        }
    }

    //normal and special pet
    public void OnClickNormal()
    {
        // Resetting to 0 makes the rebuild select the first fellow of the chosen tab.
        m_CurSelectIndex = 0;
        UpdateFellowPicture(false);
    }
    public void OnClickSpecial()
    {
        m_CurSelectIndex = 0;
        UpdateFellowPicture(true);
    }

    public void OnClickBuy()
    {
        // Pre-fills the shop search with the name of item 15000 and opens the mall. It then
        // records the picture tab and stores PetController.OpenUIWithTab in
        // UIManager.m_delAfterStart.
        YuanBaoShopWindow.SetDefaultSearchWords(new Item { DataID = 15000 }.GetName());
        ShoppingMallController.ShowShangCheng();
        PetController.s_tabpage = global::PetController.TABPAGE.PICTURE;
        UIManager.m_delAfterStart = PetController.OpenUIWithTab;
      
    }

    public void OnClickFakeObj()
    {
        // The animation is played only while a preview model exists.
        if (m_FellowFakeObj != null)
        {
            m_FellowFakeObj.PlayAnimation(91);
        }
    }

    public void OnClickTypeInfo()
    {
        // Shows the help text from dictionary entry #{6304} as a small tip with an empty second
        // string.
        HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{6304}"), String.Empty, HelpTipsInfo.Small);
    }
}
