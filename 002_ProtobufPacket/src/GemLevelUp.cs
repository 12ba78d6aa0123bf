/*
 * Plans a multi-level upgrade of the gem in GemLogic's selected slot. The target level starts one
 * above the current level and the arrow buttons move it; UpdateData reruns the whole calculation
 * on enable, on each arrow click and whenever the backpack changes. CalcLevelUpNeedGem walks down
 * from the level below the target, turns one target gem into counts per level, takes what the
 * backpack holds and leaves the rest as level-1 gems to buy in the YB shop, which FormatNeedBuyGem
 * regroups into higher-level shop goods where it can. The lists it fills are shared state read by
 * UpdateBuyInfo, GetNeedSCoin and the buy and level-up buttons, so they reflect the last
 * calculation. Level-up stays disabled while anything remains to buy.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

public class GemLevelUp : MonoBehaviour
{
        public KnapsackItem m_MaterialItem;
        public UILabel m_MaterialName;
        public UILabel m_MaterialAttr;
        public KnapsackItem m_ProductItem;
        public UILabel m_ProductName;
        public UILabel m_ProductAttr;

        public UILabel m_CurYbLabel;
        public UILabel m_CurBindYbLable;
        public UILabel m_ProgressLabel;
        public UIProgressBar m_ProgressBar;
        public UILabel m_BuyNeedYBLabel;
        public UILabel m_BuyNeedGemLabel;
        public UIButton m_BuyButton;
        public UILabel m_NoNeedBuyLabel;
        public UIButton m_LevelUpButton;
        public UISprite m_LevelUpButtonBg;

        /// <summary>
        /// One YB shop purchase line: the gem id it yields, the count, the shop goods id, the unit
        /// price and the bind flag.
        /// </summary>
        public struct GemBuyInfo
        {
            public int gemId;
            public int gemNum;
            public int ybshopId;
            public int ybshopprice;
            public bool isbind;
        }
        /// <summary>
        /// A gem id with a count, used for the planned backpack materials and for backpack
        /// listings.
        /// </summary>
        public struct GemInfo
        {
            public int gemId;
            public int gemNum;
        }
        /// <summary>
        /// A backpack stack paired with how many gems to take from it.
        /// </summary>
        public struct GemItemAndNum
        {
            public Item item;
            public int num;
        }
        /// <summary>
        /// Set to current level + 1 by InitTargetLevel for a valid gem; the arrows keep it between
        /// that and the configured maximum.
        /// </summary>
        private int m_TargetLevel = 0;
        /// <summary>
        /// -1 until UpdateTargetGemId finds the selected gem's attribute row.
        /// </summary>
        private int m_TargetGemId = -1;
        /// <summary>
        /// Total price of m_NeedGemInYBShop, rebuilt by FormatNeedBuyGem.
        /// </summary>
        private int m_NeedYBNum = 0;
        /// <summary>
        /// The target gem expressed in level-1 gems, and how many of those the inlaid gem plus
        /// usable backpack gems already cover; together they drive the progress bar.
        /// </summary>
        private int m_TotalNeedLevel1Num = 0;
        private int m_CurPackLevel1Num = 0;
        /// <summary>
        /// Filled from the level below the target downward, so index 0 holds the highest level.
        /// </summary>
        private List<GemInfo>	m_NeedGemInPack = new List<GemInfo>();								// 升阶所需要的背包里的宝石
        private List<GemBuyInfo>	m_NeedGemInYBShop = new List<GemBuyInfo>();							// 升阶所需要的元宝商城宝石
        /// <summary>
        /// Set when the level-1 gem cannot be bought; it blocks both buying and levelling up.
        /// </summary>
        private bool m_Level1NotInYBShop = false;

        private static GemLevelUp m_Instance = null;
        public static GemLevelUp Instance()
        {
            return m_Instance;
        }

        void Awake()
        {
            m_Instance = this;
        }

        void OnEnable()
        {
            // The target level must be set before the target id is derived from it, and both
            // before UpdateData computes the needs.
            InitTargetLevel();
            UpdateTargetGemId();
            UpdateData();

            // Both handlers are removed in OnDisable, so they only run while the panel is active.
            PlayerData.delegateBackPackItemChanged += UpdateData;
            PlayerData.delegateMoneyChanged += UpdateMoneyInfo;
        }

        void OnDisable()
        {
            PlayerData.delegateBackPackItemChanged -= UpdateData;
            PlayerData.delegateMoneyChanged -= UpdateMoneyInfo;
        }

        void OnDestroy()
        {
            m_Instance = null;
        }


        // 更新数据
        public void UpdateData()
        {
            if (GemLogic.Instance() != null)
            {
                int selectGemId = GemLogic.Instance().GetCurSelectGemSlotId();
                int curlevel = GemData.GetGemLevel(selectGemId);
                // No selected gem (-1) or a gem already at the maximum closes the level-up view
                // instead of computing anything.
                if (selectGemId == -1 || curlevel == GlobeVar._GameConfig.m_nMaxGemLevel)
                {
                    GemLogic.Instance().CloseLevelUp();
                    return;
                }

                // Once the current level reaches the target, for example after a level-up went
                // through, the target restarts at current level + 1.
                if (curlevel >= m_TargetLevel)
                {
                    InitTargetLevel();
                    UpdateTargetGemId();
                }

                // Must run before the refresh calls below, which read the lists and counters it
                // fills.
                CalcLevelUpNeedGem(selectGemId);

                UpdateMoneyInfo();
                UpdateProgress();
                UpdateMaterialAndProductInfo(selectGemId);
                UpdateBuyInfo();
            }
        }

        // 初始化要升到的等级
        public void InitTargetLevel()
        {
            if (GemLogic.Instance() != null)
            {
                int selectGemId = GemLogic.Instance().GetCurSelectGemSlotId();
                int curLevel = GemData.GetGemLevel(selectGemId);
                // Leaves m_TargetLevel unchanged when nothing valid is selected; otherwise a
                // level-3 gem gives a target of 4.
                if (selectGemId == -1 || curLevel == GlobeVar._GameConfig.m_nMaxGemLevel)
                {
                    return;
                }

                m_TargetLevel = curLevel + 1;
            }
        }

        public void UpdateTargetGemId()
        {
            if (GemLogic.Instance() != null)
            {
                int selectGemId = GemLogic.Instance().GetCurSelectGemSlotId();
                // The target keeps the selected gem's attribute class; without an attribute row
                // m_TargetGemId keeps its old value.
                Tab_GemAttr Attr = TableManager.GetGemAttrByID(selectGemId, 0);
                if (Attr != null)
                {
                    m_TargetGemId = GemData.GetGemIdByAttrAndLevel(Attr.AttrClass, m_TargetLevel);
                }
            }
        }
        // 计算还要多少宝石
        public void CalcLevelUpNeedGem(int selectGemId)
        {
            m_Level1NotInYBShop = false;

            m_NeedGemInPack.Clear();
            m_NeedGemInYBShop.Clear();
            ItemPack backpack = GameManager.PlayerDataPool.BackPack;

            m_TotalNeedLevel1Num = GemData.GetEquivalentLevel1GemNum(m_TargetGemId);
            int curlevel = GemData.GetGemLevel(selectGemId);

            Tab_GemAttr Attr = TableManager.GetGemAttrByID(m_TargetGemId, 0);
            if (Attr != null)
            {
                // currentneed starts as one target gem; at each level i below the target it is
                // multiplied by how many level-i gems make one level-(i+1) gem, and one is
                // subtracted at the current level because the inlaid gem counts. Example: target
                // 3, inlaid level 1, 3 per compound, backpack with 1 level-2 and 5 level-1: level
                // 2 needs 3, takes 1, shortfall 2; level 1 needs 6-1=5 and the backpack covers it.
                int currentneed = 1;
                int elementlevel = Attr.Level;
                for (int i = elementlevel - 1; i > 0; i--)
                {
                    int gemid = GemData.GetGemIdByAttrAndLevel(Attr.AttrClass, i);
                    int elementoflevelneed = GemData.GetNeedNumByMaterialId(gemid);
                    currentneed = currentneed * elementoflevelneed;
                    if (i == curlevel)
                    {
                        currentneed = currentneed - 1;
                    }

                    // 背包中某种宝石总数量
                    int backpackgemnum = backpack.GetItemCountByDataId(gemid);
                    // Not enough at this level: every one held is recorded, possibly 0, and the
                    // shortfall is carried down to the next lower level.
                    if (backpackgemnum < currentneed)
                    {
                        currentneed = currentneed - backpackgemnum;
                        GemInfo gemInfo;
                        gemInfo.gemId = gemid;
                        gemInfo.gemNum = backpackgemnum;
                        m_NeedGemInPack.Add(gemInfo);
                        continue;
                    }
                    else
                    {
                        // Enough here: only the needed count is recorded, progress is full and the
                        // YB shop list stays empty, so level-up is allowed.
                        GemInfo gemInfo;
                        gemInfo.gemId = gemid;
                        gemInfo.gemNum = currentneed;
                        m_NeedGemInPack.Add(gemInfo);

                        m_CurPackLevel1Num = m_TotalNeedLevel1Num;
                        return;
                    }
                }

                // The loop ended with a shortfall of level-1 gems. Example: a target worth 27
                // level-1 gems and a shortfall of 5 leave 22 covered.
                m_CurPackLevel1Num = m_TotalNeedLevel1Num - currentneed;

                // 计算背包里没有的，需要从元宝商城里购买的一阶宝石
                int level1id = GemData.GetGemIdByAttrAndLevel(Attr.AttrClass, 1);
                GemBuyInfo GemInfo;
                GemInfo = new GemBuyInfo();
                GemInfo.gemId = level1id;
                GemInfo.gemNum = currentneed;
                // IsSellInYBShop fills the price, goods id and bind flag through the ref
                // arguments.
                if (GemData.IsSellInYBShop(level1id, ref GemInfo.ybshopprice, ref GemInfo.ybshopId, ref GemInfo.isbind))
                {
                    m_NeedGemInYBShop.Add(GemInfo);
                    // This single entry and price are replaced at once, since FormatNeedBuyGem
                    // clears the list and total before regrouping.
                    m_NeedYBNum = GemInfo.ybshopprice * GemInfo.gemNum;

                    FormatNeedBuyGem(level1id, currentneed);
                }
                else
                {
                    // Nothing is listed to buy; UpdateBuyInfo and OnClickBuy both check this flag.
                    m_Level1NotInYBShop = true;
                }
            }
        }

        // 刷新钱
        public void UpdateMoneyInfo()
        {
            // Also hooked to the money-changed delegate, so the labels refresh without a full
            // recalculation.
            m_CurYbLabel.text = GameManager.PlayerDataPool.GetMoney_YuanBao().ToString();
            m_CurBindYbLable.text = GameManager.PlayerDataPool.GetMoney_YuanBaoBind().ToString();
        }

        // 刷新背包材料进度
        public void UpdateProgress()
        {
            // The zero check keeps the bar from dividing by zero; 22 of 27 shows "22/27" and about
            // 0.81.
            if (m_TotalNeedLevel1Num != 0)
            {
                m_ProgressLabel.text = string.Format("{0}/{1}", m_CurPackLevel1Num, m_TotalNeedLevel1Num);
                m_ProgressBar.value = (float)m_CurPackLevel1Num / (float)m_TotalNeedLevel1Num;
            }
            else
            {
                m_ProgressLabel.text = string.Empty;
                m_ProgressBar.value = 0;
            }
        }

        // 刷新升阶素材和升阶产物
        public void UpdateMaterialAndProductInfo(int selectGemId)
        {
            // 素材
            Item item = new Item();
            // Display-only Items built from ids, not backpack entries.
            item.DataID = selectGemId;
            m_MaterialItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
            m_MaterialName.text = item.GetName();
            m_MaterialAttr.text = GemData.GetGemAttrString(item.DataID);

            // 产物
            if (m_TargetGemId != -1)
            {
                Item item2 = new Item();
                item2.DataID = m_TargetGemId;
                m_ProductItem.Init_Item(item2, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
                m_ProductName.text = item2.GetName();
                m_ProductAttr.text = GemData.GetGemAttrString(item2.DataID);
            }
            else
            {
                m_ProductItem.Init_Empty(null);
                m_ProductName.text = string.Empty;
                m_ProductAttr.text = string.Empty;
            }
        }

        // 刷新购买界面信息
        public void UpdateBuyInfo()
        {
            // Three states: level-1 gem not sold (buy button shown, price hidden, level-up off),
            // purchases pending (buy button and price shown, level-up off), nothing to buy (hint
            // shown, buy button hidden, level-up on).
            if (m_Level1NotInYBShop)
            {
                m_NoNeedBuyLabel.gameObject.SetActive(false);
                m_BuyButton.gameObject.SetActive(true);
                m_BuyNeedGemLabel.gameObject.SetActive(false);
                m_BuyNeedYBLabel.gameObject.SetActive(false);

                m_LevelUpButton.enabled = false;
                m_LevelUpButtonBg.color = new Color(0,1,1);
            }
            else
            {
                if (m_NeedGemInYBShop.Count > 0)
                {
                    m_NoNeedBuyLabel.gameObject.SetActive(false);
                    m_BuyButton.gameObject.SetActive(true);
                    m_BuyNeedGemLabel.gameObject.SetActive(false);
                    m_BuyNeedYBLabel.gameObject.SetActive(true);

                    m_BuyNeedYBLabel.text = StrDictionary.GetClientDictionaryString("#{2317}", m_NeedYBNum);

                    m_LevelUpButton.enabled = false;
                    m_LevelUpButtonBg.color = new Color(0,1,1);
                }
                else
                {
                    m_NoNeedBuyLabel.gameObject.SetActive(true);
                    m_BuyButton.gameObject.SetActive(false);
                    m_BuyNeedGemLabel.gameObject.SetActive(false);
                    m_BuyNeedYBLabel.gameObject.SetActive(false);

                    m_LevelUpButton.enabled = true;
                    m_LevelUpButtonBg.color = Color.white;
                }
            }
        }

        // 获得所需宝石背包里的所有之前阶级的宝石
        public List<GemInfo> GetBackPackAllMaterial(int gemId)
        {
            // Lists backpack counts from the given gem's level down to 1, highest level first,
            // leaving out levels with none.
            List<GemInfo> NeedPackGemInfo = new List<GemInfo>();

            Tab_GemAttr Attr = TableManager.GetGemAttrByID(gemId, 0);
            if (Attr != null)
            {
                int elementlevel = Attr.Level;
                for (int i = elementlevel; i > 0; i--)
                {
                    int id = GemData.GetGemIdByAttrAndLevel(Attr.AttrClass, i);
                    int num = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(id);
                    if (num > 0)
                    {
                        GemInfo info;
                        info.gemId = id;
                        info.gemNum = num;
                        NeedPackGemInfo.Add(info);
                    }
                }
            }

            return NeedPackGemInfo;
        }

        /// <summary>
        /// Regroups a level-1 purchase into higher-level YB shop goods. compoundRate counts how
        /// many gems of the last purchasable level make one gem at the current id; when a higher
        /// level is sold, whole multiples move up, the remainder stays a purchase at the old level
        /// and the rate restarts at 1. Example with 3 per compound, 5 level-1 gems and level 2
        /// sold: 5/3 = 1 rest 2, so 2 level-1 gems are listed and 1 level-2 gem carries on; if
        /// level 3 is also sold, 1/3 = 0 ends the walk and the level-2 gem is listed.
        /// </summary>
        public void FormatNeedBuyGem(int level1Id, int level1Num)
        {
            m_NeedGemInYBShop.Clear();
            m_NeedYBNum = 0;

            int id = level1Id;
            int num = level1Num;
            int ybshopprice = 0;
            int ybshopId = 0;
            bool isbind = true;

            GemBuyInfo first;
            first = new GemBuyInfo();
            if (!GemData.IsSellInYBShop(id, ref ybshopprice, ref ybshopId, ref isbind))
            {
                LogModule.DebugLog("level1 gem not in YBshop");
                return;
            }
            first.gemId = id;
            first.gemNum = num;
            first.ybshopId = ybshopId;
            first.ybshopprice = ybshopprice;
            first.isbind = isbind;

            int compoundRate = 1;
            // Steps through at most max-1 levels above level 1; an unsold level keeps multiplying
            // the rate, e.g. 9 across two levels at 3 each.
            for (int i = 1; i < GlobeVar._GameConfig.m_nMaxGemLevel; i++)
            {
                int need = GemData.GetNeedNumByMaterialId(id);
                int targetid = GemData.GetNextLevelGemId(id);

                compoundRate = compoundRate * need;

                id = targetid;

                if (GemData.IsSellInYBShop(id, ref ybshopprice, ref ybshopId, ref isbind))
                {
                    // A zero rate returns before dividing, leaving the list and total empty.
                    if (compoundRate == 0)
                    {
                        LogModule.DebugLog("compoundRate == 0");
                        return;
                    }
                    int mod = first.gemNum % compoundRate;
                    int wholeGemNum = first.gemNum / compoundRate;
                    // Too few to make even one gem at this level, so the walk stops here.
                    if (wholeGemNum > 0)
                    {
                        if (mod > 0)
                        {
                            first.gemNum = mod;
                            m_NeedGemInYBShop.Add(first);
                            m_NeedYBNum += first.ybshopprice * first.gemNum;
                        }

                        first.gemId = id;
                        first.gemNum = wholeGemNum;
                        first.ybshopId = ybshopId;
                        first.ybshopprice = ybshopprice;
                        first.isbind = isbind;
                        compoundRate = 1;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // The last carried entry is always added: the original level-1 line when nothing was
            // regrouped.
            m_NeedGemInYBShop.Add(first);
            m_NeedYBNum += first.ybshopprice * first.gemNum;
        }

        // 需要升阶的背包中的宝石的GUID和数量
        public List<GemItemAndNum> GetNeedPackGemGuidAndNum()
        {
            // For each planned gem type, takes from bound stacks first and unbound stacks after,
            // in slot order, splitting the last stack. Example: need 5 with bound stacks of 3 and
            // 4: all 3 from the first and 2 from the second, unbound ones untouched.
            List<GemItemAndNum> NeedGemGuidAndNum = new List<GemItemAndNum>();

            ItemPack backpack = GameManager.PlayerDataPool.BackPack;
            for (int i = 0; i < m_NeedGemInPack.Count; i++)
            {
                GemInfo info = m_NeedGemInPack[i];
                int needNum = info.gemNum;
                for (int j = 0; j < backpack.ContainerSize; j++)
                {
                    if (needNum <= 0)
                    {
                        break;
                    }

                    Item item = backpack.GetItem(j);
                    if (item.Bind)
                    {
                        if (item.DataID == info.gemId)
                        {
                            if (needNum >= item.StackCount)
                            {
                                GemItemAndNum gemii;
                                gemii.item = item;
                                gemii.num = item.StackCount;
                                NeedGemGuidAndNum.Add(gemii);
                                needNum = needNum - item.StackCount;
                            }
                            else
                            {
                                GemItemAndNum gemii;
                                gemii.item = item;
                                gemii.num = needNum;
                                NeedGemGuidAndNum.Add(gemii);
                                needNum = 0;
                            }
                        }
                    }
                }
                for (int j = 0; j < backpack.ContainerSize; j++)
                {
                    if (needNum <= 0)
                    {
                        break;
                    }

                    Item item = backpack.GetItem(j);
                    if (!item.Bind)
                    {
                        if (item.DataID == info.gemId)
                        {
                            if (needNum >= item.StackCount)
                            {
                                GemItemAndNum gemii;
                                gemii.item = item;
                                gemii.num = item.StackCount;
                                NeedGemGuidAndNum.Add(gemii);
                                needNum = needNum - item.StackCount;
                            }
                            else
                            {
                                GemItemAndNum gemii;
                                gemii.item = item;
                                gemii.num = needNum;
                                NeedGemGuidAndNum.Add(gemii);
                                needNum = 0;
                            }
                        }
                    }
                }
            }
            return NeedGemGuidAndNum;
        }

        // 计算需要几颗银币
        public int GetNeedSCoin()
        {
            // Sums the silver for every compound step the planned level-up performs.
            int sum = 0;
            int num = 0;
            // Walks from the lowest level upward. The products of each level feed the next one as
            // extra material. The inlaid gem itself adds one at its own level.
            int curlevel = -1;
            if (GemLogic.Instance() != null)
            {
                // curlevel stays -1 without GemLogic, so no level gets the extra inlaid gem.
                curlevel = GemData.GetGemLevel(GemLogic.Instance().GetCurSelectGemSlotId());
            }
            // Walking m_NeedGemInPack backwards visits the lowest level first; a zero rate skips a
            // level but keeps the previous output in num. Example from the CalcLevelUpNeedGem
            // case: 5 level-1 plus the inlaid one make 6, giving 2 compounds; then 1 level-2 plus
            // those 2 make 3, giving 1; the cost is 2 level-1 fees plus 1 level-2 fee.
            for (int i = m_NeedGemInPack.Count - 1; i >= 0; i--)
            {
                GemInfo info = m_NeedGemInPack[i];

                int gemId = info.gemId;
                int gemnum = info.gemNum + num;
                if (GemData.GetGemLevel(gemId) == curlevel)
                {
                    gemnum++;
                }
                int compoundRate = GemData.GetNeedNumByMaterialId(gemId);
                int compoundScoin = GemData.GetNeedSCoinByMaterialId(gemId);

                if (compoundRate == 0)
                {
                    continue;
                }

                int finalCompoundMultiple = gemnum / compoundRate;
                sum += finalCompoundMultiple * compoundScoin;
                num = finalCompoundMultiple;
            }
            return sum;
        }

        public void OnClickBuy()
        {
            // Checks in order: level-1 gem not sold, nothing to buy, then bound plus unbound YB
            // against the total; short funds open a dialog whose OK opens the shopping mall.
            if (m_Level1NotInYBShop)
            {
                Utils.CentreNotice("#{5806}");
                return;
            }
            if (m_NeedGemInYBShop.Count <= 0)
            {
                Utils.CentreNotice("#{2170}");
                return;
            }

            long total = GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind();
            if (total < m_NeedYBNum)
            {
                MessageBoxController.OpenOKCancelBox(3683, -1, () =>
                {
                    ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
                });
                return;
            }

            string text = StrDictionary.GetClientDictionaryString("#{2171}", m_NeedYBNum);
            MessageBoxController.OpenOKCancelBox(text, string.Empty, OnClickBuyOK);
        }

        // 购买
        public void OnClickBuyOK()
        {
            // Sends one buy packet per planned line; the list is not cleared here and is rebuilt
            // the next time UpdateData runs.
            for (int i = 0; i < m_NeedGemInYBShop.Count; i++)
            {
                GemBuyInfo info = m_NeedGemInYBShop[i];
                CG_YUANBAOSHOP_BUY_PAK pak = new CG_YUANBAOSHOP_BUY_PAK();
                pak.data.GoodsId = info.ybshopId;
                pak.data.BuyCount = info.gemNum;
                pak.data.IsBind = info.isbind;
                pak.SendPacket();
            }
        }

        public void OnClickLevelUp()
        {
            // Levelling up is refused while any purchase is pending; an empty material list does
            // nothing.
            if (m_NeedGemInYBShop.Count > 0)
            {
                Utils.CentreNotice("#{2172}");
                return;
            }
            if (m_NeedGemInPack.Count <= 0)
            {
                return;
            }

            if (GemLogic.Instance() != null)
            {
                CG_LEVELUP_GEM_PAK pak = new CG_LEVELUP_GEM_PAK();
                pak.data.equipslot = GemLogic.Instance().GetSelectEquipSlot();
                pak.data.gemindex = GemLogic.Instance().m_CurSelectGemIndex;
                pak.data.targetgemid = m_TargetGemId;
                // Materials go out in reverse list order, lowest level first, the same order
                // GetNeedSCoin walks.
                for (int i = m_NeedGemInPack.Count - 1; i >= 0; i--)
                {
                    GemInfo info = m_NeedGemInPack[i];
                    pak.data.materialid.Add(info.gemId);
                    pak.data.materialnum.Add(info.gemNum);
                }

                pak.SendPacket();

                PowerUpLogic.WaitValueChange();
            }
        }

        // 向左
        public void OnClickLeftArrow()
        {
            if (GemLogic.Instance() != null)
            {
                int selectGemId = GemLogic.Instance().GetCurSelectGemSlotId();
                int curlevel = GemData.GetGemLevel(selectGemId);

                // The target never goes below current level + 1.
                if (m_TargetLevel > curlevel + 1)
                {
                    m_TargetLevel = m_TargetLevel - 1;
                    UpdateTargetGemId();
                    UpdateData();
                }
            }
        }

        // 向右
        public void OnClickRightArrow()
        {
             // The target never goes past the configured maximum gem level.
             if (m_TargetLevel < GlobeVar._GameConfig.m_nMaxGemLevel)
             {
                 m_TargetLevel = m_TargetLevel + 1;
                 UpdateTargetGemId();
                 UpdateData();
             }
        }
}
