using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;

namespace Games.Item
{
    /// <summary>
    /// Helpers around items: filling an Item from the server's _ITEM, filtering a pack, the equip
    /// window's slot order and the time texts.
    /// </summary>
    public class ItemTool
    {
        /// <summary>
        /// Fills item in place from the server message (a null message empties it). The item
        /// object is kept, so pack slots and references to it stay the same object.
        /// </summary>
        public static void BuildFromProtoItem(ref Item item, _ITEM proto)
        {
            if (item == null)
            {
                item = new Item();
            }
            item.CleanUp();
            if (proto == null)
            {
                return;
            }
            item.DataID = proto.has_dataid ? proto.dataid : -1;
            item.Guid = proto.has_guid ? proto.guid : ulong.MaxValue;
            item.Bind = proto.bindflag != 0;
            item.StackCount = proto.stackcount;
            item.CreateTime = proto.createtime;
            int[] dyn = item.DynamicData;
            dyn[0] = proto.dynamicdata1;
            dyn[1] = proto.dynamicdata2;
            dyn[2] = proto.dynamicdata3;
            dyn[3] = proto.dynamicdata4;
            dyn[4] = proto.dynamicdata5;
            dyn[5] = proto.dynamicdata6;
            dyn[6] = proto.dynamicdata7;
            dyn[7] = proto.dynamicdata8;
            item.RefineLevel = proto.refinelevel;
            item.MakerName = proto.makername != null ? proto.makername : string.Empty;
            // perfusion attributes: attrid[i] with its level attrlevel[i]
            for (int i = 0; i < item.PFAttr.Length && i < proto.attrid.Count; i++)
            {
                item.PFAttr[i].AttrId = proto.attrid[i];
                item.PFAttr[i].CurLevel = i < proto.attrlevel.Count ? proto.attrlevel[i] : 0;
            }
            // wash attributes: randattrid[i] with its value randattrval[i]
            for (int i = 0; i < item.RandAttr.Length && i < proto.randattrid.Count; i++)
            {
                item.RandAttr[i].AttrId = proto.randattrid[i];
                item.RandAttr[i].AttrVal = i < proto.randattrval.Count ? proto.randattrval[i] : 0;
            }
            TalismanAttribute t = item.TalismanAttr;
            t.JuqiExp = proto.juqiexp;
            t.GuanMoSkillId1 = proto.guanmoskillid1;
            t.GuanMoSkillId2 = proto.guanmoskillid2;
            t.GuanMoSkillId3 = proto.guanmoskillid3;
            t.GuanMoSkill1Zengyi = proto.skill1add;
            t.GuanMoSkill2Zengyi = proto.skill2add;
            t.GuanMoSkill3Zengyi = proto.skill3add;
            t.TalismanLevel = proto.talismanlevel;
            int[] bloodType = new int[3];
            int[] bloodValue = new int[3];
            for (int i = 0; i < 3; i++)
            {
                bloodType[i] = i < proto.bloodattrtype.Count ? proto.bloodattrtype[i] : 0;
                bloodValue[i] = i < proto.bloodattrvalue.Count ? proto.bloodattrvalue[i] : 0;
            }
            t.TalismanBloodAttrType = bloodType;
            t.TalismanBloodAttrValue = bloodValue;
            item.CanTradeTime = proto.cantradetime;
            item.IsTreasureInStall = proto.istreasureinstall;
            item.IsValuableInStall = proto.isvaluableinstall;
        }

        /// <summary>
        /// The valid items of the pack with the given class and subclass, in slot order.
        /// </summary>
        public static List<Item> ItemFilter(ItemPack pack, int classId, int subClassId)
        {
            List<Item> result = new List<Item>();
            if (pack == null)
            {
                return result;
            }
            for (int i = 0; i < pack.ContainerSize; i++)
            {
                Item item = pack.GetItem(i);
                if (item != null && item.IsValid() && item.GetClass() == classId && item.GetSubClass() == subClassId)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        // Equip slots in the order the equipment window lays them out: jewellery first, then
        // weapon and armour pieces, the talisman last.
        private static readonly EquipPackSlot[] s_EquipUIOrder = new EquipPackSlot[]
        {
            EquipPackSlot.Slot_RING,
            EquipPackSlot.Slot_NECKLACE,
            EquipPackSlot.Slot_AMULET,
            EquipPackSlot.Slot_JADE,
            EquipPackSlot.Slot_WEAPON,
            EquipPackSlot.Slot_HAT,
            EquipPackSlot.Slot_ARMOR,
            EquipPackSlot.Slot_PANTS,
            EquipPackSlot.Slot_GLOVE,
            EquipPackSlot.Slot_SHOES,
            EquipPackSlot.Slot_TALISMAN,
        };

        /// <summary>
        /// Equip pack slot of the equipment window's UI position; -1 outside the window.
        /// </summary>
        public static int EquipBackUIIndexToDataIndex(int uiIndex)
        {
            if (uiIndex < 0 || uiIndex >= s_EquipUIOrder.Length)
            {
                return -1;
            }
            return (int)s_EquipUIOrder[uiIndex];
        }

        /// <summary>
        /// Text of a time span in seconds: "Nd HH:MM:SS" from one day up, "HH:MM:SS" or "MM:SS"
        /// below.
        /// </summary>
        public static string GetItemLeftNoTradeTimeStr(long seconds)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            long days = seconds / 86400;
            string rest = Utils.GetTimeDiffFormatString(seconds % 86400);
            if (days > 0)
            {
                return days.ToString() + "d " + rest;
            }
            return rest;
        }
    }
}
