/*
 * Holds the client-side copy of one leaderboard page received in a GC_RET_RANK packet and passes
 * it on to the UI. ShowRankData first wipes all static state through ClearRankData. It then copies
 * the page numbers, the local player's own entry into MeRankData and, per rank type, the packet's
 * parallel lists into RankDataList as RankDataItem values. Finally it calls SetTotalPage and
 * LoadRankItemList on whichever of RankWindow and ValentineLogic currently has an instance. All
 * state is static and shared, and each packet replaces the previous page entirely.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;

public class RankData
{
    /// <summary>
    /// One row of a leaderboard. Being a struct, it is copied on assignment, so a row must be fully
    /// built before it is added to RankDataList. A default-constructed value has zero ids and null
    /// names, so every creation site calls CleanUp to get the sentinel defaults.
    /// </summary>
    public struct RankDataItem
    {
        /// <summary>
        /// 1-based display position, where -1 means no rank. For type 70 rows it holds the packet's
        /// Val2 value instead of a computed position.
        /// </summary>
        private int m_rankPos;
        /// <summary>
        /// ulong.MaxValue after CleanUp marks that the packet carried no id for this row; m_Guid2
        /// uses the same sentinel.
        /// </summary>
        private ulong m_Guid;
        private ulong m_Guid2;
        private string m_name;
        private string m_name2;
        private long m_val;
        private int m_val2;
        private int m_lv;
        private int m_pro;
        private int m_reward;
	
        /// <summary>
        /// Sets the "absent" values the rest of the code relies on: rank and reward -1, both ids
        /// ulong.MaxValue, names empty rather than null, level 1 and profession 0. Any field the
        /// packet leaves out keeps these values.
        /// </summary>
        public void CleanUp()
        {
            m_rankPos = -1;
            m_Guid = ulong.MaxValue;
            m_Guid2 = ulong.MaxValue;
            m_name = string.Empty;
            m_name2 = string.Empty;
            m_val = 0;
            m_val2 = 0;
            m_reward = -1;
            m_lv = 1;
            m_pro = 0;
        }

        public int RankPos
        {
            get
            {
                return m_rankPos;
            }
            set
            {
                m_rankPos = value;
            }
        }

        public ulong Guid
        {
            get { return m_Guid; }
            set { m_Guid = value; }
        }

        public ulong Guid2
        {
            get { return m_Guid2; }
            set { m_Guid2 = value; }
        }
        
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        
        public string Name2
        {
            get { return m_name2; }
            set { m_name2 = value; }
        }

        public long Val
        {
            get { return m_val; }
            set { m_val = value; }
        }
        
        public int Val2
        {
            get { return m_val2; }
            set { m_val2 = value; }
        }

        public int Lv
        {
            get { return m_lv; }
            set { m_lv = value; }
        }

        public int Pro
        {
            get
            {
                // Only 0 to 3 are accepted, so a stored 4 or -1 reads back as 0. The setter still
                // stores the raw value unchanged.
                if (m_pro < 0 || m_pro >= 4)
                    return 0;
                return m_pro;
            }
            set { m_pro = value; }
        }

        public int Reward
        {
            get { return m_reward; }
            set { m_reward = value; }
        }
    };

    /// <summary>
    /// The local player's own row, filled only from the packet's me* fields and never from
    /// RankDataList. It is a field, so calls such as CleanUp and property setters change the stored
    /// struct itself.
    /// </summary>
    public static RankDataItem MeRankData = new RankDataItem();
    /// <summary>
    /// Rows of the current page in packet order, rebuilt from scratch on each ShowRankData call.
    /// Since the items are structs, a stored row cannot be edited through the indexer and has to be
    /// replaced instead.
    /// </summary>
    public static List<RankDataItem> RankDataList = new List<RankDataItem>();

    /// <summary>
    /// Becomes 1 after ClearRankData, so a packet without totalPage reports a single page.
    /// </summary>
    public static int RankTotalPage { get; set; }
    /// <summary>
    /// Zero-based page index, 0 after ClearRankData.
    /// </summary>
    public static int RankCurPage { get; set; }
    public static int CurRankType { get; set; }
	
    /// <summary>
    /// 清空信息
    /// </summary>
    public static void ClearRankData()
    {
        // Resets the static field in place because the method is called directly on the field;
        // through a property getter it would only reset a temporary copy.
        MeRankData.CleanUp();
        RankDataList.Clear();
        RankTotalPage = 1;
        RankCurPage = 0;
        CurRankType = 0;
    }
	
    /// <summary>
    /// Rebuilds all rank state from one packet. Every packet field is optional, and anything the
    /// packet omits falls back to the ClearRankData or CleanUp default instead of keeping the
    /// previous page's value.
    /// </summary>
    public static void ShowRankData(GC_RET_RANK packet)
    {
        // Clearing first is what removes the previous page; without it, the new rows would be
        // appended after the old ones and the old player entry would remain.
        ClearRankData();

        // Stays 0 when the packet has no curPage, so row positions then start at 1.
        int pageNum = 0;

        if (packet.has_curPage)//排行榜当前请求的二页显示.初页为0
        {
            pageNum = packet.curPage;
            RankCurPage = pageNum;
        }

        if (packet.has_totalPage)
        {
            RankTotalPage = packet.totalPage;
        }

        // Recorded even for types the switch below does not handle; those types produce an empty
        // list.
        CurRankType = packet.type;
        
        if (packet.has_merank)
        {
            // Types 71, 74 and 75 take the player's own data even with a negative merank; RankPos
            // then stays -1 while name, values and reward are still filled. Every other type,
            // including 70, needs merank >= 0.
            if (packet.type == 71 || packet.type == 74 || packet.type == 75 || packet.merank >= 0)
            {
                if (packet.merank >= 0)
                {
                    // merank is zero-based: a merank of 0 shows as position 1, and 9 shows as 10.
                    MeRankData.RankPos = packet.merank + 1;
                    // Type 70 keeps merank as-is, matching its list rows, which also take their
                    // position directly from the packet rather than from a computed index.
                    if (packet.type == 70)
                    {
                        MeRankData.RankPos = packet.merank;
                    }
                }
                
                if (packet.has_meReward)
                {
                    MeRankData.Reward = packet.meReward;
                }

                if (packet.has_meName)
                {
                    // A non-empty meName3 is joined with "@", so meName "abc" and meName3 "x" give
                    // "abc@x". An empty or absent meName3 leaves the plain name.
                    if(packet.has_meName3 && !string.IsNullOrEmpty(packet.meName3))
                    {
                        MeRankData.Name = packet.meName + "@" + packet.meName3;
                    }
                    else
                    {
                        MeRankData.Name = packet.meName;
                    }
                }
                
                if (packet.has_meName2)
                {
                    MeRankData.Name2 = packet.meName2;
                }
                
                if (packet.has_meVal)
                {
                    MeRankData.Val = packet.meVal;
                }

                if (packet.has_meVal2)
                {
                    MeRankData.Val2 = packet.meVal2;
                }

                if (packet.has_meLv)
                {
                    MeRankData.Lv = packet.meLv;
                }

                if (packet.has_mePro)
                {
                    // Stored raw; the Pro getter maps out-of-range values to 0 when read.
                    MeRankData.Pro = packet.mePro;
                }
            }
        }

        // Each case walks the packet's parallel lists by index. Name sets the row count, and every
        // other list is read only where it is long enough, so shorter lists leave CleanUp defaults
        // in the remaining rows. The cases differ mainly in which lists they copy and whether
        // Name3 is joined to the name.
        switch (packet.type)
        {
            case 1:      //功勋榜type = 1
            case 2:      //击杀榜type = 2
            case 4:      //财富榜type = 4
            case 5:      //鲜花榜type = 5
            case 7:      //繁星榜type = 7
            case 29:    //装备评分的type = 29
            case 30:    //材料评分的type = 30
            case 31:    //护国评分的type = 31
            case 32:    //翅膀评分的type = 32
	        case 71:	//情缘的type = 71
	        case 72:	//道侣的type = 72
                for (int i = 0; i < packet.Name.Count; i++)
                {
                    // Positions assume 20 rows per page. On zero-based page 2, the first row (i =
                    // 0) gets 2 * 20 + 1 = 41.
                    int index = pageNum * 20 + (i + 1);

                    RankDataItem t = new RankDataItem();
                    // Needed because new RankDataItem() leaves RankPos 0, ids 0 and names null
                    // instead of the sentinels.
                    t.CleanUp();
                    t.RankPos = index;
                    // Name3's length is checked first because it may be shorter than Name; Name[i]
                    // itself is always in range because the loop is bounded by Name.Count.
                    if(i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
                    {
                        t.Name = packet.Name[i] + "@" + packet.Name3[i];
                    }
                    else
                    {
                        t.Name = packet.Name[i];
                    }

                    if (packet.Guid.Count > i)
                    {
                        t.Guid = packet.Guid[i];
                    }

                    if (packet.Val.Count > i)
                    {
                        t.Val = packet.Val[i];
                    }

                    if (packet.Reward.Count > i)
                    {
                        t.Reward = packet.Reward[i];
                    }

                    // t is copied into the list here, so any later change to t would not reach the
                    // stored row.
                    RankDataList.Add(t);
                }
                break;
            // Same as the group above, plus profession from Pro.
            case 6:      //声望榜type = 6
                for (int i = 0; i < packet.Name.Count; i++)
                {
                    int index = pageNum * 20 + (i + 1);

                    RankDataItem t = new RankDataItem();
                    t.CleanUp();
                    t.RankPos = index;
                    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
                    {
                        t.Name = packet.Name[i] + "@" + packet.Name3[i];
                    }
                    else
                    {
                        t.Name = packet.Name[i];
                    }
                    
                    if (packet.Guid.Count > i)
                    {
                        t.Guid = packet.Guid[i];
                    }

                    if (packet.Pro.Count > i)
                    {
                        t.Pro = packet.Pro[i];
                    }

                    if (packet.Val.Count > i)
                    {
                        t.Val = packet.Val[i];
                    }

                    if (packet.Reward.Count > i)
                    {
                        t.Reward = packet.Reward[i];
                    }

                    RankDataList.Add(t);
                }
                break;
            // Adds a second name and a second id from Name2 and Guid2 to each row, along with
            // value and reward.
            case 3:      //神兽榜type = 3
                for (int i = 0; i < packet.Name.Count; i++)
                {
                    int index = pageNum * 20 + (i + 1);

                    RankDataItem t = new RankDataItem();
                    t.CleanUp();
                    t.RankPos = index;
                    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
                    {
                        t.Name = packet.Name[i] + "@" + packet.Name3[i];
                    }
                    else
                    {
                        t.Name = packet.Name[i];
                    }
                    
                    if (packet.Guid.Count > i)
                    {
                        t.Guid = packet.Guid[i];
                    }

                    if (packet.Name2.Count > i)
                    {
                        t.Name2 = packet.Name2[i];
                    }

                    if (packet.Val.Count > i)
                    {
                        t.Val = packet.Val[i];
                    }

                    if (packet.Guid2.Count > i)
                    {
                        t.Guid2 = packet.Guid2[i];
                    }

                    if (packet.Reward.Count > i)
                    {
                        t.Reward = packet.Reward[i];
                    }

                    RankDataList.Add(t);
                }
                break;
		// These types copy the level from Lv together with the value, and no reward.
		case 8:		//等级榜
		case 28:	//人物评分榜
	        case 39:	//境界榜1
        	case 40:	//境界榜2
        	case 41:	//境界榜3
        	case 42:	//境界榜4
        	case 43:	//境界榜5
        	case 44:	//境界榜6
        	case 45:	//境界榜7
        	case 46:	//境界榜8
        	case 47:	//境界榜9
        	case 48:	//境界榜10
        	case 49:	//境界榜11
        	case 50:	//境界榜12
        	case 51:	//境界榜13
        	case 52:	//境界榜14
        	case 53:	//境界榜15
        	case 54:	//境界榜16
        	case 55:	//境界榜17
        	case 56:	//境界榜18
        	case 57:	//境界榜19
                for (int i = 0; i < packet.Name.Count; i++)
                {
                    int index = pageNum * 20 + (i + 1);

                    RankDataItem t = new RankDataItem();
                    t.CleanUp();
                    t.RankPos = index;
                    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
                    {
                        t.Name = packet.Name[i] + "@" + packet.Name3[i];
                    }
                    else
                    {
                        t.Name = packet.Name[i];
                    }
                    
                    if (packet.Guid.Count > i)
                    {
                        t.Guid = packet.Guid[i];
                    }
	
	                if (packet.Lv.Count > i)
	                {
		                t.Lv = packet.Lv[i];
	                }

                    if (packet.Val.Count > i)
                    {
                        t.Val = packet.Val[i];
                    }

                    RankDataList.Add(t);
                }
                break;
		
		
		// Copies profession, value and reward, but no level.
		case 9: 	//IPHONE在线时长榜
		case 10: 	//android在线时长榜
                for (int i = 0; i < packet.Name.Count; i++)
                {
                    int index = pageNum * 20 + (i + 1);

                    RankDataItem t = new RankDataItem();
                    t.CleanUp();
                    t.RankPos = index;
                    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
                    {
                        t.Name = packet.Name[i] + "@" + packet.Name3[i];
                    }
                    else
                    {
                        t.Name = packet.Name[i];
                    }
                    
                    if (packet.Guid.Count > i)
                    {
                        t.Guid = packet.Guid[i];
                    }

                    if (packet.Pro.Count > i)
                    {
                        t.Pro = packet.Pro[i];
                    }

                    if (packet.Val.Count > i)
                    {
                        t.Val = packet.Val[i];
                    }
	
	                if (packet.Reward.Count > i)
	                {
		                t.Reward = packet.Reward[i];
	                }

                    RankDataList.Add(t);
                }
                break;
		// Copies only name, id and value.
		case 11: 	//IPHONE充值榜
		case 12: 	//android充值榜
                for (int i = 0; i < packet.Name.Count; i++)
                {
                    int index = pageNum * 20 + (i + 1);

                    RankDataItem t = new RankDataItem();
                    t.CleanUp();
                    t.RankPos = index;
                    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
                    {
                        t.Name = packet.Name[i] + "@" + packet.Name3[i];
                    }
                    else
                    {
                        t.Name = packet.Name[i];
                    }
                    
                    if (packet.Guid.Count > i)
                    {
                        t.Guid = packet.Guid[i];
                    }

                    if (packet.Val.Count > i)
                    {
                        t.Val = packet.Val[i];
                    }

                    RankDataList.Add(t);
                }
                break;
	
        	// Copies the level plus both values, Val and Val2.
        	case 13:	//VIP
                for (int i = 0; i < packet.Name.Count; i++)
                {
                    int index = pageNum * 20 + (i + 1);

                    RankDataItem t = new RankDataItem();
                    t.CleanUp();
                    t.RankPos = index;
                    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
                    {
                    	t.Name = packet.Name[i] + "@" + packet.Name3[i];
                    }
                    else
                    {
                   		t.Name = packet.Name[i];
                    }	
                    
                    if (packet.Guid.Count > i)
                    {
                        t.Guid = packet.Guid[i];
                    }
	
	                if (packet.Lv.Count > i)
	                {
		                t.Lv = packet.Lv[i];
	                }

                    if (packet.Val.Count > i)
                    {
                        t.Val = packet.Val[i];
                    }
		
		            if (packet.Val2.Count > i)
                    {
                        t.Val2 = packet.Val2[i];
                    }

                    RankDataList.Add(t);
                }
                break;
			// Copies level and value, the same fields as the level boards.
			case 14:	//装备评分
			case 23:    //装备评分
			case 24:	//翅膀评分
			case 25:	//光环评分
			case 26:	//座骑评分
			case 27:	//宠物评分
                for (int i = 0; i < packet.Name.Count; i++)
                {
                    int index = pageNum * 20 + (i + 1);

                    RankDataItem t = new RankDataItem();
                    t.CleanUp();
                    t.RankPos = index;
                    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
                    {
                        t.Name = packet.Name[i] + "@" + packet.Name3[i];
                    }
                    else
                    {
                        t.Name = packet.Name[i];
                    }
                    
                    if (packet.Guid.Count > i)
                    {
                        t.Guid = packet.Guid[i];
                    }
	
	                if (packet.Lv.Count > i)
	                {
		                t.Lv = packet.Lv[i];
	                }

                    if (packet.Val.Count > i)
                    {
                        t.Val = packet.Val[i];
                    }

                    RankDataList.Add(t);
                }
                break;
	
	        // These rows never get the "@" suffix and no id is copied, so Guid stays
	        // ulong.MaxValue.
	        case 15:	//坐骑评分
	        case 16:	//宠物评分
	        case 73:	//成就榜
		        for (int i = 0; i < packet.Name.Count; i++)
		        {
		            int index = pageNum * 20 + (i + 1);
				
		            RankDataItem t = new RankDataItem();
		            t.CleanUp();
		            t.RankPos = index;
					t.Name = packet.Name[i];

		            if (packet.Val.Count > i)
		            {
		                t.Val = packet.Val[i];
		            }

		            RankDataList.Add(t);
		        }
		        break;
			// Copies the widest set of fields: id, value, level, profession and Val2.
			case 33:	//铸魂榜33
			case 34:	//神装榜34
			case 35:	//灵装榜35
			case 36:	//神窍榜36
			case 37:	//铸神榜37
			case 38:	//铸灵榜38
				for (int i = 0; i < packet.Name.Count; i++)
			    {
				    int index = pageNum * 20 + (i + 1);
				
				    RankDataItem t = new RankDataItem();
				    t.CleanUp();
				    t.RankPos = index;

				    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
				    {
				    	t.Name = packet.Name[i] + "@" + packet.Name3[i];
				    }
				    else
				    {
				    	t.Name = packet.Name[i];
				    }

				    if (packet.Guid.Count > i)
				    {
				    	t.Guid = packet.Guid[i];
				    }

				    if (packet.Val.Count > i)
				    {
				    	t.Val = packet.Val[i];
				    }

				    if (packet.Lv.Count > i)
				    {
				    	t.Lv = packet.Lv[i];
				    }

				    if (packet.Pro.Count > i)
				    {
				    	t.Pro = packet.Pro[i];
				    }
				    if (packet.Val2.Count > i)
					{
						t.Val2 = packet.Val2[i];
					}

				    RankDataList.Add(t);
			    }
			    break;

			// Copies id, level and value, with Name3 joined to the name.
			case 58://SS
			case 59://SSS
			case 60://S4  
			case 61://S5
			case 62://S6
			case 63://S7
				for (int i = 0; i < packet.Name.Count; i++)
			    {
				    int index = pageNum * 20 + (i + 1);
				
				    RankDataItem t = new RankDataItem();
				    t.CleanUp();
				    t.RankPos = index;

				    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
				    {
				    	t.Name = packet.Name[i] + "@" + packet.Name3[i];
				    }
				    else
				    {
				    	t.Name = packet.Name[i];
				    }

				    if (packet.Guid.Count > i)
				    {
				    	t.Guid = packet.Guid[i];
				    }
					
					if (packet.Lv.Count > i)
					{
						t.Lv = packet.Lv[i];
					}

				    if (packet.Val.Count > i)
				    {
				    	t.Val = packet.Val[i];
				    }

				    RankDataList.Add(t);
			    }
			    break;
				//全服活动需要显示多次数排行榜
			case 70:
				// Type 70 rows get no computed position. RankPos comes from Val2 and stays -1 when
				// Val2 is too short; Name2 is copied, and Name3 is ignored.
				for (int i = 0; i < packet.Name.Count; i++)
		        {
				    RankDataItem t = new RankDataItem();
				    t.CleanUp();
					t.Name = packet.Name[i];
					if(i < packet.Guid.Count)
					{
						t.Guid = packet.Guid[i];
					}
					if(i < packet.Val.Count)
					{
						t.Val = packet.Val[i];
					}
					if(i < packet.Lv.Count)
					{
						t.Lv = packet.Lv[i];
					}
					if(i < packet.Pro.Count)
					{
						t.Pro = packet.Pro[i];
					}
					if (i < packet.Val2.Count)
					{
						t.RankPos = packet.Val2[i];
					}
					if(i<packet.Name2.Count)
					{
						t.Name2 = packet.Name2[i];
					}
				    RankDataList.Add(t);
		        }
				break;
	       // Copies Name2, Val2, level and profession, but never joins Name3 into the name.
	       case 64:     //元宝榜,type = 64
	       case 65:     //绑定元宝榜,type = 65
	       case 66:     //银子榜,type = 66
	       case 67:     //绑定银子榜,type = 67
	       case 68:     //铜钱榜,type = 68
	       case 69:     //武勋榜,type = 69
                for (int i = 0; i < packet.Name.Count; i++)
                {
                    int index = pageNum * 20 + (i + 1);

                    RankDataItem t = new RankDataItem();
                    t.CleanUp();
                    t.RankPos = index;
                    t.Name = packet.Name[i];

                    if (packet.Guid.Count > i)
                    {
                        t.Guid = packet.Guid[i];
                    }
	
        	        if (packet.Val.Count > i)
	                {
		                t.Val = packet.Val[i];
	                }
		
		            if (packet.Lv.Count > i)
		            {
		            	t.Lv = packet.Lv[i];
		            }
	
	                if (packet.Pro.Count > i)
	                {
		                t.Pro = packet.Pro[i];
	                }

		            if (packet.Val2.Count > i)
		            {
		            	t.Val2 = packet.Val2[i];
		            }
		
		            if(packet.Name2.Count > i)
		            {
		            	t.Name2 = packet.Name2[i];
		            }

                    RankDataList.Add(t);
                }
                break;
			// Copies level plus both values, with Name3 joined to the name.
			case 74:	//阵法榜
			case 75:	//悟道榜
				for (int i = 0; i < packet.Name.Count; i++)
			    {
				    int index = pageNum * 20 + (i + 1);
				
				    RankDataItem t = new RankDataItem();
				    t.CleanUp();
				    t.RankPos = index;

				    if (i < packet.Name3.Count && !string.IsNullOrEmpty(packet.Name3[i]))
				    {
				    	t.Name = packet.Name[i] + "@" + packet.Name3[i];
				    }
				    else
				    {
				    	t.Name = packet.Name[i];
				    }
					
				    if (packet.Guid.Count > i)
				    {
				    	t.Guid = packet.Guid[i];
				    }
					
				    if (packet.Lv.Count > i)
				    {
				    	t.Lv = packet.Lv[i];
				    }

				    if (packet.Val.Count > i)
				    {
				    	t.Val = packet.Val[i];
				    }

				    if (packet.Val2.Count > i)
				    {
				    	t.Val2 = packet.Val2[i];
				    }

				    RankDataList.Add(t);
			    }
				break;
            // Unknown types leave RankDataList empty, yet the windows below are still refreshed
            // with that empty state.
            default:
                break;
        }

		// Each reader is updated only if its Instance() currently returns an object, and both can
		// be updated from the same packet. Page numbers are passed before the item list is loaded.
		if( RankWindow.Instance() != null)
		{
        	RankWindow.Instance().SetTotalPage(RankTotalPage, RankCurPage);
        	RankWindow.Instance().LoadRankItemList(packet.type);
		}
		if(ValentineLogic.Instance()!= null)
		{
			ValentineLogic.Instance().SetTotalPage(RankTotalPage, RankCurPage);
			ValentineLogic.Instance().LoadRankItemList();
		}
    }
}
