using System;
using System.Collections.Generic;

namespace Games.Item
{
    /// <summary>
    /// A fixed-slot item container of the main player (backpack, equip pack, buy-back pack,
    /// storage). Every slot holds an Item object; empty slots hold an empty Item, so GetItem(slot)
    /// is never null below ContainerSize and counts come from IsValid().
    /// </summary>
    public class ItemPack
    {
        // Pack types as the server numbers them in GC_UPDATEITEM.packtype.
        public enum Type
        {
            TYPE_INVALID = -1,
            TYPE_BACKPACK = 0,
            TYPE_EQUIPPACK = 1,
            TYPE_BUYBACKPACK = 2,
            TYPE_STORAGEPACK = 3,
        }

        private Type m_Type;
        private int m_ContainerSize;
        private List<Item> m_Items = new List<Item>();
        // Guids of items that arrived since the player last looked at the pack.
        private List<ulong> m_NewItemList = new List<ulong>();

        public ItemPack(int size, Type type)
        {
            m_Type = type;
            m_ContainerSize = size > 0 ? size : 0;
            for (int i = 0; i < m_ContainerSize; i++)
            {
                m_Items.Add(new Item());
            }
        }

        public Type PackType
        {
            get { return m_Type; }
        }

        public int ContainerSize
        {
            get { return m_ContainerSize; }
        }

        public List<ulong> NewItemList
        {
            get { return m_NewItemList; }
        }

        /// <summary>
        /// Grows the pack by nAdd empty slots at its end; existing slots keep their index.
        /// </summary>
        public void AddContainerSize(int nAdd)
        {
            if (nAdd <= 0)
            {
                return;
            }
            m_ContainerSize += nAdd;
            for (int i = 0; i < nAdd; i++)
            {
                m_Items.Add(new Item());
            }
        }

        public Item GetItem(int slot)
        {
            if (slot < 0 || slot >= m_Items.Count)
            {
                return null;
            }
            return m_Items[slot];
        }

        public Item GetItemByGuid(ulong guid)
        {
            if (guid == ulong.MaxValue)
            {
                return null;
            }
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items[i].IsValid() && m_Items[i].Guid == guid)
                {
                    return m_Items[i];
                }
            }
            return null;
        }

        public int GetEmptySize()
        {
            int count = 0;
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (!m_Items[i].IsValid())
                {
                    count++;
                }
            }
            return count;
        }

        // bind: null any, true bound only, false unbound only
        private int CountByDataId(int dataId, bool? bind)
        {
            int count = 0;
            for (int i = 0; i < m_Items.Count; i++)
            {
                Item item = m_Items[i];
                if (item.IsValid() && item.DataID == dataId && (bind == null || item.Bind == bind.Value))
                {
                    count += item.StackCount;
                }
            }
            return count;
        }

        private Item FindByDataId(int dataId, bool? bind)
        {
            for (int i = 0; i < m_Items.Count; i++)
            {
                Item item = m_Items[i];
                if (item.IsValid() && item.DataID == dataId && (bind == null || item.Bind == bind.Value))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Total stack count of the items with this data id.
        /// </summary>
        public int GetItemCountByDataId(int dataId)
        {
            return CountByDataId(dataId, null);
        }

        public int GetBindItemCountByDataId(int dataId)
        {
            return CountByDataId(dataId, true);
        }

        public int GetNoneBindItemCountByDataId(int dataId)
        {
            return CountByDataId(dataId, false);
        }

        /// <summary>
        /// Guid of the first item with this data id, bound ones first (they are used up first);
        /// ulong.MaxValue when there is none.
        /// </summary>
        public ulong GetItemGuidByDataID(int dataId)
        {
            Item item = FindByDataId(dataId, true);
            if (item == null)
            {
                item = FindByDataId(dataId, false);
            }
            return item != null ? item.Guid : ulong.MaxValue;
        }

        public ulong GetBindItemGuidByDataID(int dataId)
        {
            Item item = FindByDataId(dataId, true);
            return item != null ? item.Guid : ulong.MaxValue;
        }

        public ulong GetNoneBindItemGuidByDataID(int dataId)
        {
            Item item = FindByDataId(dataId, false);
            return item != null ? item.Guid : ulong.MaxValue;
        }

        public Item GetItemBindByDataId(int dataId)
        {
            return FindByDataId(dataId, true);
        }

        public Item GetItemUnBindByDataId(int dataId)
        {
            return FindByDataId(dataId, false);
        }

        /// <summary>
        /// Number of worn pieces belonging to the equipment set.
        /// </summary>
        public int GetEquipCountBySetId(int setId)
        {
            if (setId < 0)
            {
                return 0;
            }
            int count = 0;
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items[i].IsValid() && m_Items[i].GetEquipSetId() == setId)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// The valid items in display order (class, subclass, quality high to low, data id, bound
        /// after unbound), then the empty slots, ContainerSize entries in all.
        /// </summary>
        public List<Item> GetSortedList()
        {
            List<Item> valid = new List<Item>();
            List<Item> empty = new List<Item>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items[i].IsValid())
                {
                    valid.Add(m_Items[i]);
                }
                else
                {
                    empty.Add(m_Items[i]);
                }
            }
            List<Item> sorted = new List<Item>(valid);
            sorted.Sort(delegate (Item a, Item b)
            {
                int c = a.GetClass().CompareTo(b.GetClass());
                if (c != 0) return c;
                c = a.GetSubClass().CompareTo(b.GetSubClass());
                if (c != 0) return c;
                c = b.GetQuality().CompareTo(a.GetQuality());
                if (c != 0) return c;
                c = a.DataID.CompareTo(b.DataID);
                if (c != 0) return c;
                c = a.Bind.CompareTo(b.Bind);
                if (c != 0) return c;
                // keep slot order for equal keys
                return valid.IndexOf(a).CompareTo(valid.IndexOf(b));
            });
            sorted.AddRange(empty);
            return sorted;
        }

        /// <summary>
        /// True when sorting would stack an item still under a no-trade time together with
        /// another unbound item of the same kind (the player is asked before they merge).
        /// </summary>
        public bool HasStallTimeToOverlap()
        {
            for (int i = 0; i < m_Items.Count; i++)
            {
                Item a = m_Items[i];
                if (!a.IsValid() || a.Bind)
                {
                    continue;
                }
                for (int j = i + 1; j < m_Items.Count; j++)
                {
                    Item b = m_Items[j];
                    if (!b.IsValid() || b.Bind || b.DataID != a.DataID)
                    {
                        continue;
                    }
                    if ((a.GetLeftNoTradeTime() > 0 || b.GetLeftNoTradeTime() > 0) && a.CanTradeTime != b.CanTradeTime)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
