/*
 * Drives a gem compound panel: it lists the backpack's gems as GemItem rows, keeps one selected
 * gem, and previews it as material next to the next-level gem it turns into. OnEnable builds the
 * list and hooks UpdateGemItem to the backpack-changed delegate, so the list is rebuilt while the
 * panel is shown. Each rebuild reselects GemLogic's current gem if it is valid, else the first
 * row. Rows call back through the static Instance when clicked, which moves the highlight and
 * refreshes the preview. The two compound buttons count possible compounds from the selected stack
 * and matching backpack copies, check silver, and ask for confirmation before passing the cost to
 * MessageBoxController.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Item;
using Games.GlobeDefine;
using Games.Table;

public class GemCompound : MonoBehaviour
{
        /// <summary>
        /// Template row; UpdateGemItem instantiates one copy of its GameObject under m_GemItemGrid
        /// for each listed gem.
        /// </summary>
        public GemItem m_GemItem;
        public UIGrid m_GemItemGrid;
        public KnapsackItem m_MaterialGem;
        public UILabel m_MaterialGemName;
        public UILabel m_MaterialGemAttr;
        public KnapsackItem m_ProductGem;
        public UILabel m_ProductGemName;
        public UILabel m_ProductGemAttr;
        public UIToggle m_MixBindToggle;

        /// <summary>
        /// Holds only the rows created by the latest UpdateGemItem pass, in the order the backpack
        /// filter returned them; OnClickGemItem walks it to move the highlight.
        /// </summary>
        private List<GemItem>	m_GemItemObjects = new List<GemItem>();						// 宝石列表

        /// <summary>
        /// Null until a row is chosen; CalcCanCompoundTimes and both compound buttons stop early
        /// while it is null. Rebuilding the list does not clear it.
        /// </summary>
        private Item	m_CurSelectGemItem = null;													// 当前选中的宝石
        /// <summary>
        /// When true, CalcCanCompoundTimes counts bound and unbound copies together; otherwise only
        /// copies with the same bind state as the selected gem count. Only OnClickMixBind writes
        /// it.
        /// </summary>
        private bool	m_MixBind = false;															// 混合绑定


        /// <summary>
        /// Set in Awake and cleared in OnDestroy; GemItem rows reach the panel through Instance(),
        /// so every caller checks for null first.
        /// </summary>
        private static GemCompound m_Instance = null;
        public static GemCompound Instance()
        {
            return m_Instance;
        }

        void Awake()
        {
            m_Instance = this;
        }


        void OnEnable()
        {
            // The rebuild may already select a row and refresh the preview; the explicit
            // UpdateCompoundItem still runs so the preview matches m_CurSelectGemItem when no row
            // got selected.
            UpdateGemItem();
            UpdateCompoundItem();
            // The toggle is unchecked on every enable; m_MixBind only follows it through
            // OnClickMixBind.
            m_MixBindToggle.value = false;


            // Added here and removed in OnDisable so the handler runs only while the panel is
            // active; without the removal a second handler would stack up on the next enable.
            PlayerData.delegateBackPackItemChanged += UpdateGemItem;
        }

        void OnDisable()
        {
            PlayerData.delegateBackPackItemChanged -= UpdateGemItem;
        }

        void OnDestroy()
        {
            m_Instance = null;
        }

        // 刷新宝石列表
        public void UpdateGemItem()
        {
            // Old rows are destroyed and the list emptied first, so m_GemItemObjects never mixes
            // rows from two passes.
            Utils.CleanGrid(m_GemItemGrid.gameObject);
            m_GemItemObjects.Clear();
            ItemPack backpack = GameManager.PlayerDataPool.BackPack;
            List<Item> itemarray = ItemTool.ItemFilter(backpack, 2, 3);

            for (int i = 0; i < itemarray.Count; i++)
            {
                Item item = itemarray[i];
                // Null or invalid entries are skipped, so row names built from i can have gaps.
                if (item != null && item.IsValid())
                {
                    // Each row is named from i+1000, e.g. i=0 gives "1000" and i=12 gives "1012";
                    // names keep four digits up to i=8999, so their string order matches list
                    // order.
                    GameObject obj = AssetManager.InstantiateObjToParent(m_GemItem.gameObject, m_GemItemGrid.gameObject.transform, (i+1000).ToString());
                    if (obj != null)
                    {
                        GemItem gemitem = obj.GetComponent<GemItem>();
                        if (gemitem != null)
                        {
                            // COMPOUND makes the row send its clicks to this panel instead of
                            // GemLogic.
                            gemitem.InitInfo(item, GemItem.TYPE.COMPOUND);
                            m_GemItemObjects.Add(gemitem);
                        }
                    }
                }
            }

            m_GemItemGrid.Reposition();

            // Selection after a rebuild: GemLogic's selected item wins when valid, otherwise the
            // first row; an empty list selects nothing. Without a GemLogic instance no reselection
            // happens and the previous selection stays.
            if (GemLogic.Instance() != null)
            {
                Item item = GemLogic.Instance().m_CurSelectGemItem;
                if (item != null && item.IsValid())
                {
                    OnClickGemItem(item);
                }
                else
                {
                    if (m_GemItemObjects.Count > 0)
                    {
                        OnClickGemItem(m_GemItemObjects[0].m_Item);
                    }
                }
            }
        }

        // 刷新合成物品
        public void UpdateCompoundItem()
        {
            // The material side shows the selected backpack item itself; the product side shows
            // the next-level gem only for a level in [0, max). With a max of 10, level 9 previews
            // the level-10 gem, while level 10 or a negative lookup clears the product side.
            if (m_CurSelectGemItem != null)
            {
                m_MaterialGem.Init_Item(m_CurSelectGemItem, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
                m_MaterialGemName.text = m_CurSelectGemItem.GetName();
                m_MaterialGemAttr.text = GemData.GetGemAttrString(m_CurSelectGemItem.DataID);

                int level = GemData.GetGemLevel(m_CurSelectGemItem.DataID);
                if (level >= 0 && level < GlobeVar._GameConfig.m_nMaxGemLevel)
                {
                    int gemid = GemData.GetNextLevelGemId(m_CurSelectGemItem.DataID);
                    // A fresh Item carrying only DataID is enough for the icon, name and attribute
                    // text; it is not tied to any backpack entry.
                    Item item = new Item();
                    item.DataID = gemid;
                    m_ProductGem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
                    m_ProductGemName.text = item.GetName();
                    m_ProductGemAttr.text = GemData.GetGemAttrString(gemid);
                }
                else
                {
                    m_ProductGem.Init_Empty(null);
                    m_ProductGemName.text = string.Empty;
                    m_ProductGemAttr.text = string.Empty;
                }
            }
            else
            {
                m_MaterialGem.Init_Empty(null);
                m_MaterialGemName.text = string.Empty;
                m_MaterialGemAttr.text = string.Empty;

                m_ProductGem.Init_Empty(null);
                m_ProductGemName.text = string.Empty;
                m_ProductGemAttr.text = string.Empty;
            }
        }

        // 选择宝石
        public void OnClickGemItem(Item item)
        {
            // A null item keeps the current selection but still refreshes the preview.
            if (item != null) 
            {
                m_CurSelectGemItem = item;

                for (int i = 0; i < m_GemItemObjects.Count; i++)
                {
                    GemItem gem = m_GemItemObjects[i];
                    if (gem != null)
                    {
                        // Rows are matched by Guid rather than by reference; every non-matching
                        // row loses its highlight.
                        if (gem.m_Item.Guid == item.Guid)
                        {
                            gem.SetSelect(true);
                        }
                        else
                        {
                            gem.SetSelect(false);
                        }
                    }
                }
            }

            UpdateCompoundItem();
        }

        // 计算最多可以合成多少次
        public int CalcCanCompoundTimes()
        {
            // Counts how many compounds the selected stack can start. Whole batches come from the
            // stack itself, and a leftover remainder may be topped up once from other copies
            // counted per bind mode. Example: need 3, stack 7, total 10: 7/3 = 2 rest 1, the other
            // 3 copies cover the missing 2, giving 3. Other stacks never add more than that one
            // compound.
            if (m_CurSelectGemItem == null)
            {
                return 0;
            }

            int needmaterialnum = GemData.GetNeedNumByMaterialId(m_CurSelectGemItem.DataID);
            // A zero requirement returns 0 here, which keeps the division and modulo below from
            // dividing by zero.
            if (needmaterialnum == 0)
            {
                return 0;
            }
            int compoundtimes = 0;

            int totalnum = 0;
            if (m_MixBind)
            {
                totalnum = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_CurSelectGemItem.DataID);
            }
            else
            {
                if (m_CurSelectGemItem.Bind)
                {
                    totalnum = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId(m_CurSelectGemItem.DataID);
                }
                else
                {
                    totalnum = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(m_CurSelectGemItem.DataID);
                }
            }

            int curSelectStackCount = m_CurSelectGemItem.StackCount;
            // The totals include the selected stack, so it is subtracted to get the copies held
            // elsewhere.
            int leftnum = totalnum - curSelectStackCount;

            compoundtimes = curSelectStackCount / needmaterialnum;
            int mod = curSelectStackCount % needmaterialnum;
            if (mod > 0 && leftnum >= needmaterialnum - mod)
            {
                compoundtimes++;
            }

            return compoundtimes;
        }

        // 合成
        public void OnClickCompound()
        {
            if (m_CurSelectGemItem == null)
            {
                // Checks run in order: a selection, at least one possible compound, then enough
                // silver for a single compound.
                Utils.CentreNotice("#{2186}");
                return;
            }

            int compoundtimes = CalcCanCompoundTimes();
            if (compoundtimes <= 0)
            {
                Utils.CentreNotice("#{2167}");
                return;
            }

            int needsilver = GemData.GetNeedSCoinByMaterialId(m_CurSelectGemItem.DataID);
            long totalsilver = GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin();
            if (needsilver > totalsilver)
            {
                Utils.CentreNotice("#{149}");
                return;
            }
            string text = StrDictionary.GetClientDictionaryString("#{2185}", needsilver);
            // Silver is charged only after the player confirms; TryCostSilver gets
            // OnClickCompoundOK as its follow-up.
            MessageBoxController.OpenOKCancelBox(text, string.Empty, () =>
            {
                MessageBoxController.TryCostSilver(needsilver, OnClickCompoundOK);
            });
        }

        public void OnClickCompoundOK()
        {
        }

        // 全部合成
        public void OnClickCompoundAll()
        {
            if (m_CurSelectGemItem == null)
            {
                Utils.CentreNotice("#{2186}");
                return;
            }

            int compoundtimes = CalcCanCompoundTimes();
            if (compoundtimes <= 0)
            {
                Utils.CentreNotice("#{2167}");
                return;
            }

            // Cost scales with the compound count, e.g. 500 per compound and 3 compounds ask for
            // 1500, checked against all available silver.
            int needsilver = GemData.GetNeedSCoinByMaterialId(m_CurSelectGemItem.DataID) * compoundtimes;
            long totalsilver = GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin();
            if (needsilver > totalsilver)
            {
                Utils.CentreNotice("#{149}");
                return;
            }
            string text = StrDictionary.GetClientDictionaryString("#{2185}", needsilver);
            MessageBoxController.OpenOKCancelBox(text, string.Empty, () =>
            {
                // Same confirm-then-cost flow as OnClickCompound, with OnClickCompoundAllOK as the
                // follow-up.
                MessageBoxController.TryCostSilver(needsilver, OnClickCompoundAllOK);
            });
        }

        public void OnClickCompoundAllOK()
        {
        }

        public void OnClickMixBind()
        {
            // CalcCanCompoundTimes reads this field, not the toggle, so the toggle must call this
            // method for a change to take effect.
            m_MixBind = m_MixBindToggle.value;
        }
}
