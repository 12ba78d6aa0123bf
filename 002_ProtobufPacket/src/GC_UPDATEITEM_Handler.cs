/*
 * Rebuilds one item in place from a server item update and tracks whether it became a new item. It
 * then notifies the pack-specific data hooks and any open windows. The pack type selects both the
 * ItemPack and the switch branch. The packdirty flag suppresses the pool's OnUpdateItem callbacks,
 * while the window refreshes in the backpack and equip cases still run. Nothing happens if the
 * pack or the item in that slot is missing.
 */
using System;
using Games.Item;
using ProtobufPacket;

public class GC_UPDATEITEM_Handler
{
    public GC_UPDATEITEM_Handler()
    {
		
    }
    
    public static  void ReceivePacket(ProtobufPacket.GC_UPDATEITEM packet)
    {
        if (null == packet)
        {
            return;
        }
        
        int packtype = packet.packtype;
        int packindex = packet.packindex;
        bool bPackDirty = packet.packdirty;

        ItemPack itemPack = GameManager.PlayerDataPool.GetItemPack((ItemPack.Type)packtype);

        if (itemPack != null)
        {
            Item item = itemPack.GetItem(packindex);
            
            if (item != null)
            {
                // The old validity, guid and DataID are captured before BuildFromProtoItem
                // overwrites this same item object. The new-item tracking and the window updates
                // compare against these values.
                bool oldValueOfisValid = item.IsValid();
                ulong oldGuid = item.Guid;
                int   oldDataID = item.DataID;

                ItemTool.BuildFromProtoItem(ref item, packet.item);

                bool newValueOfisValid = item.IsValid();
				AppScoreData.CheckGoodItem(item.DataID);

                // A slot that goes from invalid to valid adds its new guid. For example, an
                // invalid item that becomes valid with guid 42 adds 42.
                if (oldValueOfisValid == false && newValueOfisValid == true)
                {
                    itemPack.NewItemList.Add(item.Guid);
                }

                // Any update to a slot that was already valid removes the old guid from the list,
                // even when the guid is unchanged.
                if (oldValueOfisValid == true && itemPack.NewItemList.Contains(oldGuid))
                {
                    itemPack.NewItemList.Remove(oldGuid);
                }
               
                switch ((ItemPack.Type)packtype)
                {
                    case ItemPack.Type.TYPE_BACKPACK:
                    {
                        if (false == bPackDirty)
                        {
                            GameManager.PlayerDataPool.OnUpdateItem_BackPack();
                        }
						if (EquipIntensityController.Instance() != null)
						{
							EquipIntensityController.Instance().UpdateInterfaceInfo(item, false, oldDataID, false, oldGuid);
						}
						if (MagicWeaponController.Instance() != null)
						{
							MagicWeaponController.Instance().OnRefreshOutlookList();
							MagicWeaponController.Instance().OnItemTalismanBloodRefineRefresh();
						}

						if (TianGongController.Instance() != null)
						{
							TianGongController.Instance().UpdateStufInfo(item, oldDataID);
						}

                        if (TalismanCastVigourLogic.Instance() != null)
                        {
                            TalismanCastVigourLogic.Instance().UpdateDaojuCount();
                        }

                        if (TalismanFVElementsLogic.Instance() != null)
                        {
                            TalismanFVElementsLogic.Instance().UpdateYongyouItemCount();
                        }
                    }
                    break;

                    case ItemPack.Type.TYPE_EQUIPPACK:
                    {
						if (false == bPackDirty)
						{
							GameManager.PlayerDataPool.OnUpdateItem_EquipPack();
						}

						if (EquipIntensityController.Instance() != null)
						{
							// bEquipWearOff is true whenever the slot's guid changed.
							bool bEquipWearOff = (oldGuid == item.Guid) ? false : true;
							EquipIntensityController.Instance().UpdateInterfaceInfo(item, true, oldDataID, bEquipWearOff, oldGuid);
						}

						// The talisman windows refresh only when the updated item is the one now
						// in equip slot 9.
						if (item.IsTalisman()
							&& item.Guid == GameManager.PlayerDataPool.EquipPack.GetItem(9).Guid
							&& MagicWeaponController.Instance() != null)
						{
							MagicWeaponController.Instance().OnRefreshJuqiWin();
							MagicWeaponController.Instance().OnRefreshGuanmoWin();
							MagicWeaponController.Instance().OnRefreshInherit();
							MagicWeaponController.Instance().OnItemTalismanBloodRefineRefresh();
						}

						// Inheritance is checked only when the slot moved from one guid to a
						// different one, and neither guid is ulong.MaxValue.
						if (oldGuid != ulong.MaxValue
						 && item.Guid != ulong.MaxValue
						 && oldGuid != item.Guid
						 && ObjManager.MainPlayer != null)
						{
							ObjManager.MainPlayer.CheckInheritOnChangeEquip(oldGuid, item);
						}
                    }
                    break;

                    // Other pack types only call a pool hook, and only buy-back and storage have
                    // one. Any other type does nothing here, whether dirty or not.
                    default:
                    {
						if (false == bPackDirty)
						{
							switch ((ItemPack.Type)packtype)
							{
								case ItemPack.Type.TYPE_BUYBACKPACK:
								{
									GameManager.PlayerDataPool.OnUpdateItem_BuyBackPack();
								}
								break;

								case ItemPack.Type.TYPE_STORAGEPACK:
								{
									GameManager.PlayerDataPool.OnUpdateItem_StoragePack();
								}
								break;
							}
						}
                    }
                    break;
                }
            }
        }
    }
}
