/*
 * Holds a group of settings of the partial class GC_SYNC_GAMECONFIG as paired properties. Each
 * value property's setter writes its backing field and then raises a matching presence flag, and
 * the has_ property reports that flag. In this code the flags only go from false to true, because
 * nothing here clears them. Getters return the stored field whatever the flag says, so callers
 * must check has_ to tell a value that was set, even to 0 or false, from one that never was. The
 * setters do no validation and no locking.
 */
using System;

namespace ProtobufPacket
{
	public partial class GC_SYNC_GAMECONFIG
	{
		/// <summary>
		/// Reports whether IsZhuanSupDraw has been assigned through its setter. It reads only the
		/// flag and never looks at the value, so it stays true after an assignment of 0.
		/// </summary>
		public bool has_IsZhuanSupDraw
		{
			get { return m_isHave_IsZhuanSupDraw; }
		}
		/// <summary>
		/// The getter returns the backing field directly. A reader that sees 0 cannot tell "set to
		/// 0" from "never set" without first checking has_IsZhuanSupDraw.
		/// </summary>
		public int IsZhuanSupDraw
		{
			get { return m_IsZhuanSupDraw; }
			// This setter is the only path in this code that raises the presence flag. Writing the
			// backing field directly would change the value while leaving has_IsZhuanSupDraw
			// false.
			set
			{
				m_IsZhuanSupDraw = value;
                // The flag is raised after the value is stored, and it is raised on every call.
                // Calling IsZhuanSupDraw = 3 and then IsZhuanSupDraw = 0 ends with value 0 and
                // has_ true.
                m_isHave_IsZhuanSupDraw = true;
			}
		}
		/// <summary>
		/// Works the same way as has_IsZhuanSupDraw. Once MasterAndPrenticeDifLevel has been set,
		/// even to a negative number, this stays true for the life of the object.
		/// </summary>
		public bool has_MasterAndPrenticeDifLevel
		{
			get { return m_isHave_MasterAndPrenticeDifLevel; }
		}
		public int MasterAndPrenticeDifLevel
		{
			get { return m_MasterAndPrenticeDifLevel; }
			set
			{
				m_MasterAndPrenticeDifLevel = value;
                m_isHave_MasterAndPrenticeDifLevel = true;
			}
		}
		/// <summary>
		/// The setter puts no upper or lower bound on PremasterMissionMax. Any int, including 0 or
		/// a negative number, is stored and flagged as present.
		/// </summary>
		public bool has_PremasterMissionMax
		{
			get { return m_isHave_PremasterMissionMax; }
		}
		public int PremasterMissionMax
		{
			get { return m_PremasterMissionMax; }
			set
			{
				m_PremasterMissionMax = value;
                m_isHave_PremasterMissionMax = true;
			}
		}
		/// <summary>
		/// For bool settings the flag is what separates "explicitly off" from "not supplied". After
		/// OpenGemSplit = false, has_OpenGemSplit is true while OpenGemSplit reads false.
		/// </summary>
		public bool has_OpenGemSplit
		{
			get { return m_isHave_OpenGemSplit; }
		}
		/// <summary>
		/// Setting this to false still raises the flag, so has_OpenGemSplit alone does not mean the
		/// option is on. Callers need to read both has_OpenGemSplit and OpenGemSplit.
		/// </summary>
		public bool OpenGemSplit
		{
			get { return m_OpenGemSplit; }
			set
			{
				m_OpenGemSplit = value;
                m_isHave_OpenGemSplit = true;
			}
		}

		/// <summary>
		/// Like the other bool pairs, has_OpenTalismanCastVigour records only that the setter ran.
		/// It does not record which value was written.
		/// </summary>
		public bool has_OpenTalismanCastVigour
		{
			get { return m_isHave_OpenTalismanCastVigour; }
		}
		public bool OpenTalismanCastVigour
		{
			get { return m_OpenTalismanCastVigour; }
			set
			{
				m_OpenTalismanCastVigour = value;
                m_isHave_OpenTalismanCastVigour = true;
			}
		}
		public bool has_OpenPowerUpTips
		{
			get { return m_isHave_OpenPowerUpTips; }
		}
		public bool OpenPowerUpTips
		{
			get { return m_OpenPowerUpTips; }
			set
			{
				m_OpenPowerUpTips = value;
                m_isHave_OpenPowerUpTips = true;
			}
		}
		/// <summary>
		/// This pair is independent of every other pair in the class. Setting OpeniOSLiveShow
		/// leaves the flag of each neighbouring setting unchanged.
		/// </summary>
		public bool has_OpeniOSLiveShow
		{
			get { return m_isHave_OpeniOSLiveShow; }
		}
		public bool OpeniOSLiveShow
		{
			get { return m_OpeniOSLiveShow; }
			set
			{
				m_OpeniOSLiveShow = value;
                m_isHave_OpeniOSLiveShow = true;
			}
		}
		public bool has_OpenActivityMis
		{
			get { return m_isHave_OpenActivityMis; }
		}
		public bool OpenActivityMis
		{
			get { return m_OpenActivityMis; }
			set
			{
				m_OpenActivityMis = value;
                m_isHave_OpenActivityMis = true;
			}
		}
		/// <summary>
		/// Start and end are separate pairs with separate flags. Assigning ActivityMisStartTime
		/// raises only has_ActivityMisStartTime, so a reader may find one end of the range present
		/// and the other absent.
		/// </summary>
		public bool has_ActivityMisStartTime
		{
			get { return m_isHave_ActivityMisStartTime; }
		}
		/// <summary>
		/// No check ties this value to ActivityMisEndTime. For example, start = 100 with end = 50
		/// is stored as given, and both flags become true.
		/// </summary>
		public int ActivityMisStartTime
		{
			get { return m_ActivityMisStartTime; }
			set
			{
				m_ActivityMisStartTime = value;
                m_isHave_ActivityMisStartTime = true;
			}
		}
		public bool has_ActivityMisEndTime
		{
			get { return m_isHave_ActivityMisEndTime; }
		}
		public int ActivityMisEndTime
		{
			get { return m_ActivityMisEndTime; }
			set
			{
				m_ActivityMisEndTime = value;
                m_isHave_ActivityMisEndTime = true;
			}
		}
		public bool has_ActivityMaxCircleNum
		{
			get { return m_isHave_ActivityMaxCircleNum; }
		}
		/// <summary>
		/// The setter accepts any int as ActivityMaxCircleNum, 0 included. The flag then reads true
		/// no matter what was stored.
		/// </summary>
		public int ActivityMaxCircleNum
		{
			get { return m_ActivityMaxCircleNum; }
			set
			{
				m_ActivityMaxCircleNum = value;
                m_isHave_ActivityMaxCircleNum = true;
			}
		}
		public bool has_OpenAutoAgreeCp
		{
			get { return m_isHave_OpenAutoAgreeCp; }
		}
		public bool OpenAutoAgreeCp
		{
			get { return m_OpenAutoAgreeCp; }
			set
			{
				m_OpenAutoAgreeCp = value;
                m_isHave_OpenAutoAgreeCp = true;
			}
		}
		/// <summary>
		/// The item id and the item count have separate flags. Setting monthaccrual_itemid = 7
		/// raises has_monthaccrual_itemid only, so has_monthaccrual_itemnum stays as it was until
		/// monthaccrual_itemnum is assigned.
		/// </summary>
		public bool has_monthaccrual_itemid
		{
			get { return m_isHave_monthaccrual_itemid; }
		}
		public int monthaccrual_itemid
		{
			get { return m_monthaccrual_itemid; }
			set
			{
				m_monthaccrual_itemid = value;
                m_isHave_monthaccrual_itemid = true;
			}
		}
		public bool has_monthaccrual_itemnum
		{
			get { return m_isHave_monthaccrual_itemnum; }
		}
		public int monthaccrual_itemnum
		{
			get { return m_monthaccrual_itemnum; }
			set
			{
				m_monthaccrual_itemnum = value;
                m_isHave_monthaccrual_itemnum = true;
			}
		}
		/// <summary>
		/// The three foreveraccrual id/count pairs, numbered 1 to 3, repeat the same
		/// independent-flag pattern. Assigning id1 does not raise the flag for num1, id2 or id3.
		/// </summary>
		public bool has_foreveraccrual_itemid1
		{
			get { return m_isHave_foreveraccrual_itemid1; }
		}
		public int foreveraccrual_itemid1
		{
			get { return m_foreveraccrual_itemid1; }
			set
			{
				m_foreveraccrual_itemid1 = value;
                m_isHave_foreveraccrual_itemid1 = true;
			}
		}
		public bool has_foreveraccrual_itemnum1
		{
			get { return m_isHave_foreveraccrual_itemnum1; }
		}
		public int foreveraccrual_itemnum1
		{
			get { return m_foreveraccrual_itemnum1; }
			set
			{
				m_foreveraccrual_itemnum1 = value;
                m_isHave_foreveraccrual_itemnum1 = true;
			}
		}
		public bool has_foreveraccrual_itemid2
		{
			get { return m_isHave_foreveraccrual_itemid2; }
		}
		public int foreveraccrual_itemid2
		{
			get { return m_foreveraccrual_itemid2; }
			set
			{
				m_foreveraccrual_itemid2 = value;
                m_isHave_foreveraccrual_itemid2 = true;
			}
		}
		public bool has_foreveraccrual_itemnum2
		{
			get { return m_isHave_foreveraccrual_itemnum2; }
		}
		public int foreveraccrual_itemnum2
		{
			get { return m_foreveraccrual_itemnum2; }
			set
			{
				m_foreveraccrual_itemnum2 = value;
                m_isHave_foreveraccrual_itemnum2 = true;
			}
		}
		public bool has_foreveraccrual_itemid3
		{
			get { return m_isHave_foreveraccrual_itemid3; }
		}
		public int foreveraccrual_itemid3
		{
			get { return m_foreveraccrual_itemid3; }
			set
			{
				m_foreveraccrual_itemid3 = value;
                m_isHave_foreveraccrual_itemid3 = true;
			}
		}
		public bool has_foreveraccrual_itemnum3
		{
			get { return m_isHave_foreveraccrual_itemnum3; }
		}
		public int foreveraccrual_itemnum3
		{
			get { return m_foreveraccrual_itemnum3; }
			set
			{
				m_foreveraccrual_itemnum3 = value;
                m_isHave_foreveraccrual_itemnum3 = true;
			}
		}
		/// <summary>
		/// The daycard1 and daycard2 flags are tracked apart. Setting isopendaycard1 has no effect
		/// on has_isopendaycard2.
		/// </summary>
		public bool has_isopendaycard1
		{
			get { return m_isHave_isopendaycard1; }
		}
		public bool isopendaycard1
		{
			get { return m_isopendaycard1; }
			set
			{
				m_isopendaycard1 = value;
                m_isHave_isopendaycard1 = true;
			}
		}
		public bool has_isopendaycard2
		{
			get { return m_isHave_isopendaycard2; }
		}
		public bool isopendaycard2
		{
			get { return m_isopendaycard2; }
			set
			{
				m_isopendaycard2 = value;
                m_isHave_isopendaycard2 = true;
			}
		}
		public bool has_isopenreviewbindphone
		{
			get { return m_isHave_isopenreviewbindphone; }
		}
		public bool isopenreviewbindphone
		{
			get { return m_isopenreviewbindphone; }
			set
			{
				m_isopenreviewbindphone = value;
                m_isHave_isopenreviewbindphone = true;
			}
		}
		/// <summary>
		/// The setter stores reviewbindphoneseries as a plain int with no link to
		/// isopenreviewbindphone. Each of the two can be present while the other is absent.
		/// </summary>
		public bool has_reviewbindphoneseries
		{
			get { return m_isHave_reviewbindphoneseries; }
		}
		public int reviewbindphoneseries
		{
			get { return m_reviewbindphoneseries; }
			set
			{
				m_reviewbindphoneseries = value;
                m_isHave_reviewbindphoneseries = true;
			}
		}
		public bool has_isopenrefinelucky
		{
			get { return m_isHave_isopenrefinelucky; }
		}
		public bool isopenrefinelucky
		{
			get { return m_isopenrefinelucky; }
			set
			{
				m_isopenrefinelucky = value;
                m_isHave_isopenrefinelucky = true;
			}
		}
		public bool has_refineluckytool1
		{
			get { return m_isHave_refineluckytool1; }
		}
		/// <summary>
		/// The refineluckytool1 value and maxrefineluckyval are unrelated in this code. Neither
		/// setter reads or limits the other's field.
		/// </summary>
		public int refineluckytool1
		{
			get { return m_refineluckytool1; }
			set
			{
				m_refineluckytool1 = value;
                m_isHave_refineluckytool1 = true;
			}
		}
		public bool has_maxrefineluckyval
		{
			get { return m_isHave_maxrefineluckyval; }
		}
		public int maxrefineluckyval
		{
			get { return m_maxrefineluckyval; }
			set
			{
				m_maxrefineluckyval = value;
                m_isHave_maxrefineluckyval = true;
			}
		}
		/// <summary>
		/// The flag rises on the first assignment to GuildBoxOpenSuccessDayMax and stays raised
		/// after that, whatever value follows.
		/// </summary>
		public bool has_GuildBoxOpenSuccessDayMax
		{
			get { return m_isHave_GuildBoxOpenSuccessDayMax; }
		}
		public int GuildBoxOpenSuccessDayMax
		{
			get { return m_GuildBoxOpenSuccessDayMax; }
			set
			{
				m_GuildBoxOpenSuccessDayMax = value;
                m_isHave_GuildBoxOpenSuccessDayMax = true;
			}
		}
		public bool has_isopenxiaojijoystick
		{
			get { return m_isHave_isopenxiaojijoystick; }
		}
		public bool isopenxiaojijoystick
		{
			get { return m_isopenxiaojijoystick; }
			set
			{
				m_isopenxiaojijoystick = value;
                m_isHave_isopenxiaojijoystick = true;
			}
		}
		public bool has_isopensecpassword
		{
			get { return m_isHave_isopensecpassword; }
		}
		public bool isopensecpassword
		{
			get { return m_isopensecpassword; }
			set
			{
				m_isopensecpassword = value;
                m_isHave_isopensecpassword = true;
			}
		}
		public bool has_isopenrevertrefine
		{
			get { return m_isHave_isopenrevertrefine; }
		}
		public bool isopenrevertrefine
		{
			get { return m_isopenrevertrefine; }
			set
			{
				m_isopenrevertrefine = value;
                m_isHave_isopenrevertrefine = true;
			}
		}
		/// <summary>
		/// The setter accepts any int for revertrefinecost, including negatives. It does no check
		/// against isopenrevertrefine.
		/// </summary>
		public bool has_revertrefinecost
		{
			get { return m_isHave_revertrefinecost; }
		}
		public int revertrefinecost
		{
			get { return m_revertrefinecost; }
			set
			{
				m_revertrefinecost = value;
                m_isHave_revertrefinecost = true;
			}
		}
		/// <summary>
		/// moonboxusecd is stored as a plain int. No unit or range is enforced here.
		/// </summary>
		public bool has_moonboxusecd
		{
			get { return m_isHave_moonboxusecd; }
		}
		public int moonboxusecd
		{
			get { return m_moonboxusecd; }
			set
			{
				m_moonboxusecd = value;
                m_isHave_moonboxusecd = true;
			}
		}
		/// <summary>
		/// openPASamsaraGrowUp and openPASamsaraGrowUp_Show are two independent pairs. Either may
		/// be set and flagged without the other.
		/// </summary>
		public bool has_openPASamsaraGrowUp
		{
			get { return m_isHave_openPASamsaraGrowUp; }
		}
		public bool openPASamsaraGrowUp
		{
			get { return m_openPASamsaraGrowUp; }
			set
			{
				m_openPASamsaraGrowUp = value;
                m_isHave_openPASamsaraGrowUp = true;
			}
		}
		public bool has_openPASamsaraGrowUp_Show
		{
			get { return m_isHave_openPASamsaraGrowUp_Show; }
		}
		public bool openPASamsaraGrowUp_Show
		{
			get { return m_openPASamsaraGrowUp_Show; }
			set
			{
				m_openPASamsaraGrowUp_Show = value;
                m_isHave_openPASamsaraGrowUp_Show = true;
			}
		}
		public bool has_OpenPullBack
		{
			get { return m_isHave_OpenPullBack; }
		}
		public bool OpenPullBack
		{
			get { return m_OpenPullBack; }
			set
			{
				m_OpenPullBack = value;
                m_isHave_OpenPullBack = true;
			}
		}
		/// <summary>
		/// BackActiveDay, BackItemId and BackLoginDay each carry their own flag. None of them
		/// depends on OpenPullBack being present or true.
		/// </summary>
		public bool has_BackActiveDay
		{
			get { return m_isHave_BackActiveDay; }
		}
		public int BackActiveDay
		{
			get { return m_BackActiveDay; }
			set
			{
				m_BackActiveDay = value;
                m_isHave_BackActiveDay = true;
			}
		}
		public bool has_BackItemId
		{
			get { return m_isHave_BackItemId; }
		}
		public int BackItemId
		{
			get { return m_BackItemId; }
			set
			{
				m_BackItemId = value;
                m_isHave_BackItemId = true;
			}
		}
		public bool has_BackLoginDay
		{
			get { return m_isHave_BackLoginDay; }
		}
		public int BackLoginDay
		{
			get { return m_BackLoginDay; }
			set
			{
				m_BackLoginDay = value;
                m_isHave_BackLoginDay = true;
			}
		}
		/// <summary>
		/// Numbered groups 1 to 5 start here. Each group has Gold, Silver, BindYB, ItemId1 and
		/// ItemCount1, and each member of a group has its own value and flag.
		/// </summary>
		public bool has_BackLogin1_Gold
		{
			get { return m_isHave_BackLogin1_Gold; }
		}
		/// <summary>
		/// Assigning BackLogin1_Gold = 100 raises has_BackLogin1_Gold only. BackLogin1_Silver and
		/// the other members of group 1 keep whatever presence state they already had.
		/// </summary>
		public int BackLogin1_Gold
		{
			get { return m_BackLogin1_Gold; }
			set
			{
				m_BackLogin1_Gold = value;
                m_isHave_BackLogin1_Gold = true;
			}
		}
		public bool has_BackLogin1_Silver
		{
			get { return m_isHave_BackLogin1_Silver; }
		}
		public int BackLogin1_Silver
		{
			get { return m_BackLogin1_Silver; }
			set
			{
				m_BackLogin1_Silver = value;
                m_isHave_BackLogin1_Silver = true;
			}
		}
		public bool has_BackLogin1_BindYB
		{
			get { return m_isHave_BackLogin1_BindYB; }
		}
		public int BackLogin1_BindYB
		{
			get { return m_BackLogin1_BindYB; }
			set
			{
				m_BackLogin1_BindYB = value;
                m_isHave_BackLogin1_BindYB = true;
			}
		}
		/// <summary>
		/// The ItemId and ItemCount setters are decoupled. After BackLogin1_ItemId1 = 5 with no
		/// count assigned, has_BackLogin1_ItemCount1 is still false, and the count getter returns a
		/// field this setter never touched.
		/// </summary>
		public bool has_BackLogin1_ItemId1
		{
			get { return m_isHave_BackLogin1_ItemId1; }
		}
		public int BackLogin1_ItemId1
		{
			get { return m_BackLogin1_ItemId1; }
			set
			{
				m_BackLogin1_ItemId1 = value;
                m_isHave_BackLogin1_ItemId1 = true;
			}
		}
		public bool has_BackLogin1_ItemCount1
		{
			get { return m_isHave_BackLogin1_ItemCount1; }
		}
		public int BackLogin1_ItemCount1
		{
			get { return m_BackLogin1_ItemCount1; }
			set
			{
				m_BackLogin1_ItemCount1 = value;
                m_isHave_BackLogin1_ItemCount1 = true;
			}
		}
		/// <summary>
		/// Group 2 repeats the group 1 layout member for member. It shares no fields or flags with
		/// group 1.
		/// </summary>
		public bool has_BackLogin2_Gold
		{
			get { return m_isHave_BackLogin2_Gold; }
		}
		public int BackLogin2_Gold
		{
			get { return m_BackLogin2_Gold; }
			set
			{
				m_BackLogin2_Gold = value;
                m_isHave_BackLogin2_Gold = true;
			}
		}
		public bool has_BackLogin2_Silver
		{
			get { return m_isHave_BackLogin2_Silver; }
		}
		public int BackLogin2_Silver
		{
			get { return m_BackLogin2_Silver; }
			set
			{
				m_BackLogin2_Silver = value;
                m_isHave_BackLogin2_Silver = true;
			}
		}
		public bool has_BackLogin2_BindYB
		{
			get { return m_isHave_BackLogin2_BindYB; }
		}
		public int BackLogin2_BindYB
		{
			get { return m_BackLogin2_BindYB; }
			set
			{
				m_BackLogin2_BindYB = value;
                m_isHave_BackLogin2_BindYB = true;
			}
		}
		public bool has_BackLogin2_ItemId1
		{
			get { return m_isHave_BackLogin2_ItemId1; }
		}
		public int BackLogin2_ItemId1
		{
			get { return m_BackLogin2_ItemId1; }
			set
			{
				m_BackLogin2_ItemId1 = value;
                m_isHave_BackLogin2_ItemId1 = true;
			}
		}
		public bool has_BackLogin2_ItemCount1
		{
			get { return m_isHave_BackLogin2_ItemCount1; }
		}
		public int BackLogin2_ItemCount1
		{
			get { return m_BackLogin2_ItemCount1; }
			set
			{
				m_BackLogin2_ItemCount1 = value;
                m_isHave_BackLogin2_ItemCount1 = true;
			}
		}
		/// <summary>
		/// Group 3 has the same five independent pairs. Each setter raises only its own flag.
		/// </summary>
		public bool has_BackLogin3_Gold
		{
			get { return m_isHave_BackLogin3_Gold; }
		}
		public int BackLogin3_Gold
		{
			get { return m_BackLogin3_Gold; }
			set
			{
				m_BackLogin3_Gold = value;
                m_isHave_BackLogin3_Gold = true;
			}
		}
		public bool has_BackLogin3_Silver
		{
			get { return m_isHave_BackLogin3_Silver; }
		}
		public int BackLogin3_Silver
		{
			get { return m_BackLogin3_Silver; }
			set
			{
				m_BackLogin3_Silver = value;
                m_isHave_BackLogin3_Silver = true;
			}
		}
		public bool has_BackLogin3_BindYB
		{
			get { return m_isHave_BackLogin3_BindYB; }
		}
		public int BackLogin3_BindYB
		{
			get { return m_BackLogin3_BindYB; }
			set
			{
				m_BackLogin3_BindYB = value;
                m_isHave_BackLogin3_BindYB = true;
			}
		}
		public bool has_BackLogin3_ItemId1
		{
			get { return m_isHave_BackLogin3_ItemId1; }
		}
		public int BackLogin3_ItemId1
		{
			get { return m_BackLogin3_ItemId1; }
			set
			{
				m_BackLogin3_ItemId1 = value;
                m_isHave_BackLogin3_ItemId1 = true;
			}
		}
		public bool has_BackLogin3_ItemCount1
		{
			get { return m_isHave_BackLogin3_ItemCount1; }
		}
		public int BackLogin3_ItemCount1
		{
			get { return m_BackLogin3_ItemCount1; }
			set
			{
				m_BackLogin3_ItemCount1 = value;
                m_isHave_BackLogin3_ItemCount1 = true;
			}
		}
		/// <summary>
		/// Group 4 follows the same pattern. For example, setting BackLogin4_Gold does not mark
		/// BackLogin4_BindYB as present.
		/// </summary>
		public bool has_BackLogin4_Gold
		{
			get { return m_isHave_BackLogin4_Gold; }
		}
		public int BackLogin4_Gold
		{
			get { return m_BackLogin4_Gold; }
			set
			{
				m_BackLogin4_Gold = value;
                m_isHave_BackLogin4_Gold = true;
			}
		}
		public bool has_BackLogin4_Silver
		{
			get { return m_isHave_BackLogin4_Silver; }
		}
		public int BackLogin4_Silver
		{
			get { return m_BackLogin4_Silver; }
			set
			{
				m_BackLogin4_Silver = value;
                m_isHave_BackLogin4_Silver = true;
			}
		}
		public bool has_BackLogin4_BindYB
		{
			get { return m_isHave_BackLogin4_BindYB; }
		}
		public int BackLogin4_BindYB
		{
			get { return m_BackLogin4_BindYB; }
			set
			{
				m_BackLogin4_BindYB = value;
                m_isHave_BackLogin4_BindYB = true;
			}
		}
		public bool has_BackLogin4_ItemId1
		{
			get { return m_isHave_BackLogin4_ItemId1; }
		}
		public int BackLogin4_ItemId1
		{
			get { return m_BackLogin4_ItemId1; }
			set
			{
				m_BackLogin4_ItemId1 = value;
                m_isHave_BackLogin4_ItemId1 = true;
			}
		}
		public bool has_BackLogin4_ItemCount1
		{
			get { return m_isHave_BackLogin4_ItemCount1; }
		}
		public int BackLogin4_ItemCount1
		{
			get { return m_BackLogin4_ItemCount1; }
			set
			{
				m_BackLogin4_ItemCount1 = value;
                m_isHave_BackLogin4_ItemCount1 = true;
			}
		}
		/// <summary>
		/// Group 5 closes the first set of per-group pairs. Its second item pair is declared
		/// further down.
		/// </summary>
		public bool has_BackLogin5_Gold
		{
			get { return m_isHave_BackLogin5_Gold; }
		}
		public int BackLogin5_Gold
		{
			get { return m_BackLogin5_Gold; }
			set
			{
				m_BackLogin5_Gold = value;
                m_isHave_BackLogin5_Gold = true;
			}
		}
		public bool has_BackLogin5_Silver
		{
			get { return m_isHave_BackLogin5_Silver; }
		}
		public int BackLogin5_Silver
		{
			get { return m_BackLogin5_Silver; }
			set
			{
				m_BackLogin5_Silver = value;
                m_isHave_BackLogin5_Silver = true;
			}
		}
		public bool has_BackLogin5_BindYB
		{
			get { return m_isHave_BackLogin5_BindYB; }
		}
		public int BackLogin5_BindYB
		{
			get { return m_BackLogin5_BindYB; }
			set
			{
				m_BackLogin5_BindYB = value;
                m_isHave_BackLogin5_BindYB = true;
			}
		}
		public bool has_BackLogin5_ItemId1
		{
			get { return m_isHave_BackLogin5_ItemId1; }
		}
		public int BackLogin5_ItemId1
		{
			get { return m_BackLogin5_ItemId1; }
			set
			{
				m_BackLogin5_ItemId1 = value;
                m_isHave_BackLogin5_ItemId1 = true;
			}
		}
		public bool has_BackLogin5_ItemCount1
		{
			get { return m_isHave_BackLogin5_ItemCount1; }
		}
		public int BackLogin5_ItemCount1
		{
			get { return m_BackLogin5_ItemCount1; }
			set
			{
				m_BackLogin5_ItemCount1 = value;
                m_isHave_BackLogin5_ItemCount1 = true;
			}
		}
		/// <summary>
		/// This toggle is independent of openbigworldcopyscene further down. The two flags rise
		/// separately.
		/// </summary>
		public bool has_openmanualchangetobigworld
		{
			get { return m_isHave_openmanualchangetobigworld; }
		}
		public bool openmanualchangetobigworld
		{
			get { return m_openmanualchangetobigworld; }
			set
			{
				m_openmanualchangetobigworld = value;
                m_isHave_openmanualchangetobigworld = true;
			}
		}
		public bool has_openSoarPreheat
		{
			get { return m_isHave_openSoarPreheat; }
		}
		public bool openSoarPreheat
		{
			get { return m_openSoarPreheat; }
			set
			{
				m_openSoarPreheat = value;
                m_isHave_openSoarPreheat = true;
			}
		}
		public bool has_openequippolish
		{
			get { return m_isHave_openequippolish; }
		}
		public bool openequippolish
		{
			get { return m_openequippolish; }
			set
			{
				m_openequippolish = value;
                m_isHave_openequippolish = true;
			}
		}
		/// <summary>
		/// The second item pair for each group, ItemId2 and ItemCount2, is declared here, apart
		/// from ItemId1 and ItemCount1. It still has its own flags, so assigning BackLogin1_ItemId2
		/// leaves has_BackLogin1_ItemId1 unchanged.
		/// </summary>
		public bool has_BackLogin1_ItemId2
		{
			get { return m_isHave_BackLogin1_ItemId2; }
		}
		public int BackLogin1_ItemId2
		{
			get { return m_BackLogin1_ItemId2; }
			set
			{
				m_BackLogin1_ItemId2 = value;
                m_isHave_BackLogin1_ItemId2 = true;
			}
		}
		public bool has_BackLogin1_ItemCount2
		{
			get { return m_isHave_BackLogin1_ItemCount2; }
		}
		public int BackLogin1_ItemCount2
		{
			get { return m_BackLogin1_ItemCount2; }
			set
			{
				m_BackLogin1_ItemCount2 = value;
                m_isHave_BackLogin1_ItemCount2 = true;
			}
		}
		/// <summary>
		/// Group 2's second item pair follows the same rule. The id and the count each need their
		/// own assignment before their flags read true.
		/// </summary>
		public bool has_BackLogin2_ItemId2
		{
			get { return m_isHave_BackLogin2_ItemId2; }
		}
		public int BackLogin2_ItemId2
		{
			get { return m_BackLogin2_ItemId2; }
			set
			{
				m_BackLogin2_ItemId2 = value;
                m_isHave_BackLogin2_ItemId2 = true;
			}
		}
		public bool has_BackLogin2_ItemCount2
		{
			get { return m_isHave_BackLogin2_ItemCount2; }
		}
		public int BackLogin2_ItemCount2
		{
			get { return m_BackLogin2_ItemCount2; }
			set
			{
				m_BackLogin2_ItemCount2 = value;
                m_isHave_BackLogin2_ItemCount2 = true;
			}
		}
		public bool has_BackLogin3_ItemId2
		{
			get { return m_isHave_BackLogin3_ItemId2; }
		}
		public int BackLogin3_ItemId2
		{
			get { return m_BackLogin3_ItemId2; }
			set
			{
				m_BackLogin3_ItemId2 = value;
                m_isHave_BackLogin3_ItemId2 = true;
			}
		}
		public bool has_BackLogin3_ItemCount2
		{
			get { return m_isHave_BackLogin3_ItemCount2; }
		}
		public int BackLogin3_ItemCount2
		{
			get { return m_BackLogin3_ItemCount2; }
			set
			{
				m_BackLogin3_ItemCount2 = value;
                m_isHave_BackLogin3_ItemCount2 = true;
			}
		}
		/// <summary>
		/// Group 4's ItemId2 and ItemCount2 work like the ones above. Each pair is set and flagged
		/// on its own.
		/// </summary>
		public bool has_BackLogin4_ItemId2
		{
			get { return m_isHave_BackLogin4_ItemId2; }
		}
		public int BackLogin4_ItemId2
		{
			get { return m_BackLogin4_ItemId2; }
			set
			{
				m_BackLogin4_ItemId2 = value;
                m_isHave_BackLogin4_ItemId2 = true;
			}
		}
		public bool has_BackLogin4_ItemCount2
		{
			get { return m_isHave_BackLogin4_ItemCount2; }
		}
		public int BackLogin4_ItemCount2
		{
			get { return m_BackLogin4_ItemCount2; }
			set
			{
				m_BackLogin4_ItemCount2 = value;
                m_isHave_BackLogin4_ItemCount2 = true;
			}
		}
		/// <summary>
		/// Group 5's second item pair is the last of the per-group pairs.
		/// </summary>
		public bool has_BackLogin5_ItemId2
		{
			get { return m_isHave_BackLogin5_ItemId2; }
		}
		public int BackLogin5_ItemId2
		{
			get { return m_BackLogin5_ItemId2; }
			set
			{
				m_BackLogin5_ItemId2 = value;
                m_isHave_BackLogin5_ItemId2 = true;
			}
		}
		public bool has_BackLogin5_ItemCount2
		{
			get { return m_isHave_BackLogin5_ItemCount2; }
		}
		public int BackLogin5_ItemCount2
		{
			get { return m_BackLogin5_ItemCount2; }
			set
			{
				m_BackLogin5_ItemCount2 = value;
                m_isHave_BackLogin5_ItemCount2 = true;
			}
		}
		public bool has_openswordteam
		{
			get { return m_isHave_openswordteam; }
		}
		public bool openswordteam
		{
			get { return m_openswordteam; }
			set
			{
				m_openswordteam = value;
                m_isHave_openswordteam = true;
			}
		}
		/// <summary>
		/// The BWPP settings that follow are separate int pairs. No setter here checks their order
		/// against one another, so StartTime, PrepareTime, VerifyTime, SignUpTime, MatchTime and
		/// EndTime can hold any combination.
		/// </summary>
		public bool has_BWPPOpenDay
		{
			get { return m_isHave_BWPPOpenDay; }
		}
		public int BWPPOpenDay
		{
			get { return m_BWPPOpenDay; }
			set
			{
				m_BWPPOpenDay = value;
                m_isHave_BWPPOpenDay = true;
			}
		}
		public bool has_BWPPStartTime
		{
			get { return m_isHave_BWPPStartTime; }
		}
		/// <summary>
		/// The setter stores BWPPStartTime as given. It is not compared with BWPPEndTime or any
		/// other BWPP value.
		/// </summary>
		public int BWPPStartTime
		{
			get { return m_BWPPStartTime; }
			set
			{
				m_BWPPStartTime = value;
                m_isHave_BWPPStartTime = true;
			}
		}
		public bool has_BWPPPrepareTime
		{
			get { return m_isHave_BWPPPrepareTime; }
		}
		public int BWPPPrepareTime
		{
			get { return m_BWPPPrepareTime; }
			set
			{
				m_BWPPPrepareTime = value;
                m_isHave_BWPPPrepareTime = true;
			}
		}
		public bool has_BWPPVerifyTime
		{
			get { return m_isHave_BWPPVerifyTime; }
		}
		public int BWPPVerifyTime
		{
			get { return m_BWPPVerifyTime; }
			set
			{
				m_BWPPVerifyTime = value;
                m_isHave_BWPPVerifyTime = true;
			}
		}
		public bool has_BWPPSignUpTime
		{
			get { return m_isHave_BWPPSignUpTime; }
		}
		public int BWPPSignUpTime
		{
			get { return m_BWPPSignUpTime; }
			set
			{
				m_BWPPSignUpTime = value;
                m_isHave_BWPPSignUpTime = true;
			}
		}
		public bool has_BWPPMatchTime
		{
			get { return m_isHave_BWPPMatchTime; }
		}
		public int BWPPMatchTime
		{
			get { return m_BWPPMatchTime; }
			set
			{
				m_BWPPMatchTime = value;
                m_isHave_BWPPMatchTime = true;
			}
		}
		public bool has_BWPPEndTime
		{
			get { return m_isHave_BWPPEndTime; }
		}
		/// <summary>
		/// The setter does not require BWPPEndTime to be later than BWPPStartTime. Values such as
		/// start 500 and end 100 are both stored and flagged.
		/// </summary>
		public int BWPPEndTime
		{
			get { return m_BWPPEndTime; }
			set
			{
				m_BWPPEndTime = value;
                m_isHave_BWPPEndTime = true;
			}
		}
		/// <summary>
		/// openBWPP is a bool pair whose flag is separate from the BWPP time pairs. The toggle can
		/// be present while every time value is absent, or the reverse.
		/// </summary>
		public bool has_openBWPP
		{
			get { return m_isHave_openBWPP; }
		}
		public bool openBWPP
		{
			get { return m_openBWPP; }
			set
			{
				m_openBWPP = value;
                m_isHave_openBWPP = true;
			}
		}
		/// <summary>
		/// BWPVPNeedLevel accepts any int, 0 or negative included, with no validation in the
		/// setter.
		/// </summary>
		public bool has_BWPVPNeedLevel
		{
			get { return m_isHave_BWPVPNeedLevel; }
		}
		public int BWPVPNeedLevel
		{
			get { return m_BWPVPNeedLevel; }
			set
			{
				m_BWPVPNeedLevel = value;
                m_isHave_BWPVPNeedLevel = true;
			}
		}
		public bool has_OpenMoShenJiangLin
		{
			get { return m_isHave_OpenMoShenJiangLin; }
		}
		public bool OpenMoShenJiangLin
		{
			get { return m_OpenMoShenJiangLin; }
			set
			{
				m_OpenMoShenJiangLin = value;
                m_isHave_OpenMoShenJiangLin = true;
			}
		}
		/// <summary>
		/// These two settings use long rather than int for their values. Their flags behave exactly
		/// like the int pairs.
		/// </summary>
		public bool has_YanHuaRankStartTime
		{
			get { return m_isHave_YanHuaRankStartTime; }
		}
		/// <summary>
		/// Because the type is long, values above the int range fit without overflow. Code that
		/// copies this value into an int variable would need an explicit cast.
		/// </summary>
		public long YanHuaRankStartTime
		{
			get { return m_YanHuaRankStartTime; }
			set
			{
				m_YanHuaRankStartTime = value;
                m_isHave_YanHuaRankStartTime = true;
			}
		}
		public bool has_YanHuaRankEndTime
		{
			get { return m_isHave_YanHuaRankEndTime; }
		}
		/// <summary>
		/// No check orders YanHuaRankEndTime against YanHuaRankStartTime. Each is stored and
		/// flagged independently.
		/// </summary>
		public long YanHuaRankEndTime
		{
			get { return m_YanHuaRankEndTime; }
			set
			{
				m_YanHuaRankEndTime = value;
                m_isHave_YanHuaRankEndTime = true;
			}
		}
		public bool has_openbigworldcopyscene
		{
			get { return m_isHave_openbigworldcopyscene; }
		}
		public bool openbigworldcopyscene
		{
			get { return m_openbigworldcopyscene; }
			set
			{
				m_openbigworldcopyscene = value;
                m_isHave_openbigworldcopyscene = true;
			}
		}
		public bool has_ActivityMisLowLevel
		{
			get { return m_isHave_ActivityMisLowLevel; }
		}
		/// <summary>
		/// ActivityMisLowLevel is stored without any comparison to the other ActivityMis settings.
		/// </summary>
		public int ActivityMisLowLevel
		{
			get { return m_ActivityMisLowLevel; }
			set
			{
				m_ActivityMisLowLevel = value;
                m_isHave_ActivityMisLowLevel = true;
			}
		}
		public bool has_istodayshowpreheatred
		{
			get { return m_isHave_istodayshowpreheatred; }
		}
		/// <summary>
		/// Setting istodayshowpreheatred to false raises its flag just as setting it to true does.
		/// </summary>
		public bool istodayshowpreheatred
		{
			get { return m_istodayshowpreheatred; }
			set
			{
				m_istodayshowpreheatred = value;
                m_isHave_istodayshowpreheatred = true;
			}
		}
		/// <summary>
		/// The StallReviewGMTime settings are separate pairs, each with its own flag. Assigning
		/// StallReviewGMTime_Review does not mark the ReviewFail or Appeal entries as present.
		/// </summary>
		public bool has_StallReviewGMTime_Review
		{
			get { return m_isHave_StallReviewGMTime_Review; }
		}
		public int StallReviewGMTime_Review
		{
			get { return m_StallReviewGMTime_Review; }
			set
			{
				m_StallReviewGMTime_Review = value;
                m_isHave_StallReviewGMTime_Review = true;
			}
		}
		public bool has_StallReviewGMTime_ReviewFail
		{
			get { return m_isHave_StallReviewGMTime_ReviewFail; }
		}
		/// <summary>
		/// The setter stores the value and raises has_StallReviewGMTime_ReviewFail. The Review and
		/// Appeal flags are left unchanged.
		/// </summary>
		public int StallReviewGMTime_ReviewFail
		{
			get { return m_StallReviewGMTime_ReviewFail; }
			set
			{
				m_StallReviewGMTime_ReviewFail = value;
                m_isHave_StallReviewGMTime_ReviewFail = true;
			}
		}
		/// <summary>
		/// Returns only the presence flag for the Appeal entry, following the same pattern as the
		/// other has_ properties. It reports true only once that flag has been raised.
		/// </summary>
		public bool has_StallReviewGMTime_Appeal
		{
			get { return m_isHave_StallReviewGMTime_Appeal; }
		}
	}
}
