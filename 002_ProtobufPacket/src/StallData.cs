/*
 * Keeps the client-side state for the stall market and sends its requests. Nested holders cache
 * browse, search, favorite, sell-list, sale-record and counter data, while static methods build
 * and send request packets. Outgoing calls such as LookGoods, Search, Sell or DoBuy only send
 * packets. Each matching Update method takes a server reply, wipes its fixed-size array with
 * CleanUp, refills it in packet order and then notifies whichever stall windows currently exist.
 * The static holders near the end of the class are the shared copies these handlers write, so a
 * window sees new data once the matching Update call has run.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using ProtobufPacket;
using Games.Table;

// 摆摊协议
public class StallData
{
    public StallData()
    {

    }
    // 玩家的出售列表
    public class StallLookData
    {
        /// <summary>
        /// Preallocated in the constructor and never replaced, so its length fixes how many results
        /// one reply can show. Empty slots stay as objects with a zero stall guid, never null.
        /// </summary>
        public UserStallData[] m_data = null;

        /// <summary>
        /// Page index of the last reply and the base that Look steps from; it is 0 before any reply
        /// arrives.
        /// </summary>
        public int m_BigPage;
        /// <summary>
        /// Total result count from the server; when a reply lacks maxcount, the value from an
        /// earlier reply is kept, since CleanUp does not reset it.
        /// </summary>
        public int m_AllCount;
        public StallLookData()
        {
            m_data = new UserStallData[(int)StallViewResult.STALLVIEW_RESULT_MAX_ITEM];
            // Every slot gets its own object up front, which is why the rest of the class can
            // index m_data without null checks.
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i] = new UserStallData();
            }
            m_BigPage = 0;
            m_AllCount = 0;
        }

        // 合法数据
        public int ValidSize()
        {
            // Counts filled slots anywhere in the array, not just a leading run, using the
            // nonzero-guid test of UserStallData.IsValid.
            int nCnt = 0;
            for (int i = 0; i < m_data.Length; ++i)
            {
                if (m_data[i].IsValid())
                {
                    nCnt++;
                }
            }
            return nCnt;
        }

        public void CleanUp()
        {
            // Resets every slot in place, so the next reply reuses the same objects.
            for (int i = 0; i < m_data.Length; ++i)
            {
                 m_data[i].CleanUp();
            }
        }
        public void Look(int pagedir, StallLookFilter newFilter)
        {
            // pagedir only gives a direction. Positive asks for the page after m_BigPage, negative
            // for the one before (clamped at 0), and zero leaves nRealPage at 0, which returns to
            // the first page. Example: with m_BigPage 3 the result is 4 or 2; with m_BigPage 0, a
            // negative step stays at 0.
            int nRealPage = 0;

            if (pagedir > 0)
            {
                nRealPage = m_BigPage + 1;
            }
            else if (pagedir < 0)
            {
                nRealPage = m_BigPage - 1;
                if (nRealPage < 0)
                {
                    nRealPage = 0;
                }
            }

            // The filter passed in is changed in place, so the caller's object keeps this page
            // number afterwards.
            newFilter.page = nRealPage;

            StallData.LookGoods(newFilter);
        }

        public void LookEx(int nRealPage, StallLookFilter newFilter)
        {
            // Unlike Look, the page is used exactly as given, with no clamp.
            newFilter.page = nRealPage;

            StallData.LookGoods(newFilter);
        }

        public void UpdateLookData(GC_STALL_RETLOOK packet)
        {
            // Clearing first means slots beyond the new result count do not keep entries from the
            // previous page.
            CleanUp();
            // 筛选出来的物品集
            if (packet.stallitems.Count > 0)
            {

                // 按照包的信息将包里的数据转成控件的显示数据
                int iCnt = 0;
                // Entries past the array length are skipped, so a reply with more items than slots
                // shows only the first ones.
                for (int i = 0; i < packet.stallitems.Count; ++i)
                {
                    if (iCnt < m_data.Length)
                    {
                        // 玩家摆摊信息
                        m_data[iCnt++].BuildFromProto(packet.stallitems[i]);
                    }
                }

            }

            // 当前页数
            m_BigPage = packet.page;

            if (packet.has_maxcount)
            {
                m_AllCount = packet.maxcount;
            }

            // The windows receive a fresh filter built from the criteria echoed in the reply.
            // uiindex has no packet field here, so it stays at its default -1.
            StallLookFilter newfilter = new StallLookFilter();
            newfilter.page = packet.page;
            newfilter.publictime = packet.publictime;
            newfilter.order = packet.order;
            newfilter.classid = packet.classid;
            newfilter.subclassid = packet.subclassid;
            newfilter.treasure = packet.treasure;
            newfilter.quality = packet.quality;
            newfilter.profession = packet.profession;
            newfilter.minlevel = packet.minlevel;
            newfilter.maxlevel = packet.maxlevel;
            newfilter.otherclass = packet.otherclass;
            newfilter.itemid = packet.itemid;
            newfilter.attr = packet.attr;
            newfilter.thirdclassid = packet.thirdclassid;
            newfilter.rank = packet.rank;
            newfilter.star = packet.star;
            newfilter.color = packet.color;

            // 更新界面
            if (StallWindowBuy.Instance() != null)
            {
                // The buy and public windows get the same filter, and each is notified only if its
                // Instance is not null at this moment.
                StallWindowBuy.Instance().OnUpdateLook(newfilter);
            }

            if (StallWindowPublic.Instance() != null)
            {
                StallWindowPublic.Instance().OnUpdateLook(newfilter);
            }
        }
    };

    // 搜索
    public class StallSearchData
    {
        /// <summary>
        /// Same fixed-size slot array as StallLookData, filled by UpdateSearchResult.
        /// </summary>
        public UserStallData[] m_data = null;

        public int m_BigPage;
        /// <summary>
        /// m_Public and m_Order are copied from the last search reply. m_Public stays 0 and m_Order
        /// stays -1 until a reply arrives.
        /// </summary>
        public int m_Public;
        public int m_AllCount;

        public int m_Order;
        public StallSearchData()
        {
            m_data = new UserStallData[(int)StallViewResult.STALLVIEW_RESULT_MAX_ITEM];
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i] = new UserStallData();
            }
            m_BigPage = 0;
            m_AllCount = 0;
            m_Order = -1;
        }

        public void CleanUp()
        {
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i].CleanUp();
            }
        }

        public void Search(int pagedir, int ispublic,string key, int order)
        {
            // A null or empty key shows a notice and sends nothing.
            if (string.IsNullOrEmpty(key))
            {
                Utils.CentreNotice(1080, false);
                return;
            }
			
			// The limit counts UTF-8 bytes, not characters. Thirty ASCII characters pass, while
			// eleven three-byte CJK characters (33 bytes) are rejected with a different notice.
			byte[] tempstr = System.Text.Encoding.UTF8.GetBytes(key);
			if(tempstr.Length > 30)
			{
				Utils.CentreNotice(1045, false);
				return;
			}

            // Same paging rule as StallLookData.Look: step from m_BigPage, clamp at 0, and treat a
            // zero direction as page 0.
            int nRealPage = 0;

            if (pagedir > 0)
            {
                nRealPage = m_BigPage + 1;
            }
            else if (pagedir < 0)
            {
                nRealPage = m_BigPage - 1;
                if (nRealPage < 0)
                {
                    nRealPage = 0;
                }
            }

            // The search packet carries only page, public flag, key and order.
            CG_STALL_SEARCH_PAK packet = new CG_STALL_SEARCH_PAK();
            packet.data.curpage = nRealPage;
            packet.data.ispublic = ispublic;
            packet.data.keystring = key;
            packet.data.order = order;
            packet.SendPacket();
        }
        public void UpdateSearchResult(GC_STALL_RETSEARCH packet)
        {
            // Clears, then refills up to the array length, just as UpdateLookData does.
            CleanUp();
            // 筛选出来的物品集
            if (packet.stallitems.Count > 0)
            {

                // 按照包的信息将包里的数据转成控件的显示数据
                int iCnt = 0;
                for (int i = 0; i < packet.stallitems.Count; ++i)
                {
                    if (iCnt < m_data.Length)
                    {
                        // 玩家摆摊信息
                        m_data[iCnt++].BuildFromProto(packet.stallitems[i]);
                    }
                }
            }
            // 当前页数
            m_BigPage = packet.curpage;
            m_Public = packet.ispublic;
            // Unlike UpdateLookData, maxcount is copied here without a presence check.
            m_AllCount = packet.maxcount;
            m_Order = packet.order;
            // Only the search panel is notified of search results.
            if (StallSearchPanel.Instance() != null)
            {
                StallSearchPanel.Instance().OnUpdateSearchResult();
            }
        }

        public int ValidSize()
        {
            int nCnt = 0;
            for (int i = 0; i < m_data.Length; ++i)
            {
                if (m_data[i].IsValid())
                {
                    nCnt++;
                }
            }
            return nCnt;
        }
    };

    // 玩家的收藏列表
    public class StallFavorite
    {
        /// <summary>
        /// Sized by STALLVIEW_FAVORITE_MAX_ITEM, a separate limit from the browse and search
        /// arrays.
        /// </summary>
        public UserStallData[] m_data = null;
        public StallFavorite()
        {
            m_data = new UserStallData[(int)StallViewDefine.STALLVIEW_FAVORITE_MAX_ITEM];
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i] = new UserStallData();
            }
        }

        // 合法数据
        public int ValidSize()
        {
            int nCnt = 0;
            for (int i = 0; i < m_data.Length; ++i)
            {
                if (m_data[i].IsValid())
                {
                    nCnt++;
                }
            }
            return nCnt;
        }

        /// <summary>
        /// Linear scan by stall guid. Cleared slots hold guid 0, so HaveIt(0) is true whenever any
        /// slot is empty.
        /// </summary>
        public bool HaveIt(ulong guid)
        {
            for (int i = 0; i < m_data.Length; ++i)
            {
                if (m_data[i].m_StallGuid == guid)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the stored sell point of the first matching slot, or 0 when no slot matches. A
        /// caller cannot tell a miss apart from a stored value of 0.
        /// </summary>
        public int GetSellPoint(ulong guid)
        {
            for (int i = 0; i < m_data.Length; ++i)
            {
                if (m_data[i].m_StallGuid == guid)
                    return m_data[i].m_SellPoint;
            }
            return 0;
        }

        public void CleanUp()
        {
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i].CleanUp();
            }
        }
        public void AskForNew()
        {
            // The request kind is set by type. AskForNew sends 2 with no guid, while AddFavorite
            // sends 0 and DelFavorite sends 1, each with one guid in the list.
            CG_STALL_ASKINFO_PAK packet = new CG_STALL_ASKINFO_PAK();
            packet.data.type = 2;
            packet.SendPacket();
        }
        public void AddFavorite(ulong stallguid)
        {
            CG_STALL_ASKINFO_PAK packet = new CG_STALL_ASKINFO_PAK();
            packet.data.stallguid.Add(stallguid);
            packet.data.type = 0;
            packet.SendPacket();
        }
        public void DelFavorite(ulong stallguid)
        {
            CG_STALL_ASKINFO_PAK packet = new CG_STALL_ASKINFO_PAK();
            packet.data.stallguid.Add(stallguid);
            packet.data.type = 1;
            packet.SendPacket();
        }

        public void UpdateFavorite(GC_STALL_RETINFO packet)
        {
            // The reply replaces the whole favorite list: earlier entries are wiped before the
            // refill, and entries beyond the array length are dropped.
            CleanUp();
            // 筛选出来的物品集
            if (packet.stallitems.Count > 0)
            {

                // 按照包的信息将包里的数据转成控件的显示数据
                int iCnt = 0;
                for (int i = 0; i < packet.stallitems.Count; ++i)
                {
                    if (iCnt < m_data.Length)
                    {
                        m_data[iCnt++].BuildFromProto(packet.stallitems[i]);
                    }
                }
            }

            // Each open window first refreshes its favorite list and then its current favorite
            // state; the search panel gets only the second call.
            if (StallWindowBuy.Instance() != null)
            {
                StallWindowBuy.Instance().OnUpdateFavorite();
                StallWindowBuy.Instance().UpdateCurFavorite();
            }

            if (StallWindowPublic.Instance() != null)
            {
                StallWindowPublic.Instance().OnUpdateFavorite();
                StallWindowPublic.Instance().UpdateCurFavorite();
            }

			if (StallSearchPanel.Instance() != null)
            {
				StallSearchPanel.Instance().UpdateCurFavorite();
            }
        }
    };
    // 玩家摆摊物品数据
    public class UserStallData
    {
        /// <summary>
        /// A zero stall guid marks an empty slot, and IsValid and every list's ValidSize rely on
        /// it.
        /// </summary>
        public ulong m_StallGuid;
        public ulong m_SellerGuid;
        public int m_StallType;			        // 上架物品的类型，有StallGoodsTypes定义
        /// <summary>
        /// m_Item and m_Fellow are both allocated once and reused. Which one holds data depends on
        /// what BuildFromProto filled.
        /// </summary>
        public Item m_Item;				// 物品属性
        public Fellow m_Fellow;					    // 卖家宠物属性
        public int m_Price;
        public ulong m_LeftShowTime;					// 摆摊的剩余时间，以秒为单位
        public int m_nValueLevel;                   // 珍奇分类:0:普通;1:珍贵;2:宝贝
        /// <summary>
        /// Copied from the packet and read back by StallFavorite.GetSellPoint.
        /// </summary>
        public int m_SellPoint;
        public UserStallData()
        {
            m_StallGuid = 0;
            m_StallType = 0;
            m_SellerGuid = 0;
            m_Item = new Item();
            m_Fellow = new Fellow();
            m_Price = 0;
            m_LeftShowTime = 0;
            m_nValueLevel = 0;
            m_SellPoint = 0;
        }
        /// <summary>
        /// Resets in place, clearing the nested item and fellow rather than replacing them, so
        /// m_Item and m_Fellow remain the same objects.
        /// </summary>
        public void CleanUp()
        {
            m_StallGuid = 0;
            m_SellerGuid = 0;
            m_StallType = 0;
            m_Item.CleanUp();
            m_Fellow.CleanUp();
            m_Price = 0;
            m_LeftShowTime = 0;
            m_nValueLevel = 0;
            m_SellPoint = 0;
        }
        public bool IsValid()
        {
            return (m_StallGuid != 0);
        }
        public void BuildFromProto(_STALLITEM data)
        {
            // The scalar fields are always overwritten. The list Update methods call CleanUp
            // before this, so each slot starts from cleared values.
            m_StallType = data.type;
            m_StallGuid = data.guid;
            m_SellerGuid = data.sellerguid;
            m_Price = data.price;
            m_LeftShowTime = data.selltime;
            m_nValueLevel = data.treasure;
            m_SellPoint = data.sellpoint;

            // An item takes precedence: when has_item is set, the fellow part is left untouched.
            // When neither flag is set, both keep whatever state they had, which is cleared in the
            // Update flows.
            if (data.has_item) // 物品
            {
                // 转换出物品数据
                ItemTool.BuildFromProtoItem(ref m_Item, data.item); ;
            }
            else if (data.has_fellow)// 宠物
            {
                // 转换出Fellow数据
                m_Fellow.BuildFromProtoFellow(data.fellow);
            }
        }
    }
    // 玩家出售物品数据
    public class StallSellLlist
    {
        public UserStallData[] m_data = null;
        public StallSellLlist()
        {
            // Sized by STALLVIEW_SELLLIST_MAX_ITEM.
            m_data = new UserStallData[(int)StallViewDefine.STALLVIEW_SELLLIST_MAX_ITEM];
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i] = new UserStallData();
            }
        }

        public void CleanUp()
        {
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i].CleanUp();
            }
        }
        public void UpdateSellList(GC_STALL_RETSELLLIST packet)
        {
            // Same clear-and-refill pattern as the other lists; afterwards only the sell window is
            // told to redraw.
            CleanUp();
            // 筛选出来的物品集
            if (packet.stallitems.Count > 0)
            {

                // 按照包的信息将包里的数据转成控件的显示数据
                int iCnt = 0;
                for (int i = 0; i < packet.stallitems.Count; ++i)
                {
                    if (iCnt < m_data.Length)
                    {
                        // 玩家摆摊信息
                        m_data[iCnt++].BuildFromProto(packet.stallitems[i]);
                    }
                }
            }
            if (StallWindowSell.Instance() != null)
            {
                StallWindowSell.Instance().UpdateSellList();
            }
        }
    };

    public class StallOneRecord
    {
        public int m_Type;          // 出售的物品种类:1:物品;2:宠物
        public ulong m_TargetGUID;         // 买家的ID
        public string m_TargetName;     // 买家的名字
        public int m_Price;         // 六字节,出售物价格
        public int m_ItemID;            // 物品的表格ID
        public int m_FellowID;          // 宠物的表格ID
        public ulong m_RecordTime;         // 六字节,物品出售时间
        public StallOneRecord()
        {
            // Type, price and both table IDs use -1 as their unset value, while guid and time use
            // 0. CleanUp restores exactly these values.
            m_Type = -1;
            m_TargetGUID = 0;
            m_TargetName = string.Empty;
            m_Price = -1;
            m_ItemID = -1;
            m_FellowID = -1;
            m_RecordTime = 0;
        }

        public void CleanUp()
        {
            m_Type = -1;
            m_TargetGUID = 0;
            m_TargetName = string.Empty;
            m_Price = -1;
            m_ItemID = -1;
            m_FellowID = -1;
            m_RecordTime = 0;
        }
    };
    // 玩家出售物品数据
    public class StallRecordList
    {
        public StallOneRecord[] m_data = null;
        public StallRecordList()
        {
            // Holds at most 20 records, so a longer reply is cut to its first 20.
            m_data = new StallOneRecord[20];
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i] = new StallOneRecord();
            }
        }

        public void CleanUp()
        {
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i].CleanUp();
            }
        }
        public void UpdateSellRecord(GC_STALL_RETRECORD packet)
        {
            CleanUp();

            // The reply is a set of parallel lists indexed together, and the type list alone
            // decides how many records are built.
            if (packet.type.Count > 0)
            {
                int iCnt = 0;

                for (int i = 0; i < packet.type.Count; ++i)
                {
                    if (iCnt >= m_data.Length)
                        break;

                    m_data[iCnt].m_Type = packet.type[i];
                    // Each other list is read only if it is long enough, so a shorter list leaves
                    // that field at its CleanUp default. Example: 5 types and 3 names give records
                    // 3 and 4 an empty name.
                    if (i < packet.targetguid.Count)
                    {
                        m_data[iCnt].m_TargetGUID = packet.targetguid[i];
                    }
                    if (i < packet.targetname.Count)
                    {
                        m_data[iCnt].m_TargetName = packet.targetname[i];
                    }
                    if (i < packet.recordtime.Count)
                    {
                        m_data[iCnt].m_RecordTime = packet.recordtime[i];
                    }
                    if (i < packet.price.Count)
                    {
                        m_data[iCnt].m_Price = packet.price[i];
                    }
                    if (i < packet.itemid.Count)
                    {
                        m_data[iCnt].m_ItemID = packet.itemid[i];
                    }
                    if (i < packet.fellowid.Count)
                    {
                        m_data[iCnt].m_FellowID = packet.fellowid[i];
                    }

                    iCnt++;
                }
            }

            if (StallWindowSell.Instance() != null)
            {
                // The sell window opens its record view when this reply is applied.
                StallWindowSell.Instance().OpenRecordInfo();
            }
        }
    };
    // 玩家出售列表的摊位数量和玩家买的摊位数量上限数据
    public class StallSyncData
    {
        public int m_curSellCount;
        public int m_maxSellCount;
        public int m_curBuyCount;
        public int m_maxBuyCount;
        public StallSyncData()
        {
            m_curBuyCount = 0;
            m_maxBuyCount = 0;
            m_curSellCount = 0;
            m_maxSellCount = 0;
        }
        public void UpdateSyncData(GC_STALL_SYNC packet)
        {
            // A null packet changes nothing and notifies nobody.
            if (packet != null)
            {
                // The counts are stored on the shared static StallData.SyncData.
                StallData.SyncData.m_curBuyCount = packet.curbuycount;
                StallData.SyncData.m_maxBuyCount = packet.maxbuycount;
                StallData.SyncData.m_curSellCount = packet.cursellcount;
                StallData.SyncData.m_maxSellCount = packet.maxsellcount;

                // The buy, public and sell windows each refresh their counters if they are open.
                if (StallWindowBuy.Instance() != null)
                {
                    StallWindowBuy.Instance().UpdateShowTimes();
                }
                if (StallWindowPublic.Instance() != null)
                {
                    StallWindowPublic.Instance().UpdateShowTimes();
                }
                if (StallWindowSell.Instance() != null)
                {
                    StallWindowSell.Instance().UpdateShowTimes();
                }
            }
        }
    };
    // 摆摊相关的静态和辅助的数据和函数
    private static UserStallData m_BuyTemp = new UserStallData(); // 预购买场景的暂存地点,解决预购确认框回调无法传送参数的问题

    /// <summary>
    /// Browse results for the buy and public windows are kept in two separate instances, so paging
    /// in one does not move the other.
    /// </summary>
    public static StallLookData UserLookData_Buy = new StallLookData(); // 玩家查看物品
    public static StallLookData UserLookData_Public = new StallLookData(); // 玩家查看物品
    public static StallSearchData UserSearchData = new StallSearchData(); // 玩家搜索物品
    public static StallFavorite UserFavoriteData = new StallFavorite(); // 玩家收藏清单数据
    public static StallSellLlist UserSellList = new StallSellLlist();// 玩家出售清单数据
    public static StallRecordList UserRecordList = new StallRecordList(); // 玩家出售记录表
    public static StallSyncData SyncData = new StallSyncData();// 玩家出售列表的摊位数量和玩家买的摊位数量上限数据

    public static void DoBuy(UserStallData data,int count =-1)
    {
        // 购买指定ID的物品
        CG_STALL_BUY_PAK packet = new CG_STALL_BUY_PAK();
        // Only the stall guid is taken from data. count is sent as given, including the default -1
        // when the caller passes none.
        packet.data.stallguid = data.m_StallGuid;
        packet.data.count = count;
        packet.SendPacket();
    }

    /// <summary>
    /// 出售
    /// </summary>
    /// <param name="itemguid"></param>
    /// <param name="nPrice"></param>
    public static void Sell(ulong itemguid, ulong fellowguid,int nPrice,int nCount)
    {
        // An item guid wins when both guids are nonzero. A fellow sale always sends count 1 and
        // ignores nCount, and with both guids 0 no packet is sent.
        if (itemguid > 0)
        {
            CG_STALL_SELL_PAK packet = new CG_STALL_SELL_PAK();
            packet.data.sellguid = itemguid;
            packet.data.sellprice = nPrice;
            packet.data.sellcount = nCount;
            packet.data.selltype = (int)StallSellType.ST_ITEM;
            packet.SendPacket();
            return;
        }
        if (fellowguid > 0)
        {
            CG_STALL_SELL_PAK packet = new CG_STALL_SELL_PAK();
            packet.data.sellguid = fellowguid;
            packet.data.sellprice = nPrice;
            packet.data.sellcount = 1;
            packet.data.selltype = (int)StallSellType.ST_FELLOW;
            packet.SendPacket();
        }
    }

    public static void CancelSell(UserStallData data)
    {
        CG_STALL_CANCELSELL_PAK packet = new CG_STALL_CANCELSELL_PAK();
        // Cancelling identifies the listing by stall guid alone.
        packet.data.stallguid = data.m_StallGuid;
        packet.SendPacket();
    }

    public static string GetSubClassDicName(int index)
    {
        // Looks up the stall view row for index; a missing row yields an empty string instead of
        // null.
        Tab_StallView tabView = TableManager.GetStallViewByID(index, 0);

        if (tabView != null)
        {
            return StrDictionary.GetDicByID(tabView.DicID);
        }
        return string.Empty;
    }

    public static string GetSubClassIcon(int index)
    {
        // Same row lookup as GetSubClassDicName, returning the row's icon name or an empty string.
        Tab_StallView tabView = TableManager.GetStallViewByID(index, 0);

        if (tabView != null)
        {
            return tabView.Icon;
        }
        return string.Empty;
    }

    // 按筛选条件查看物品
    public static void LookGoods(StallLookFilter newFilter)
    {
        // Copies every criterion except uiindex, so any field still at -1 is sent as -1.
        CG_STALL_LOOK_PAK packet = new CG_STALL_LOOK_PAK();
        packet.data.page = newFilter.page;
        packet.data.publictime = newFilter.publictime;
        packet.data.order = newFilter.order;
        packet.data.classid = newFilter.classid;
        packet.data.subclassid = newFilter.subclassid;
        packet.data.treasure = newFilter.treasure;
        packet.data.quality = newFilter.quality;
        packet.data.profession = newFilter.profession;
        packet.data.minlevel = newFilter.minlevel;
        packet.data.maxlevel = newFilter.maxlevel;
        packet.data.otherclass = newFilter.otherclass;
        packet.data.itemid = newFilter.itemid;
        packet.data.attr = newFilter.attr;
        packet.data.thirdclassid = newFilter.thirdclassid;
        packet.data.rank = newFilter.rank;
        packet.data.star = newFilter.star;
        packet.data.color = newFilter.color;
        packet.SendPacket();
    }

    /// <summary>
    /// Browse criteria. Every field starts at -1, which the publictime comment names as no
    /// preference, and LookGoods sends all fields except uiindex.
    /// </summary>
    public class StallLookFilter
    {
        public int uiindex;		// 下拉菜单的ID
        public int page;				//!< 看第几屏
        public int publictime;			//!< 公示期内 0:false; 公示期外 1:true; 无所谓:-1
        public int order;				//!< 排序方式

        public int classid;				//!< 主分类ID
        public int subclassid;			//!< 子分类ID
        public int treasure;			//!< 级别 0:普通物品 1:珍贵物品2:宝贝物品
        public int quality;				//!< 品质
        public int profession;			//!< 职业要求
        public int minlevel;			//!< 最低等级要求     
        public int maxlevel;			//!< 最高等级要求 
        public int otherclass;			//!< 空页签的定义
        public int itemid;				//!< 物品ID
        public int attr;		    	//!< 特殊属性
        public int thirdclassid;		//!< 第三分类
        public int rank;					//!< 转生次数
        public int star;				    //!< 星级
        public int color;				//!< 颜色
      

        public StallLookFilter()
        {
            uiindex = -1;
            page = -1;					//!< 看第几屏
            publictime = -1;				//!< 公示期内 0:false; 1:true,
            order = -1;					//!< 排序方式
            classid = -1;				//!< 主分类ID
            subclassid = -1;				//!< 子分类ID
            treasure = -1;				//!< 级别 0:普通物品 1:珍贵物品 2:宝贝物品
            quality = -1;				//!< 品质
            profession = -1;				//!< 职业要求
            minlevel = -1;				//!< 最低等级要求     
            maxlevel = -1;				//!< 最高等级要求     
            otherclass = -1;				//!< 空页签的定义
            itemid = -1;			    //!< 物品ID
            attr = -1;            		//!< 特殊属性
            thirdclassid = -1;			//!< 第三分类
            rank = -1;					//!< 转生次数
            star = -1;					//!< 星级
            color = -1;					//!< 颜色
        }
        public void BuildFilter(int nPage, int nPublic, int StallSubClassID)
        {
            // The table row ID is kept in uiindex, and the page and public flag are set directly.
            uiindex = StallSubClassID;
            page = nPage;
            publictime = nPublic;
            // Table values are copied only when they are at least 0 (OtherClass only when above
            // 0); otherwise the field keeps its current value. A reused filter can therefore carry
            // a criterion over from an earlier call; for example, a row with Quality -1 leaves
            // quality as it was. A missing row leaves all of these fields unchanged.
            Tab_StallView ptabview = TableManager.GetStallViewByID(StallSubClassID, 0);

            if (ptabview != null)
            {
                if (ptabview.ClassID >= 0)
                {
                    classid = ptabview.ClassID;
                }
                if (ptabview.SubClassID >= 0)
                {
                    subclassid = ptabview.SubClassID;
                }
                if (ptabview.Profession >= 0)
                {
                    profession = ptabview.Profession;
                }
                if (ptabview.Quality >= 0)
                {
                    quality = ptabview.Quality;
                }
                if (ptabview.MinLevel >= 0)
                {
                    minlevel = ptabview.MinLevel;
                }
                if (ptabview.MaxLevel >= 0)
                {
                    maxlevel = ptabview.MaxLevel;
                }
                if (ptabview.OtherClass > 0)
                {
                    otherclass = ptabview.OtherClass;
                }
            } 
        }

        public void ModifyByFilterID(int nID,int nData)
        {
            // A negative ID is ignored.
            if (nID < 0)
            {
                return;
            }
            // Only the first row for the ID is used. Its ValueType picks the single field that
            // receives nData, and unknown types change nothing.
            List<Tab_StallFilter> pFilter = TableManager.GetStallFilterByID(nID);
            if (pFilter.Count > 0)
            {
                Tab_StallFilter ptabf = pFilter[0];
                if (ptabf != null)
                {
                    switch(ptabf.ValueType)
                    {
                        case (int)StallViewDefine.STALLVIEW_FILTER_TREASURE:                          //珍宝
                            {
                                treasure = nData;
                            }
                             break;
                        case (int)StallViewDefine.STALLVIEW_FILTER_QUALITY:                    // 品质
                            {
                                quality = nData;
                            }
                            break;
                        case (int)StallViewDefine.STALLVIEW_FILTER_PROFESSION:                 // 职业
                            {
                                profession = nData;
                            }
                            break;
                        case (int)StallViewDefine.STALLVIEW_FILTER_ITEMID:                     // 物品ID
                            {
                                itemid = nData;
                            }
                            break;
                        case (int)StallViewDefine.STALLVIEW_FILTER_ATTRIBUTE:                   // 属性
                            {
                                attr = nData;
                            }
                            break;
                        // The class filter fills thirdclassid, not classid or subclassid.
                        case (int)StallViewDefine.STALLVIEW_FILTER_CLASS:                  // 类别
                            {
                                thirdclassid = nData;
                            }
                            break;
                        // The level filter sets only minlevel and leaves maxlevel untouched.
                        case (int)StallViewDefine.STALLVIEW_FILTER_LEVEL:                       // 等级
                            {
                                minlevel = nData;
                            }
                            break;
                        case (int)StallViewDefine.STALLVIEW_FILTER_COLOR:                      // 销售点（颜色由销售点决定）
                            {
                                color = nData;
                            }
                            break;
                        case (int)StallViewDefine.STALLVIEW_FILTER_RANK:                          // 转生
                            {
                                rank = nData;
                            }
                            break;
                        case (int)StallViewDefine.STALLVIEW_FILTER_STAR:                          // 星级
                            {
                                star = nData;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

    };

    //请求记录列表
    public static void AskRecord()
    {
        // Sends a fixed id of 0; AskSellList does the same with its own packet.
        CG_STALL_ASKRECORD_PAK packet = new CG_STALL_ASKRECORD_PAK();
        packet.data.id = 0;
        packet.SendPacket();
    }

    //请求物品或者宠物的售价
    public static void AskSellInfo(ulong nItemID, ulong nFellowID)
    {
        // Both IDs are sent unchanged, with no check that either is nonzero.
        CG_STALL_SELLINFO_PAK packet = new CG_STALL_SELLINFO_PAK();
        packet.data.itemid = nItemID;
        packet.data.fellowid = nFellowID;

        packet.SendPacket();
    }

    //请求出售单
    public static void AskSellList()
    {
        CG_STALL_ASKSELLLIST_PAK packet = new CG_STALL_ASKSELLLIST_PAK();
        packet.data.id = 0;
        packet.SendPacket();
    }

    public static void UpdateFavoriteObject(GC_STALL_RETFAVORITE packet)
    {
        // A single favorite change is forwarded, with its guid, operation type and sell point, to
        // each of the three windows that is open. The stored favorite list is not changed here.
        if (StallWindowBuy.Instance() != null)
        {
            StallWindowBuy.Instance().UpdateCurSelect(packet.stallguid, packet.optype, packet.sellpoint);
        }
        if (StallWindowPublic.Instance() != null)
        {
            StallWindowPublic.Instance().UpdateCurSelect(packet.stallguid, packet.optype, packet.sellpoint);
        }
        if (StallSearchPanel.Instance() != null)
        {
            StallSearchPanel.Instance().UpdateCurSelect(packet.stallguid, packet.optype, packet.sellpoint);
        }
    }

    /// <summary>
    /// Values 0 to 2 line up with the three levels listed in the comment on
    /// UserStallData.m_nValueLevel.
    /// </summary>
    public enum STALL_LV_DEFINE
    {
        STALL_LV_NORMAL = 0,                    //找附近和查找使用
        STALL_LV_VALUABLES = 1,
        STALL_LV_TREASURE = 2,
    };

    public class StallReviewGM
    {
        /// <summary>
        /// Here ulong.MaxValue, not 0, marks an empty record, and IsValid tests for it.
        /// </summary>
        private ulong m_StallGuid;
        private StallReviewState m_StallState;
        private int m_SellItemId;
        private int m_SellFellowId;
        private int m_SellCount;
        private int m_ReviewMoney;
        private int m_StallTime;

        public StallReviewGM()
        {
            // The constructor goes through CleanUp, so the initial values and the reset values are
            // always the same.
            CleanUp();
        }

        public enum StallReviewState
        {
            Invalid            = -1,
            Review             = 0,   // 审核中
            ReviewFail         = 1,   // 驳回
            Appeal             = 2,   // 申诉
            AppealFail         = 3,   // 申诉失败
            ReviewDelay        = 4,   // 限时驳回
        }

        public void CleanUp()
        {
            m_StallGuid = ulong.MaxValue;
            m_StallState = StallReviewState.Invalid;
            m_SellItemId = -1;
            m_SellFellowId = -1;
            m_SellCount = 0;
            m_ReviewMoney = -1;
            m_StallTime = -1;
        }

        public bool IsValid()
        {
            return (m_StallGuid != ulong.MaxValue);
        }

        /// <summary>
        /// The properties are plain pass-throughs with no checks, so setting StallGuid to
        /// ulong.MaxValue makes the record invalid again.
        /// </summary>
        public ulong StallGuid
        {
            get
            {
                return m_StallGuid;
            }
            set
            {
                m_StallGuid = value;
            }
        }
        public StallReviewState StallState
        {
            get
            {
                return m_StallState;
            }
            set
            {
                m_StallState = value;
            }
        }
        public int SellItemId
        {
            get
            {
                return m_SellItemId;
            }
            set
            {
                m_SellItemId = value;
            }
        }
        public int SellFellowId
        {
            get
            {
                return m_SellFellowId;
            }
            set
            {
                m_SellFellowId = value;
            }
        }
        public int SellCount
        {
            get
            {
                return m_SellCount;
            }
            set
            {
                m_SellCount = value;
            }
        }
        public int ReviewMoney
        {
            get
            {
                return m_ReviewMoney;
            }
            set
            {
                m_ReviewMoney = value;
            }
        }
        public int StallTime
        {
            get
            {
                return m_StallTime;
            }
            set
            {
                m_StallTime = value;
            }
        }
    }

}
