/*
 * Queues item notices and shows them one at a time in a small prompt window, with an action button
 * for equipping, using, socketing a gem or activating a talisman. AddItemPrompt appends to a
 * static queue and opens the window, which always displays the head entry. ShowPromptOver drops
 * the head and shows the next entry, or closes the window when the queue is empty. Invoke and
 * InvokeRepeating timers advance the queue, so button and close paths cancel them before moving
 * on. Update re-checks the queue after each addition and removes entries whose item left the
 * backpack or is no longer worth suggesting.
 */
using UnityEngine;
using System;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;
using Games.Item;
using System.Collections.Generic;

/// <summary>
/// Pairs a queued item with the kind of prompt to show for it; the item is later re-checked against
/// the backpack by its Guid.
/// </summary>
public class ItemPrompt
{
    public Item m_Item;
	public ItemPromptController.PromptType m_PromptType;
    public ItemPrompt(Item item, ItemPromptController.PromptType ePromptType)
    {
        m_Item = item;
		m_PromptType = ePromptType;
    }
}

public class ItemPromptController : MonoBehaviour 
{
    /// <summary>
    /// Seconds that a prompt without an action button stays up.
    /// </summary>
    private const int ShowDuration = 3;
    /// <summary>
    /// Seconds that a prompt with an action button stays up before the queue moves on.
    /// </summary>
    private const int ShowDuration_CanClick = 15;
    /// <summary>
    /// Length of the auto-equip countdown, in one-second ticks.
    /// </summary>
    private const int ShowDuration_Equip_AutoUse = 15;
    /// <summary>
    /// Players at this level or below have an equippable item put on automatically when the
    /// countdown ends.
    /// </summary>
    private const int EquipAutoUseLevel = 20;

    public enum PromptType
    {
        Equip,
		ItemRemind,// 物品获得提示
		ItemUse,// 需要使用物品的提示
        GemPut,// 比当前宝石更好的镶嵌提示
    }
	
    private static ItemPromptController m_Instance = null;
    public static ItemPromptController Instance()
    {
        return m_Instance;
    }
	
    public GameObject m_FirstChild;
    public ItemSlotLogic m_ItemSlot;
    public UILabel m_NameLabel;
    public UILabel m_BtnLabel;
    public GameObject m_OpBtn;
    public UISprite m_BGSprite;

    /// <summary>
    /// Static, so entries outlive the window; HandleChangeScene reopens the window while any
    /// remain.
    /// </summary>
    private static List<ItemPrompt> m_ItemPromptList = new List<ItemPrompt>();
    /// <summary>
    /// Set only by AddItemPrompt and cleared by the next Update, so validation runs at most once
    /// per frame however many items arrive.
    /// </summary>
    private static bool m_ListChange = false;

    void Awake()
    {
        m_Instance = this;
    }

    void Update()
    {
        if (m_ListChange)
        {
            ItemListValidator();
            m_ListChange = false;
        }
    }
	
	void OnEnable()
	{
		// Each opening resumes at the current head of the queue.
		ShowNextPrompt();
	}

    void OnDestroy()
    {
        m_Instance = null;
    }

    public static void HandleChangeScene()
    {
        if (m_ItemPromptList.Count > 0)
        {
            UIManager.ShowUI(UIInfo.ItemPrompt);
        }
    }
	
    /// <summary>
    /// Collects stale entries first, so the queue is not modified while it is being scanned.
    /// </summary>
    private List<ItemPrompt> m_RemoveList = new List<ItemPrompt>();
    private void ItemListValidator()
    {
        if (m_ItemPromptList.Count <= 0)
        {
            return;
        }

        m_RemoveList.Clear();
        bool bChangeCurrent = false;
		
        // Every prompt type is dropped once its item leaves the backpack. Equip entries must also
        // still beat what is worn, and GemPut entries must still improve some socket.
        for (int i = 0; i < m_ItemPromptList.Count; i++ )
        {
            if (m_ItemPromptList[i].m_PromptType == PromptType.Equip)
            {
                if (m_ItemPromptList[i].m_Item == null || m_ItemPromptList[i].m_Item.IsBetterThanCurEquipNaked() <= 0
                    || GameManager.PlayerDataPool.BackPack.GetItemByGuid(m_ItemPromptList[i].m_Item.Guid) == null)
                {
                    // Only removing index 0 changes what is on screen, so only that case resets
                    // the timers and redraws.
                    if (i == 0)
                    {
                        bChangeCurrent = true;
                    }

                    m_RemoveList.Add(m_ItemPromptList[i]);
                }
            }
			else if(m_ItemPromptList[i].m_PromptType == PromptType.ItemUse)
			{
                if (m_ItemPromptList[i].m_Item == null || GameManager.PlayerDataPool.BackPack.GetItemByGuid(m_ItemPromptList[i].m_Item.Guid) == null)
                {
                    if (i == 0)
                    {
                        bChangeCurrent = true;
                    }

                    m_RemoveList.Add(m_ItemPromptList[i]);
                }
			}
			else if(m_ItemPromptList[i].m_PromptType == PromptType.ItemRemind)
			{
                if (m_ItemPromptList[i].m_Item == null || GameManager.PlayerDataPool.BackPack.GetItemByGuid(m_ItemPromptList[i].m_Item.Guid) == null)
                {
                    if (i == 0)
                    {
                        bChangeCurrent = true;
                    }

                    m_RemoveList.Add(m_ItemPromptList[i]);
                }
			}
            else if (m_ItemPromptList[i].m_PromptType == PromptType.GemPut)
            {
                int nEquipSlotIndex = 0;
                int nSlotIndex = 0;
                if (m_ItemPromptList[i].m_Item == null
                    || !GemData.IsBetterThanSlot(m_ItemPromptList[i].m_Item, ref nEquipSlotIndex, ref nSlotIndex)
                    || GameManager.PlayerDataPool.BackPack.GetItemByGuid(m_ItemPromptList[i].m_Item.Guid) == null)
                {
                    if (i == 0)
                    {
                        bChangeCurrent = true;
                    }

                    m_RemoveList.Add(m_ItemPromptList[i]);
                }
            }
        }

        for (int i = 0; i < m_RemoveList.Count; i++)
        {
            m_ItemPromptList.Remove(m_RemoveList[i]);
        }

        if (bChangeCurrent)
        {
            // Both the display timer and any auto-use countdown of the old head are cancelled here.
            CancelInvoke("ShowPromptAutoUse");
            CancelInvoke("ShowPromptOver");

            if (m_ItemPromptList.Count > 0)
            {
                ShowNextPrompt();
            }
            else
            {
                m_FirstChild.SetActive(false);
                UIManager.CloseUI(UIInfo.ItemPrompt);
            }
        }
    }

    public static void AddItemPrompt(Item item, PromptType ePromptType)
    {
        if (item == null || !item.IsValid())
        {
            return;
        }

        // A gem that would not improve any socket is still announced, but as a plain remind prompt
        // without the socket button.
        if (ePromptType == PromptType.GemPut)
        {
            int nEquipSlotIndex = 0;
            int nSlotIndex = 0;
            if (!GemData.IsBetterThanSlot(item, ref nEquipSlotIndex, ref nSlotIndex))
            {
                ePromptType = PromptType.ItemRemind;
            }
        }

        for (int i = 0; i < m_ItemPromptList.Count; ++i )
        {
            // A new item whose DataID matches an ItemRemind entry already queued is dropped,
            // whatever its own prompt type; entries of other types are not compared.
            if (m_ItemPromptList[i].m_Item == null || !m_ItemPromptList[i].m_Item.IsValid())
            {
                continue;
            }

            // 相同物品只显示一个
            if (m_ItemPromptList[i].m_PromptType == PromptType.ItemRemind
                && m_ItemPromptList[i].m_Item.DataID == item.DataID)
            {
                return;
            }
        }

        ItemPrompt peItem = new ItemPrompt(item, ePromptType);
        m_ItemPromptList.Add(peItem);
        m_ListChange = true;
        
        // If the window is already open, the new entry waits behind the current head; otherwise
        // opening the window triggers OnEnable, which shows the head.
        if (Instance() == null)
        {
            UIManager.ShowUI(UIInfo.ItemPrompt);
        }
    }
	
    private void ShowNextPrompt()
    {
        if (null == ObjManager.MainPlayer)
        {
            // Display is held until the main player exists, polling through WaitMainPlayer.
            StartCoroutine(WaitMainPlayer());
            return;
        }

        ShowPrompt();
    }
	
    IEnumerator<WaitForSeconds> WaitMainPlayer()
    {
        // Polls up to 10 times at 0.5 s intervals, about five seconds in all, then shows the
        // prompt whether or not the player appeared.
        int time = 10;
        while(time-- > 0)
        {
            if(ObjManager.MainPlayer!=null)
            {
                break;
            }
            
            yield return new WaitForSeconds(0.5f);
        }

        ShowPrompt();
        yield return null;
    }

    private void ShowPrompt()
    {
        // Skips unusable head entries and stops at the first one it displays.
        while(m_ItemPromptList.Count > 0)
        {
            if (m_ItemPromptList[0].m_Item == null)
            {
                m_ItemPromptList.RemoveAt(0);
                continue;
            }
            
            if (m_ItemPromptList[0].m_PromptType  == PromptType.Equip)
            {
                // 判断当前是否可以显示提示（如果该物品已经比当前穿上的装备弱的话将不显示）
                if (m_ItemPromptList[0].m_Item.IsBetterThanCurEquipNaked() <= 0)
                {
                    m_ItemPromptList.RemoveAt(0);
                    continue;
                }
                
                m_FirstChild.SetActive(true);
                m_ItemSlot.InitInfo_Item(m_ItemPromptList[0].m_Item.DataID, new ItemSlotLogic.OnClick(ShowTooltips), string.Empty);
                m_NameLabel.text = m_ItemPromptList[0].m_Item.GetName();
                
                // Items that can't be equipped are shown without a button and dismissed after
                // ShowDuration.
                if (!m_ItemPromptList[0].m_Item.IsCanEquip())
                {
                    m_OpBtn.SetActive(false);
                    m_BGSprite.spriteName = "get05";
                    m_BGSprite.MakePixelPerfect();

                    this.Invoke("ShowPromptOver", ShowDuration);
                }
                else
                {
                    m_OpBtn.SetActive(true);
                    m_BGSprite.spriteName = "get";
                    m_BGSprite.MakePixelPerfect();

                    // Low-level players get an automatic equip instead of a timeout, with
                    // ShowPromptAutoUse ticking every second from time zero.
                    if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level <= EquipAutoUseLevel)
                    {
                        // Starting at -1 makes the first tick read 0, so the label shows the full
                        // 15.
                        m_EquipAutoUseTime = -1;
                        this.InvokeRepeating("ShowPromptAutoUse", 0, 1);
                    }
                    else
                    {
                        m_BtnLabel.text = StrDictionary.GetClientDictionaryString("#{196}");
                        this.Invoke("ShowPromptOver", ShowDuration_CanClick);
                    }
                }
                break;
            }
			else if(m_ItemPromptList[0].m_PromptType == PromptType.ItemUse)
			{
                m_FirstChild.SetActive(true);
                m_ItemSlot.InitInfo_Item(m_ItemPromptList[0].m_Item.DataID, new ItemSlotLogic.OnClick(ShowTooltips), string.Empty);
                m_NameLabel.text = m_ItemPromptList[0].m_Item.GetName();

                m_BtnLabel.text = StrDictionary.GetClientDictionaryString("#{1187}");
                m_OpBtn.SetActive(true);
                m_BGSprite.spriteName = "get";
                m_BGSprite.MakePixelPerfect();

                this.Invoke("ShowPromptOver", ShowDuration_CanClick);
                break;
			}
			else if (m_ItemPromptList[0].m_PromptType == PromptType.ItemRemind)
			{
                m_FirstChild.SetActive(true);
                m_ItemSlot.InitInfo_Item(m_ItemPromptList[0].m_Item.DataID, new ItemSlotLogic.OnClick(ShowTooltips), string.Empty);
                m_NameLabel.text = m_ItemPromptList[0].m_Item.GetName();
                
                m_OpBtn.SetActive(false);
                m_BGSprite.spriteName = "get05";
                m_BGSprite.MakePixelPerfect();
                
                // A talisman gets an activation button only when slot 9 of the equipment pack
                // holds a valid item, the table marks the talisman trainable and it is not yet
                // collected.
                if (m_ItemPromptList[0].m_Item.IsTalisman())
                {
                    Item talisWeaponItem = GameManager.PlayerDataPool.EquipPack.GetItem(9);
                    if (talisWeaponItem != null && talisWeaponItem.IsValid())
                    {
                        Tab_MagicWeaponItem talisItem = TableManager.GetMagicWeaponItemByID(m_ItemPromptList[0].m_Item.DataID, 0);
                        if (talisItem != null && talisItem.IsTalismanCanBeTrained >= 0 && !GameManager.PlayerDataPool.TalismanList.GetTalisCollectStatusByItem(m_ItemPromptList[0].m_Item.DataID))
                        {
                            m_OpBtn.SetActive(true);
                            m_BGSprite.spriteName = "get";
                            m_BGSprite.MakePixelPerfect();

                            m_BtnLabel.text = StrDictionary.GetClientDictionaryString("#{4645}");
                            this.Invoke("ShowPromptOver", ShowDuration_CanClick);
                        }
                        else
                        {
                            m_OpBtn.SetActive(false);
                            this.Invoke("ShowPromptOver", ShowDuration);
                        }
                    }
                }
                else
                {
                    this.Invoke("ShowPromptOver", ShowDuration);
                }
                break;
			}
            else if (m_ItemPromptList[0].m_PromptType == PromptType.GemPut)
            {
                int nEquipSlotIndex = 0;
                int nSlotIndex = 0;
                if (!GemData.IsBetterThanSlot(m_ItemPromptList[0].m_Item, ref nEquipSlotIndex, ref nSlotIndex))
                {
                    m_ItemPromptList.RemoveAt(0);
                    continue;
                }

                m_FirstChild.SetActive(true);
                m_ItemSlot.InitInfo_Item(m_ItemPromptList[0].m_Item.DataID, new ItemSlotLogic.OnClick(ShowTooltips), string.Empty);
                m_NameLabel.text = m_ItemPromptList[0].m_Item.GetName();

                m_BtnLabel.text = StrDictionary.GetClientDictionaryString("#{1845}"); // 镶嵌
                m_OpBtn.SetActive(true);
                m_BGSprite.spriteName = "get";
                m_BGSprite.MakePixelPerfect();

                this.Invoke("ShowPromptOver", ShowDuration_CanClick);
                break;
            }
            else
            {
                break;
            }
        }

        // Reached with an empty queue once the loop has dropped every entry, so the window closes
        // instead of staying open empty.
        if (m_ItemPromptList.Count <= 0)
        {
            m_FirstChild.SetActive(false);
            UIManager.CloseUI(UIInfo.ItemPrompt);
        }
    }

    /// <summary>
    /// Counts countdown ticks and is reset to -1 at the start of each auto-equip countdown.
    /// </summary>
    private int m_EquipAutoUseTime = 0;
    private void ShowPromptAutoUse()
    {
        m_EquipAutoUseTime++;
        // The label shows the seconds left, so when the counter reaches 15, 15 s after the start,
        // it reads (0) and the equip is triggered.
        m_BtnLabel.text = string.Format(StrDictionary.GetClientDictionaryString("#{196}") + "({0})", (ShowDuration_Equip_AutoUse - m_EquipAutoUseTime));
        if (m_EquipAutoUseTime == ShowDuration_Equip_AutoUse)
        {
            // Stopping the repeat keeps the countdown from running past zero while the equip goes
            // through.
            CancelInvoke("ShowPromptAutoUse");
            CancelInvoke("ShowPromptOver");
            OnBtnClick();
        }
    }

    private void ShowPromptOver()
    {
        if (m_ItemPromptList.Count <= 0)
        {
            m_FirstChild.SetActive(false);
            UIManager.CloseUI(UIInfo.ItemPrompt);
            return;
        }

        // Drops the entry on screen; the next one goes through ShowNextPrompt, so it also waits
        // for the main player if needed.
        m_ItemPromptList.RemoveAt(0);

        if(m_ItemPromptList.Count > 0)
        {
            ShowNextPrompt();
        }
        else
        {
            m_FirstChild.SetActive(false);
            UIManager.CloseUI(UIInfo.ItemPrompt);
        }
    }
	
    public void OnBtnClick()
    {
        if (m_ItemPromptList.Count <= 0)
        {
            return;
        }

        // An entry whose item was cleared just moves the queue on.
        if (m_ItemPromptList[0].m_Item == null)
        {
            CancelInvoke("ShowPromptAutoUse");
            CancelInvoke("ShowPromptOver");
            ShowPromptOver();
            return;
        }

		if (m_ItemPromptList[0].m_PromptType == PromptType.Equip)
		{
            // An unbound item whose bind type is 2 asks for confirmation before it is equipped.
            if (m_ItemPromptList[0].m_Item.Bind == false && m_ItemPromptList[0].m_Item.GetBindType() == 2)
			{
				// The entry is captured so the answer applies to that prompt. Cancel advances the
				// queue only if that prompt is still the head, because its display timer keeps
				// running while the box is open.
				ItemPrompt oPrompt = m_ItemPromptList[0];
				MessageBoxController.OpenOKCancelBox(349, -1, () => { OnClickEquipOK(oPrompt); }, () =>
				{
					if (m_ItemPromptList.Count > 0 && m_ItemPromptList[0] == oPrompt)
					{
						OnClickEquipCancel();
					}
				});
			}
			else
			{
				OnClickEquipOK();
			}
		}
		else if (m_ItemPromptList[0].m_PromptType == PromptType.ItemUse)
		{
            // CheckSpecialItem returns true when it has handled the item itself with a notice, a
            // confirm box or another window, and the direct use is skipped; the queue advances
            // either way.
            if (ObjManager.MainPlayer != null && !CheckSpecialItem())
            {
                ObjManager.MainPlayer.PlayerUserItem(m_ItemPromptList[0].m_Item.Guid, Games.Item.ItemPack.Type.TYPE_BACKPACK, 1);
            }
            CancelInvoke("ShowPromptOver");
            ShowPromptOver();
		}
        else if (m_ItemPromptList[0].m_PromptType == PromptType.GemPut)
        {
            // The gem must still be in the backpack and still improve a socket at click time.
            Item item = GameManager.PlayerDataPool.BackPack.GetItemByGuid(m_ItemPromptList[0].m_Item.Guid);
            if (item != null && item.IsValid())
            {
                int nEquipSlotIndex = 0;
                int nSlotIndex = 0;
                if (GemData.IsBetterThanSlot(m_ItemPromptList[0].m_Item, ref nEquipSlotIndex, ref nSlotIndex))
                {
                    // The gem already in the chosen socket is taken out first, then the new one is
                    // put into the same equip slot and index.
                    CG_TAKE_GEM_PAK takePacket = new CG_TAKE_GEM_PAK();
                    takePacket.data.equipslot = nEquipSlotIndex;
                    takePacket.data.index = nSlotIndex;
                    takePacket.SendPacket();

                    CG_PUT_GEM_PAK packet = new CG_PUT_GEM_PAK();
                    packet.data.equipslot = nEquipSlotIndex;
                    packet.data.index = nSlotIndex;
                    packet.data.itemguid = m_ItemPromptList[0].m_Item.Guid;
                    packet.SendPacket();
                }
            }
            CancelInvoke("ShowPromptOver");
            ShowPromptOver();
        }
        else if (m_ItemPromptList[0].m_PromptType == PromptType.ItemRemind)
        {
            // 法宝激活
            if (m_ItemPromptList[0].m_Item.IsTalisman())
            {
                Item talisWeaponItem = GameManager.PlayerDataPool.EquipPack.GetItem(9);
                if (talisWeaponItem != null && talisWeaponItem.IsValid())
                {
                    // Unbound talismans need confirmation, while bound ones are activated at once.
                    // Both paths store the ID and Guid that OnClickActiveTalismanOK sends.
                    if (m_ItemPromptList[0].m_Item.Bind == false)
                    {
                        MessageBoxController.OpenOKCancelBox(6345, -1, OnClickActiveTalismanOK, OnClickEquipCancel);
                        m_ActiveTalismanId = m_ItemPromptList[0].m_Item.DataID;
                        m_ActiveTalismanGuid = m_ItemPromptList[0].m_Item.Guid;
                    }
                    else
                    {
                        m_ActiveTalismanId = m_ItemPromptList[0].m_Item.DataID;
                        m_ActiveTalismanGuid = m_ItemPromptList[0].m_Item.Guid;
                        OnClickActiveTalismanOK();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Called with no argument for the head, or from the bind-confirm box with the prompt captured
    /// when the button was clicked.
    /// </summary>
    private void OnClickEquipOK(ItemPrompt oPrompt = null)
    {
        if (oPrompt == null)
        {
            oPrompt = m_ItemPromptList[0];
        }
        CG_EQUIP_ITEM_PAK packet = new CG_EQUIP_ITEM_PAK();
        packet.data.equipguid = oPrompt.m_Item.Guid;
        packet.SendPacket();

        // Saves the combat value from before the equip and sets PowerUpLogic's remind flag.
        PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
        PowerUpLogic.s_bShowRemind = true;

        // A confirm answered after its prompt has left the head leaves the queue to its own timers.
        if (m_ItemPromptList.Count <= 0 || m_ItemPromptList[0] != oPrompt)
        {
            return;
        }
        CancelInvoke("ShowPromptAutoUse");
        CancelInvoke("ShowPromptOver");
        ShowPromptOver();
    }

    private bool CheckSpecialItem()
    {
        if (m_ItemPromptList.Count <= 0 || m_ItemPromptList[0].m_Item == null)
        {
            return false;
        }

        // These DataIDs first need a valid circle for the current scene or guild. They then go
        // through a confirm box, and the item is used only on OK.
        if (m_ItemPromptList[0].m_Item.DataID == 22413
            || m_ItemPromptList[0].m_Item.DataID == 22420)
        {
            int nCircleSceneID = Games.Mission.MissionManager.GetSceneCircleSceneID();
            if (nCircleSceneID <= 0)
            {
                Utils.CentreNotice("#{4885}", false);
                return true;
            }

            int nCircleID = Games.Mission.MissionManager.GetSceneCircleID(nCircleSceneID);
            if (nCircleID <= 0)
            {
                Utils.CentreNotice("#{4875}", false);
                return true;
            }

            string strFirework = StrDictionary.GetDicByID(4879);
            // A circle ID under 10 is formatted into the message, so 3 fills string 4877 with 3;
            // IDs of 10 and above keep the fixed string.
            if (nCircleID < 10)
            {
                strFirework = StrDictionary.GetClientDictionaryString("#{4877}", nCircleID);
            }

            // The Guid is copied now, because OnBtnClick advances the queue right after this
            // returns, before the box can be answered.
            ulong oItemGuid = m_ItemPromptList[0].m_Item.Guid;
            MessageBoxController.OpenOKCancelBox(strFirework, string.Empty, () => { OnClickOK_UseItem(oItemGuid); } );
            return true;
        }

        if (m_ItemPromptList[0].m_Item.DataID == 22414)
        {
            int nCircleID = Games.Mission.MissionManager.GetGuildCircleID();
            if (nCircleID <= 0)
            {
                Utils.CentreNotice("#{4876}", false);
                return true;
            }

            string strFirework = StrDictionary.GetDicByID(4880);
            if (nCircleID < 10)
            {
                strFirework = StrDictionary.GetClientDictionaryString("#{4878}", nCircleID);
            }

            ulong oItemGuid = m_ItemPromptList[0].m_Item.Guid;
            MessageBoxController.OpenOKCancelBox(strFirework, string.Empty, () => { OnClickOK_UseItem(oItemGuid); } );
            return true;
        }

        // This item opens a separate window instead of being used.
        if (m_ItemPromptList[0].m_Item.DataID == 25032)
        {
            UIManager.ShowUI(UIInfo.HongBaoFestivalSendRoot);
            return true;
        }

        return false;
    }

    private void OnClickOK_UseItem(ulong oItemGuid)
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayerUserItem(oItemGuid, Games.Item.ItemPack.Type.TYPE_BACKPACK, 1);
        }
    }

    /// <summary>
    /// Holds the talisman chosen in OnBtnClick until activation; both fields are reset to 0 and
    /// ulong.MaxValue after each send.
    /// </summary>
    private int m_ActiveTalismanId = 0;
    private ulong m_ActiveTalismanGuid = ulong.MaxValue;
    private void OnClickActiveTalismanOK()
    {
        CG_ACTIVE_TALISMAN_PAK packet = new CG_ACTIVE_TALISMAN_PAK();
        packet.data.talismanId = m_ActiveTalismanId;
        packet.data.takerGuid = m_ActiveTalismanGuid;
        packet.SendPacket();

        // 获取战斗力变化
        PowerUpLogic.WaitValueChange();

        // The queue is advanced only while a window instance is registered.
        if (Instance() != null)
        {
            CancelInvoke("ShowPromptAutoUse");
            CancelInvoke("ShowPromptOver");
            ShowPromptOver();
        }

        m_ActiveTalismanId = 0;
        m_ActiveTalismanGuid = ulong.MaxValue;
    }

    /// <summary>
    /// Also serves as the cancel handler of the talisman confirm box.
    /// </summary>
    private void OnClickEquipCancel()
    {
        CancelInvoke("ShowPromptAutoUse");
        CancelInvoke("ShowPromptOver");
        ShowPromptOver();
    }

    public void OnCloseClick()
    {
        if (m_ItemPromptList.Count <= 0)
        {
            return;
        }

        // Closing skips only the current prompt, and later entries are shown next.
        CancelInvoke("ShowPromptAutoUse");
        CancelInvoke("ShowPromptOver");
        ShowPromptOver();
    }
	
    /// <summary>
    /// Shows the tooltip for the head entry's item; the slot's own ID and type arguments are not
    /// used.
    /// </summary>
    private void ShowTooltips(int nItemID, ItemSlotLogic.SLOT_TYPE eItemType)
    {
        if (m_ItemPromptList.Count <= 0)
        {
            return;
        }

        if (m_ItemPromptList[0].m_Item == null)
        {
            return;
        }

        if (m_ItemPromptList[0].m_Item.IsEquipMent())
        {
            EquipTipsController.ShowEquipTooltip(m_ItemPromptList[0].m_Item, EquipTipsController.ShowType.Info, null);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(m_ItemPromptList[0].m_Item, ItemTipsController.ShowType.Info);
        }
    }
}
