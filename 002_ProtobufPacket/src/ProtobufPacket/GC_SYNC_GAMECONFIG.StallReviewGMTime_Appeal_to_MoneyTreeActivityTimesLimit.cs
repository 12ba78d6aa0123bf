/*
 * Stores a run of scalar values for a partial message class, each as a pair of properties: a
 * read/write property backed by an m_ field holding an int, bool or long, and a read-only has_
 * property returning the matching m_isHave_ flag. Each setter writes the value first and then
 * raises the flag. The flag therefore records that an assignment happened, not that the value
 * differs from a default. No member here lowers a flag, checks a range or ties one value to
 * another, so switches, start/end times, levels and limits are each stored exactly as given and
 * must be set one by one.
 */
using ProtoBuf;
namespace ProtobufPacket
{
	public partial class GC_SYNC_GAMECONFIG
	{
        /// <summary>
        /// The getter returns the stored int without looking at m_isHave_StallReviewGMTime_Appeal.
        /// Code that must tell "never assigned" apart from "assigned the same value the field
        /// already held" has to rely on that flag, which only this setter raises.
        /// </summary>
        public int StallReviewGMTime_Appeal
        {
            get
            {
                return m_StallReviewGMTime_Appeal;
            }
            set
            {
                m_StallReviewGMTime_Appeal = value;
                // The flag goes true on every assignment, even one that repeats the current value.
                // Assigning twice in a row leaves it true, and nothing in these members ever sets
                // it back to false.
                m_isHave_StallReviewGMTime_Appeal = true;
            }
        }

        /// <summary>
        /// This reader has no setter of its own. The only way for it to become true through these
        /// members is an assignment to StallReviewGMTime_AppealFail.
        /// </summary>
        public bool has_StallReviewGMTime_AppealFail
        {
            get
            {
                return m_isHave_StallReviewGMTime_AppealFail;
            }
        }

        public int StallReviewGMTime_AppealFail
        {
            get
            {
                return m_StallReviewGMTime_AppealFail;
            }
            set
            {
                // Any int is accepted unchanged, including zero and negative numbers. No bound is
                // applied before the flag is raised.
                m_StallReviewGMTime_AppealFail = value;
                m_isHave_StallReviewGMTime_AppealFail = true;
            }
        }

        /// <summary>
        /// The refineluckytool2, refineluckytool3 and refineluckytool4 pairs are independent of
        /// each other. Setting one leaves the other flags untouched, so a reader can find tool2
        /// present while tool3 is absent and must check each has_ on its own.
        /// </summary>
        public bool has_refineluckytool2
        {
            get
            {
                return m_isHave_refineluckytool2;
            }
        }

        public int refineluckytool2
        {
            get
            {
                return m_refineluckytool2;
            }
            set
            {
                // Worked case: refineluckytool2 = 0 leaves the getter at 0 and
                // has_refineluckytool2 at true. An instance that was never assigned can be told
                // apart from this one only through the flag, not through the getter.
                m_refineluckytool2 = value;
                m_isHave_refineluckytool2 = true;
            }
        }

        public bool has_refineluckytool3
        {
            get
            {
                return m_isHave_refineluckytool3;
            }
        }

        public int refineluckytool3
        {
            get
            {
                return m_refineluckytool3;
            }
            set
            {
                m_refineluckytool3 = value;
                m_isHave_refineluckytool3 = true;
            }
        }

        public bool has_refineluckytool4
        {
            get
            {
                return m_isHave_refineluckytool4;
            }
        }

        public int refineluckytool4
        {
            get
            {
                return m_refineluckytool4;
            }
            set
            {
                // The write order is the same as in every setter here: value first, flag second.
                m_refineluckytool4 = value;
                m_isHave_refineluckytool4 = true;
            }
        }

        /// <summary>
        /// refineluckyval1 to refineluckyval3 follow the same store-then-flag rule. None of them is
        /// compared with the refineluckytool values above, so the number set in each group, or
        /// their order, can differ without any check.
        /// </summary>
        public bool has_refineluckyval1
        {
            get
            {
                return m_isHave_refineluckyval1;
            }
        }

        public int refineluckyval1
        {
            get
            {
                return m_refineluckyval1;
            }
            set
            {
                m_refineluckyval1 = value;
                m_isHave_refineluckyval1 = true;
            }
        }

        public bool has_refineluckyval2
        {
            get
            {
                return m_isHave_refineluckyval2;
            }
        }

        public int refineluckyval2
        {
            get
            {
                return m_refineluckyval2;
            }
            set
            {
                m_refineluckyval2 = value;
                m_isHave_refineluckyval2 = true;
            }
        }

        public bool has_refineluckyval3
        {
            get
            {
                return m_isHave_refineluckyval3;
            }
        }

        public int refineluckyval3
        {
            get
            {
                return m_refineluckyval3;
            }
            set
            {
                m_refineluckyval3 = value;
                m_isHave_refineluckyval3 = true;
            }
        }

        /// <summary>
        /// The value is stored as a plain int with no lower or upper bound. A negative or very
        /// large level is kept as given and still raises has_refineluckyequiplv.
        /// </summary>
        public bool has_refineluckyequiplv
        {
            get
            {
                return m_isHave_refineluckyequiplv;
            }
        }

        public int refineluckyequiplv
        {
            get
            {
                return m_refineluckyequiplv;
            }
            set
            {
                m_refineluckyequiplv = value;
                m_isHave_refineluckyequiplv = true;
            }
        }

        /// <summary>
        /// This flag is independent of the one for refineluckyequiplv. Setting one level leaves the
        /// other's flag as it was, so either may be present alone.
        /// </summary>
        public bool has_refineluckyplayerlv
        {
            get
            {
                return m_isHave_refineluckyplayerlv;
            }
        }

        public int refineluckyplayerlv
        {
            get
            {
                return m_refineluckyplayerlv;
            }
            set
            {
                m_refineluckyplayerlv = value;
                m_isHave_refineluckyplayerlv = true;
            }
        }

        /// <summary>
        /// There are four award values, numbered 1 to 4, and each has its own flag. For example, if
        /// only refineluckyawardval1 and refineluckyawardval3 are assigned, then
        /// has_refineluckyawardval2 and has_refineluckyawardval4 stay false, and a reader cannot
        /// infer the rest from one flag.
        /// </summary>
        public bool has_refineluckyawardval1
        {
            get
            {
                return m_isHave_refineluckyawardval1;
            }
        }

        public int refineluckyawardval1
        {
            get
            {
                return m_refineluckyawardval1;
            }
            set
            {
                m_refineluckyawardval1 = value;
                m_isHave_refineluckyawardval1 = true;
            }
        }

        public bool has_refineluckyawardval2
        {
            get
            {
                return m_isHave_refineluckyawardval2;
            }
        }

        public int refineluckyawardval2
        {
            get
            {
                return m_refineluckyawardval2;
            }
            set
            {
                m_refineluckyawardval2 = value;
                m_isHave_refineluckyawardval2 = true;
            }
        }

        public bool has_refineluckyawardval3
        {
            get
            {
                return m_isHave_refineluckyawardval3;
            }
        }

        public int refineluckyawardval3
        {
            get
            {
                return m_refineluckyawardval3;
            }
            set
            {
                m_refineluckyawardval3 = value;
                m_isHave_refineluckyawardval3 = true;
            }
        }

        public bool has_refineluckyawardval4
        {
            get
            {
                return m_isHave_refineluckyawardval4;
            }
        }

        public int refineluckyawardval4
        {
            get
            {
                return m_refineluckyawardval4;
            }
            set
            {
                m_refineluckyawardval4 = value;
                m_isHave_refineluckyawardval4 = true;
            }
        }

        public bool has_OpenFellowReceiveItemReplaceLevel
        {
            get
            {
                return m_isHave_OpenFellowReceiveItemReplaceLevel;
            }
        }

        /// <summary>
        /// Only the setter changes the flag. The getter returns the stored int whether or not
        /// has_OpenFellowReceiveItemReplaceLevel is true.
        /// </summary>
        public int OpenFellowReceiveItemReplaceLevel
        {
            get
            {
                return m_OpenFellowReceiveItemReplaceLevel;
            }
            set
            {
                m_OpenFellowReceiveItemReplaceLevel = value;
                m_isHave_OpenFellowReceiveItemReplaceLevel = true;
            }
        }

        public bool has_TreasureOpen
        {
            get
            {
                return m_isHave_TreasureOpen;
            }
        }

        /// <summary>
        /// For bool values the flag carries the most meaning. TreasureOpen = false still sets
        /// has_TreasureOpen to true, so an explicit false can be told apart from a value that was
        /// never assigned, while the getter alone cannot show which case applies.
        /// </summary>
        public bool TreasureOpen
        {
            get
            {
                return m_TreasureOpen;
            }
            set
            {
                m_TreasureOpen = value;
                m_isHave_TreasureOpen = true;
            }
        }

        public bool has_SpiritsMatrixActiveCountMax
        {
            get
            {
                return m_isHave_SpiritsMatrixActiveCountMax;
            }
        }

        /// <summary>
        /// A count is kept as an int, with no check that it is positive. Zero or a negative number
        /// is stored and flagged like any other value.
        /// </summary>
        public int SpiritsMatrixActiveCountMax
        {
            get
            {
                return m_SpiritsMatrixActiveCountMax;
            }
            set
            {
                m_SpiritsMatrixActiveCountMax = value;
                m_isHave_SpiritsMatrixActiveCountMax = true;
            }
        }

        public bool has_OpenBigWorldSceneBoss
        {
            get
            {
                return m_isHave_OpenBigWorldSceneBoss;
            }
        }

        /// <summary>
        /// This switch and the two create-time values below are separate fields. Assigning the
        /// switch neither sets nor requires either time, and each of the three has its own flag.
        /// </summary>
        public bool OpenBigWorldSceneBoss
        {
            get
            {
                return m_OpenBigWorldSceneBoss;
            }
            set
            {
                m_OpenBigWorldSceneBoss = value;
                m_isHave_OpenBigWorldSceneBoss = true;
            }
        }

        public bool has_BigWorldSceneBossCreateTime1
        {
            get
            {
                return m_isHave_BigWorldSceneBossCreateTime1;
            }
        }

        /// <summary>
        /// This time is stored as an int, unlike the long start and end times further down. A long
        /// must be cast explicitly to assign it here, and in an unchecked context C# narrowing
        /// drops the high bits.
        /// </summary>
        public int BigWorldSceneBossCreateTime1
        {
            get
            {
                return m_BigWorldSceneBossCreateTime1;
            }
            set
            {
                m_BigWorldSceneBossCreateTime1 = value;
                m_isHave_BigWorldSceneBossCreateTime1 = true;
            }
        }

        public bool has_BigWorldSceneBossCreateTime2
        {
            get
            {
                return m_isHave_BigWorldSceneBossCreateTime2;
            }
        }

        public int BigWorldSceneBossCreateTime2
        {
            get
            {
                return m_BigWorldSceneBossCreateTime2;
            }
            set
            {
                m_BigWorldSceneBossCreateTime2 = value;
                m_isHave_BigWorldSceneBossCreateTime2 = true;
            }
        }

        public bool has_OpenCopySceneMasterPoint
        {
            get
            {
                return m_isHave_OpenCopySceneMasterPoint;
            }
        }

        /// <summary>
        /// This switch has its own flag. MasterPointPerCopyScene, MasterPointPerYaoShou and
        /// MasterPointYaoShouTimes each keep separate flags and are not tied to the switch by these
        /// members.
        /// </summary>
        public bool OpenCopySceneMasterPoint
        {
            get
            {
                return m_OpenCopySceneMasterPoint;
            }
            set
            {
                m_OpenCopySceneMasterPoint = value;
                m_isHave_OpenCopySceneMasterPoint = true;
            }
        }

        public bool has_MasterPointPerCopyScene
        {
            get
            {
                return m_isHave_MasterPointPerCopyScene;
            }
        }

        public int MasterPointPerCopyScene
        {
            get
            {
                return m_MasterPointPerCopyScene;
            }
            set
            {
                m_MasterPointPerCopyScene = value;
                m_isHave_MasterPointPerCopyScene = true;
            }
        }

        public bool has_MasterPointPerYaoShou
        {
            get
            {
                return m_isHave_MasterPointPerYaoShou;
            }
        }

        /// <summary>
        /// The per-unit value and the times value are stored apart. Any product of the two is left
        /// to the caller: assigning 5 and 3 keeps 5 and 3, not 15.
        /// </summary>
        public int MasterPointPerYaoShou
        {
            get
            {
                return m_MasterPointPerYaoShou;
            }
            set
            {
                m_MasterPointPerYaoShou = value;
                m_isHave_MasterPointPerYaoShou = true;
            }
        }

        public bool has_MasterPointYaoShouTimes
        {
            get
            {
                return m_isHave_MasterPointYaoShouTimes;
            }
        }

        public int MasterPointYaoShouTimes
        {
            get
            {
                return m_MasterPointYaoShouTimes;
            }
            set
            {
                m_MasterPointYaoShouTimes = value;
                m_isHave_MasterPointYaoShouTimes = true;
            }
        }

        public bool has_RechargeScoreStartTime
        {
            get
            {
                return m_isHave_RechargeScoreStartTime;
            }
        }

        /// <summary>
        /// Start and end times here are long. The setters never compare them, so an end that is
        /// earlier than the start is stored without complaint.
        /// </summary>
        public long RechargeScoreStartTime
        {
            get
            {
                return m_RechargeScoreStartTime;
            }
            set
            {
                m_RechargeScoreStartTime = value;
                m_isHave_RechargeScoreStartTime = true;
            }
        }

        public bool has_RechargeScoreEndTime
        {
            get
            {
                return m_isHave_RechargeScoreEndTime;
            }
        }

        public long RechargeScoreEndTime
        {
            get
            {
                return m_RechargeScoreEndTime;
            }
            set
            {
                m_RechargeScoreEndTime = value;
                m_isHave_RechargeScoreEndTime = true;
            }
        }

        public bool has_RechargeScoreShopStartTime
        {
            get
            {
                return m_isHave_RechargeScoreShopStartTime;
            }
        }

        /// <summary>
        /// The shop has its own start/end pair, separate from RechargeScoreStartTime and
        /// RechargeScoreEndTime. Setting one pair leaves the other pair's flags unchanged.
        /// </summary>
        public long RechargeScoreShopStartTime
        {
            get
            {
                return m_RechargeScoreShopStartTime;
            }
            set
            {
                m_RechargeScoreShopStartTime = value;
                m_isHave_RechargeScoreShopStartTime = true;
            }
        }

        public bool has_RechargeScoreShopEndTime
        {
            get
            {
                return m_isHave_RechargeScoreShopEndTime;
            }
        }

        public long RechargeScoreShopEndTime
        {
            get
            {
                return m_RechargeScoreShopEndTime;
            }
            set
            {
                m_RechargeScoreShopEndTime = value;
                m_isHave_RechargeScoreShopEndTime = true;
            }
        }

        public bool has_SpringFestivalStartTime
        {
            get
            {
                return m_isHave_SpringFestivalStartTime;
            }
        }

        /// <summary>
        /// Worked case: assigning only SpringFestivalStartTime leaves has_SpringFestivalEndTime
        /// false. A reader that treats the two as a range must check both flags before using it.
        /// </summary>
        public long SpringFestivalStartTime
        {
            get
            {
                return m_SpringFestivalStartTime;
            }
            set
            {
                m_SpringFestivalStartTime = value;
                m_isHave_SpringFestivalStartTime = true;
            }
        }

        public bool has_SpringFestivalEndTime
        {
            get
            {
                return m_isHave_SpringFestivalEndTime;
            }
        }

        public long SpringFestivalEndTime
        {
            get
            {
                return m_SpringFestivalEndTime;
            }
            set
            {
                m_SpringFestivalEndTime = value;
                m_isHave_SpringFestivalEndTime = true;
            }
        }

        public bool has_OpenMonsterNian
        {
            get
            {
                return m_isHave_OpenMonsterNian;
            }
        }

        /// <summary>
        /// This switch does not depend on the SpringFestival times above, and setting it does not
        /// touch their flags.
        /// </summary>
        public bool OpenMonsterNian
        {
            get
            {
                return m_OpenMonsterNian;
            }
            set
            {
                m_OpenMonsterNian = value;
                m_isHave_OpenMonsterNian = true;
            }
        }

        public bool has_OpenHongBaoSpringFestival
        {
            get
            {
                return m_isHave_OpenHongBaoSpringFestival;
            }
        }

        /// <summary>
        /// This is another independent bool. As with every bool here, its getter alone cannot show
        /// whether false was assigned or nothing was assigned.
        /// </summary>
        public bool OpenHongBaoSpringFestival
        {
            get
            {
                return m_OpenHongBaoSpringFestival;
            }
            set
            {
                m_OpenHongBaoSpringFestival = value;
                m_isHave_OpenHongBaoSpringFestival = true;
            }
        }

        public bool has_ValentineStartTime
        {
            get
            {
                return m_isHave_ValentineStartTime;
            }
        }

        /// <summary>
        /// Three Valentine times are kept: a start, an end and a separate rank end. These setters
        /// enforce no order among them.
        /// </summary>
        public long ValentineStartTime
        {
            get
            {
                return m_ValentineStartTime;
            }
            set
            {
                m_ValentineStartTime = value;
                m_isHave_ValentineStartTime = true;
            }
        }

        public bool has_ValentineEndTime
        {
            get
            {
                return m_isHave_ValentineEndTime;
            }
        }

        public long ValentineEndTime
        {
            get
            {
                return m_ValentineEndTime;
            }
            set
            {
                m_ValentineEndTime = value;
                m_isHave_ValentineEndTime = true;
            }
        }

        public bool has_ValentineRankEndTime
        {
            get
            {
                return m_isHave_ValentineRankEndTime;
            }
        }

        /// <summary>
        /// A rank end that is later or earlier than ValentineEndTime is stored as is. These members
        /// hold no ordering rule between the two.
        /// </summary>
        public long ValentineRankEndTime
        {
            get
            {
                return m_ValentineRankEndTime;
            }
            set
            {
                m_ValentineRankEndTime = value;
                m_isHave_ValentineRankEndTime = true;
            }
        }

        public bool has_OpenValentine
        {
            get
            {
                return m_isHave_OpenValentine;
            }
        }

        /// <summary>
        /// Assigning this switch does not set any of the three Valentine times, and the times do
        /// not set the switch.
        /// </summary>
        public bool OpenValentine
        {
            get
            {
                return m_OpenValentine;
            }
            set
            {
                m_OpenValentine = value;
                m_isHave_OpenValentine = true;
            }
        }

        public bool has_isopendaycard3
        {
            get
            {
                return m_isHave_isopendaycard3;
            }
        }

        /// <summary>
        /// The lower-case name is kept exactly as declared. The reader above is has_isopendaycard3,
        /// so each pair is named has_ followed by the exact property name, including its casing.
        /// </summary>
        public bool isopendaycard3
        {
            get
            {
                return m_isopendaycard3;
            }
            set
            {
                m_isopendaycard3 = value;
                m_isHave_isopendaycard3 = true;
            }
        }

        public bool has_openBWDragon
        {
            get
            {
                return m_isHave_openBWDragon;
            }
        }

        /// <summary>
        /// This switch heads the group that follows: BWDragonOpenDay, BWDragonStartTime,
        /// BWDragonEndTime and BWDragonMinLevel. Each of those has its own flag, so the switch can
        /// be present while any of them is absent.
        /// </summary>
        public bool openBWDragon
        {
            get
            {
                return m_openBWDragon;
            }
            set
            {
                m_openBWDragon = value;
                m_isHave_openBWDragon = true;
            }
        }

        public bool has_BWDragonOpenDay
        {
            get
            {
                return m_isHave_BWDragonOpenDay;
            }
        }

        public int BWDragonOpenDay
        {
            get
            {
                return m_BWDragonOpenDay;
            }
            set
            {
                m_BWDragonOpenDay = value;
                m_isHave_BWDragonOpenDay = true;
            }
        }

        public bool has_BWDragonStartTime
        {
            get
            {
                return m_isHave_BWDragonStartTime;
            }
        }

        /// <summary>
        /// These times are int, not long like the festival times. The type limits them to at most
        /// 2,147,483,647, and a long value needs an explicit cast to be assigned.
        /// </summary>
        public int BWDragonStartTime
        {
            get
            {
                return m_BWDragonStartTime;
            }
            set
            {
                m_BWDragonStartTime = value;
                m_isHave_BWDragonStartTime = true;
            }
        }

        public bool has_BWDragonEndTime
        {
            get
            {
                return m_isHave_BWDragonEndTime;
            }
        }

        /// <summary>
        /// The setter does not compare this with BWDragonStartTime, so reversed or equal times are
        /// both kept and both flagged.
        /// </summary>
        public int BWDragonEndTime
        {
            get
            {
                return m_BWDragonEndTime;
            }
            set
            {
                m_BWDragonEndTime = value;
                m_isHave_BWDragonEndTime = true;
            }
        }

        public bool has_BWDragonMinLevel
        {
            get
            {
                return m_isHave_BWDragonMinLevel;
            }
        }

        /// <summary>
        /// No clamp is applied. A minimum below zero, or above any level a caller would use, is
        /// stored and flagged as given.
        /// </summary>
        public int BWDragonMinLevel
        {
            get
            {
                return m_BWDragonMinLevel;
            }
            set
            {
                m_BWDragonMinLevel = value;
                m_isHave_BWDragonMinLevel = true;
            }
        }

        public bool has_openItemCompensate
        {
            get
            {
                return m_isHave_openItemCompensate;
            }
        }

        /// <summary>
        /// By name this switch matches ItemCompensateActiveness1, ItemCompensateActiveness2 and
        /// ItemCompensateOpenLevel further down, but nothing here ties their flags together. Each
        /// is raised only by its own setter.
        /// </summary>
        public bool openItemCompensate
        {
            get
            {
                return m_openItemCompensate;
            }
            set
            {
                m_openItemCompensate = value;
                m_isHave_openItemCompensate = true;
            }
        }

        public bool has_OpenGemSet
        {
            get
            {
                return m_isHave_OpenGemSet;
            }
        }

        /// <summary>
        /// This is an independent switch. It is stored apart from OpenGemSlotLevel, IsOpenEquipGem
        /// and OpenEquipGemLevel, which each keep their own flags.
        /// </summary>
        public bool OpenGemSet
        {
            get
            {
                return m_OpenGemSet;
            }
            set
            {
                m_OpenGemSet = value;
                m_isHave_OpenGemSet = true;
            }
        }

        public bool has_LanternFestivalStartDate
        {
            get
            {
                return m_isHave_LanternFestivalStartDate;
            }
        }

        /// <summary>
        /// The lantern festival uses two long dates (LanternFestivalStartDate and
        /// LanternFestivalEndDate) plus an int LanternFestivalStartTime. These are three separate
        /// fields with separate flags, so setting a date does not set the time.
        /// </summary>
        public long LanternFestivalStartDate
        {
            get
            {
                return m_LanternFestivalStartDate;
            }
            set
            {
                m_LanternFestivalStartDate = value;
                m_isHave_LanternFestivalStartDate = true;
            }
        }

        public bool has_LanternFestivalEndDate
        {
            get
            {
                return m_isHave_LanternFestivalEndDate;
            }
        }

        public long LanternFestivalEndDate
        {
            get
            {
                return m_LanternFestivalEndDate;
            }
            set
            {
                m_LanternFestivalEndDate = value;
                m_isHave_LanternFestivalEndDate = true;
            }
        }

        public bool has_OpenLanternFestival
        {
            get
            {
                return m_isHave_OpenLanternFestival;
            }
        }

        public bool OpenLanternFestival
        {
            get
            {
                return m_OpenLanternFestival;
            }
            set
            {
                m_OpenLanternFestival = value;
                m_isHave_OpenLanternFestival = true;
            }
        }

        public bool has_LanternFestivalStartTime
        {
            get
            {
                return m_isHave_LanternFestivalStartTime;
            }
        }

        /// <summary>
        /// This value is an int, unlike the two long LanternFestival dates above. Assigning it
        /// raises only has_LanternFestivalStartTime.
        /// </summary>
        public int LanternFestivalStartTime
        {
            get
            {
                return m_LanternFestivalStartTime;
            }
            set
            {
                m_LanternFestivalStartTime = value;
                m_isHave_LanternFestivalStartTime = true;
            }
        }

        public bool has_OpenGemSlotLevel
        {
            get
            {
                return m_isHave_OpenGemSlotLevel;
            }
        }

        public int OpenGemSlotLevel
        {
            get
            {
                return m_OpenGemSlotLevel;
            }
            set
            {
                m_OpenGemSlotLevel = value;
                m_isHave_OpenGemSlotLevel = true;
            }
        }

        public bool has_ItemCompensateActiveness1
        {
            get
            {
                return m_isHave_ItemCompensateActiveness1;
            }
        }

        /// <summary>
        /// There are two thresholds, numbered 1 and 2. The setters do not require the second to
        /// exceed the first, so equal or reversed values are kept as given.
        /// </summary>
        public int ItemCompensateActiveness1
        {
            get
            {
                return m_ItemCompensateActiveness1;
            }
            set
            {
                m_ItemCompensateActiveness1 = value;
                m_isHave_ItemCompensateActiveness1 = true;
            }
        }

        public bool has_ItemCompensateActiveness2
        {
            get
            {
                return m_isHave_ItemCompensateActiveness2;
            }
        }

        public int ItemCompensateActiveness2
        {
            get
            {
                return m_ItemCompensateActiveness2;
            }
            set
            {
                m_ItemCompensateActiveness2 = value;
                m_isHave_ItemCompensateActiveness2 = true;
            }
        }

        public bool has_LanternExamAnswerTime
        {
            get
            {
                return m_isHave_LanternExamAnswerTime;
            }
        }

        /// <summary>
        /// The answer time and the refresh time are separate ints. Neither is checked against the
        /// other or against zero.
        /// </summary>
        public int LanternExamAnswerTime
        {
            get
            {
                return m_LanternExamAnswerTime;
            }
            set
            {
                m_LanternExamAnswerTime = value;
                m_isHave_LanternExamAnswerTime = true;
            }
        }

        public bool has_LanternExamRefreshTime
        {
            get
            {
                return m_isHave_LanternExamRefreshTime;
            }
        }

        public int LanternExamRefreshTime
        {
            get
            {
                return m_LanternExamRefreshTime;
            }
            set
            {
                m_LanternExamRefreshTime = value;
                m_isHave_LanternExamRefreshTime = true;
            }
        }

        public bool has_MaxLanternEaxmPerDay
        {
            get
            {
                return m_isHave_MaxLanternEaxmPerDay;
            }
        }

        /// <summary>
        /// The spelling Eaxm belongs to both the property name and the has_ reader, and callers
        /// must use it exactly as declared. The per-day maximum is stored with no lower bound.
        /// </summary>
        public int MaxLanternEaxmPerDay
        {
            get
            {
                return m_MaxLanternEaxmPerDay;
            }
            set
            {
                m_MaxLanternEaxmPerDay = value;
                m_isHave_MaxLanternEaxmPerDay = true;
            }
        }

        public bool has_OpenForceGuildDigUpTheHatchet
        {
            get
            {
                return m_isHave_OpenForceGuildDigUpTheHatchet;
            }
        }

        /// <summary>
        /// This is an independent bool switch. Its flag is raised only by this setter, including
        /// when false is assigned.
        /// </summary>
        public bool OpenForceGuildDigUpTheHatchet
        {
            get
            {
                return m_OpenForceGuildDigUpTheHatchet;
            }
            set
            {
                m_OpenForceGuildDigUpTheHatchet = value;
                m_isHave_OpenForceGuildDigUpTheHatchet = true;
            }
        }

        public bool has_OpenGetInfo
        {
            get
            {
                return m_isHave_OpenGetInfo;
            }
        }

        /// <summary>
        /// OpenGetInfo and OpenQRFunc are consecutive bool switches. Each raises only its own flag,
        /// so assigning one never changes the other.
        /// </summary>
        public bool OpenGetInfo
        {
            get
            {
                return m_OpenGetInfo;
            }
            set
            {
                m_OpenGetInfo = value;
                m_isHave_OpenGetInfo = true;
            }
        }

        public bool has_OpenQRFunc
        {
            get
            {
                return m_isHave_OpenQRFunc;
            }
        }

        public bool OpenQRFunc
        {
            get
            {
                return m_OpenQRFunc;
            }
            set
            {
                m_OpenQRFunc = value;
                m_isHave_OpenQRFunc = true;
            }
        }

        public bool has_OpenRechargeScore
        {
            get
            {
                return m_isHave_OpenRechargeScore;
            }
        }

        /// <summary>
        /// OpenRechargeScore and OpenRechargeScoreShop are separate from the RechargeScore and
        /// RechargeScoreShop start/end times above. Turning a switch on leaves the time flags as
        /// they were.
        /// </summary>
        public bool OpenRechargeScore
        {
            get
            {
                return m_OpenRechargeScore;
            }
            set
            {
                m_OpenRechargeScore = value;
                m_isHave_OpenRechargeScore = true;
            }
        }

        public bool has_OpenRechargeScoreShop
        {
            get
            {
                return m_isHave_OpenRechargeScoreShop;
            }
        }

        public bool OpenRechargeScoreShop
        {
            get
            {
                return m_OpenRechargeScoreShop;
            }
            set
            {
                m_OpenRechargeScoreShop = value;
                m_isHave_OpenRechargeScoreShop = true;
            }
        }

        public bool has_IsOpenFashionColor
        {
            get
            {
                return m_isHave_IsOpenFashionColor;
            }
        }

        /// <summary>
        /// The IsOpen-prefixed switches that follow work like the Open-prefixed ones. Only the
        /// naming differs, and each has_ reader repeats the prefix, as in has_IsOpenFashionColor.
        /// </summary>
        public bool IsOpenFashionColor
        {
            get
            {
                return m_IsOpenFashionColor;
            }
            set
            {
                m_IsOpenFashionColor = value;
                m_isHave_IsOpenFashionColor = true;
            }
        }

        public bool has_IsOpenTransStone
        {
            get
            {
                return m_isHave_IsOpenTransStone;
            }
        }

        public bool IsOpenTransStone
        {
            get
            {
                return m_IsOpenTransStone;
            }
            set
            {
                m_IsOpenTransStone = value;
                m_isHave_IsOpenTransStone = true;
            }
        }

        public bool has_IsOpenCoupleCopyScene
        {
            get
            {
                return m_isHave_IsOpenCoupleCopyScene;
            }
        }

        public bool IsOpenCoupleCopyScene
        {
            get
            {
                return m_IsOpenCoupleCopyScene;
            }
            set
            {
                m_IsOpenCoupleCopyScene = value;
                m_isHave_IsOpenCoupleCopyScene = true;
            }
        }

        public bool has_IsOpenTalismanFVElem
        {
            get
            {
                return m_isHave_IsOpenTalismanFVElem;
            }
        }

        /// <summary>
        /// By name this is related to TalismanFVElemOpenLevel and TalismanFVESwithCost, but all
        /// three are stored and flagged independently.
        /// </summary>
        public bool IsOpenTalismanFVElem
        {
            get
            {
                return m_IsOpenTalismanFVElem;
            }
            set
            {
                m_IsOpenTalismanFVElem = value;
                m_isHave_IsOpenTalismanFVElem = true;
            }
        }

        public bool has_TalismanFVElemOpenLevel
        {
            get
            {
                return m_isHave_TalismanFVElemOpenLevel;
            }
        }

        public int TalismanFVElemOpenLevel
        {
            get
            {
                return m_TalismanFVElemOpenLevel;
            }
            set
            {
                m_TalismanFVElemOpenLevel = value;
                m_isHave_TalismanFVElemOpenLevel = true;
            }
        }

        public bool has_ItemCompensateOpenLevel
        {
            get
            {
                return m_isHave_ItemCompensateOpenLevel;
            }
        }

        public int ItemCompensateOpenLevel
        {
            get
            {
                return m_ItemCompensateOpenLevel;
            }
            set
            {
                m_ItemCompensateOpenLevel = value;
                m_isHave_ItemCompensateOpenLevel = true;
            }
        }

        public bool has_TalismanFVESwithCost
        {
            get
            {
                return m_isHave_TalismanFVESwithCost;
            }
        }

        /// <summary>
        /// The cost is stored as an int with no sign check. A negative cost is kept and flagged
        /// just like a positive one.
        /// </summary>
        public int TalismanFVESwithCost
        {
            get
            {
                return m_TalismanFVESwithCost;
            }
            set
            {
                m_TalismanFVESwithCost = value;
                m_isHave_TalismanFVESwithCost = true;
            }
        }

        public bool has_IsOpenEquipGem
        {
            get
            {
                return m_isHave_IsOpenEquipGem;
            }
        }

        /// <summary>
        /// This switch and OpenEquipGemLevel below keep separate flags. A level can be present
        /// without the switch, and the switch without the level.
        /// </summary>
        public bool IsOpenEquipGem
        {
            get
            {
                return m_IsOpenEquipGem;
            }
            set
            {
                m_IsOpenEquipGem = value;
                m_isHave_IsOpenEquipGem = true;
            }
        }

        public bool has_OpenEquipGemLevel
        {
            get
            {
                return m_isHave_OpenEquipGemLevel;
            }
        }

        public int OpenEquipGemLevel
        {
            get
            {
                return m_OpenEquipGemLevel;
            }
            set
            {
                m_OpenEquipGemLevel = value;
                m_isHave_OpenEquipGemLevel = true;
            }
        }

        public bool has_OpenSpiritsMultiMatrix
        {
            get
            {
                return m_isHave_OpenSpiritsMultiMatrix;
            }
        }

        /// <summary>
        /// As with the gem pair above, this switch and SpiritsMultiMatrixOpenLevel are set
        /// independently, and neither setter reads the other field.
        /// </summary>
        public bool OpenSpiritsMultiMatrix
        {
            get
            {
                return m_OpenSpiritsMultiMatrix;
            }
            set
            {
                m_OpenSpiritsMultiMatrix = value;
                m_isHave_OpenSpiritsMultiMatrix = true;
            }
        }

        public bool has_SpiritsMultiMatrixOpenLevel
        {
            get
            {
                return m_isHave_SpiritsMultiMatrixOpenLevel;
            }
        }

        public int SpiritsMultiMatrixOpenLevel
        {
            get
            {
                return m_SpiritsMultiMatrixOpenLevel;
            }
            set
            {
                m_SpiritsMultiMatrixOpenLevel = value;
                m_isHave_SpiritsMultiMatrixOpenLevel = true;
            }
        }

        public bool has_TreasureStartTime
        {
            get
            {
                return m_isHave_TreasureStartTime;
            }
        }

        /// <summary>
        /// These long times are stored apart from the TreasureOpen switch near the top. The switch
        /// can be present with neither time set, and the times without the switch.
        /// </summary>
        public long TreasureStartTime
        {
            get
            {
                return m_TreasureStartTime;
            }
            set
            {
                m_TreasureStartTime = value;
                m_isHave_TreasureStartTime = true;
            }
        }

        public bool has_TreasureEndTime
        {
            get
            {
                return m_isHave_TreasureEndTime;
            }
        }

        public long TreasureEndTime
        {
            get
            {
                return m_TreasureEndTime;
            }
            set
            {
                m_TreasureEndTime = value;
                m_isHave_TreasureEndTime = true;
            }
        }

        public bool has_BWWildSceneShowPet
        {
            get
            {
                return m_isHave_BWWildSceneShowPet;
            }
        }

        /// <summary>
        /// This is an independent bool. Assigning it affects only m_BWWildSceneShowPet and its
        /// flag, not any of the BWDragon values.
        /// </summary>
        public bool BWWildSceneShowPet
        {
            get
            {
                return m_BWWildSceneShowPet;
            }
            set
            {
                m_BWWildSceneShowPet = value;
                m_isHave_BWWildSceneShowPet = true;
            }
        }

        public bool has_OpenSpiritsPairedActivity
        {
            get
            {
                return m_isHave_OpenSpiritsPairedActivity;
            }
        }

        /// <summary>
        /// The SpiritsPaired group has a switch, a start time, an end time and a level limit. Each
        /// field's flag is raised only by its own setter, so any subset of the four can be present.
        /// </summary>
        public bool OpenSpiritsPairedActivity
        {
            get
            {
                return m_OpenSpiritsPairedActivity;
            }
            set
            {
                m_OpenSpiritsPairedActivity = value;
                m_isHave_OpenSpiritsPairedActivity = true;
            }
        }

        public bool has_SpiritsPairedActivityStartTime
        {
            get
            {
                return m_isHave_SpiritsPairedActivityStartTime;
            }
        }

        public long SpiritsPairedActivityStartTime
        {
            get
            {
                return m_SpiritsPairedActivityStartTime;
            }
            set
            {
                m_SpiritsPairedActivityStartTime = value;
                m_isHave_SpiritsPairedActivityStartTime = true;
            }
        }

        public bool has_SpiritsPairedActivityEndTime
        {
            get
            {
                return m_isHave_SpiritsPairedActivityEndTime;
            }
        }

        public long SpiritsPairedActivityEndTime
        {
            get
            {
                return m_SpiritsPairedActivityEndTime;
            }
            set
            {
                m_SpiritsPairedActivityEndTime = value;
                m_isHave_SpiritsPairedActivityEndTime = true;
            }
        }

        public bool has_SpiritsPairedActivityLevelLimit
        {
            get
            {
                return m_isHave_SpiritsPairedActivityLevelLimit;
            }
        }

        /// <summary>
        /// The level limit is an int with no bound. Zero is a valid assignment that raises
        /// has_SpiritsPairedActivityLevelLimit.
        /// </summary>
        public int SpiritsPairedActivityLevelLimit
        {
            get
            {
                return m_SpiritsPairedActivityLevelLimit;
            }
            set
            {
                m_SpiritsPairedActivityLevelLimit = value;
                m_isHave_SpiritsPairedActivityLevelLimit = true;
            }
        }

        public bool has_OpenChessBoard
        {
            get
            {
                return m_isHave_OpenChessBoard;
            }
        }

        /// <summary>
        /// The ChessBoard group repeats the same four-part layout: switch, long start, long end and
        /// int open level.
        /// </summary>
        public bool OpenChessBoard
        {
            get
            {
                return m_OpenChessBoard;
            }
            set
            {
                m_OpenChessBoard = value;
                m_isHave_OpenChessBoard = true;
            }
        }

        public bool has_ChessBoardStartTime
        {
            get
            {
                return m_isHave_ChessBoardStartTime;
            }
        }

        /// <summary>
        /// Example: ChessBoardStartTime = 100 followed by ChessBoardEndTime = 50 stores and flags
        /// both values. The resulting empty range is not rejected by these setters.
        /// </summary>
        public long ChessBoardStartTime
        {
            get
            {
                return m_ChessBoardStartTime;
            }
            set
            {
                m_ChessBoardStartTime = value;
                m_isHave_ChessBoardStartTime = true;
            }
        }

        public bool has_ChessBoardEndTime
        {
            get
            {
                return m_isHave_ChessBoardEndTime;
            }
        }

        public long ChessBoardEndTime
        {
            get
            {
                return m_ChessBoardEndTime;
            }
            set
            {
                m_ChessBoardEndTime = value;
                m_isHave_ChessBoardEndTime = true;
            }
        }

        public bool has_ChessBoardOpenLevel
        {
            get
            {
                return m_isHave_ChessBoardOpenLevel;
            }
        }

        public int ChessBoardOpenLevel
        {
            get
            {
                return m_ChessBoardOpenLevel;
            }
            set
            {
                m_ChessBoardOpenLevel = value;
                m_isHave_ChessBoardOpenLevel = true;
            }
        }

        public bool has_OpenJusticeOrEvilActivity
        {
            get
            {
                return m_isHave_OpenJusticeOrEvilActivity;
            }
        }

        /// <summary>
        /// This switch has only a level limit alongside it and no times. The two flags are
        /// independent.
        /// </summary>
        public bool OpenJusticeOrEvilActivity
        {
            get
            {
                return m_OpenJusticeOrEvilActivity;
            }
            set
            {
                m_OpenJusticeOrEvilActivity = value;
                m_isHave_OpenJusticeOrEvilActivity = true;
            }
        }

        public bool has_JusticeOrEvilActivityLevelLimit
        {
            get
            {
                return m_isHave_JusticeOrEvilActivityLevelLimit;
            }
        }

        public int JusticeOrEvilActivityLevelLimit
        {
            get
            {
                return m_JusticeOrEvilActivityLevelLimit;
            }
            set
            {
                m_JusticeOrEvilActivityLevelLimit = value;
                m_isHave_JusticeOrEvilActivityLevelLimit = true;
            }
        }

        public bool has_IsOpenMoneyTreeActivity
        {
            get
            {
                return m_isHave_IsOpenMoneyTreeActivity;
            }
        }

        /// <summary>
        /// The MoneyTree group has a switch, a level limit and a times limit, each assigned and
        /// flagged on its own.
        /// </summary>
        public bool IsOpenMoneyTreeActivity
        {
            get
            {
                return m_IsOpenMoneyTreeActivity;
            }
            set
            {
                m_IsOpenMoneyTreeActivity = value;
                m_isHave_IsOpenMoneyTreeActivity = true;
            }
        }

        public bool has_MoneyTreeActivityLevelLimit
        {
            get
            {
                return m_isHave_MoneyTreeActivityLevelLimit;
            }
        }

        public int MoneyTreeActivityLevelLimit
        {
            get
            {
                return m_MoneyTreeActivityLevelLimit;
            }
            set
            {
                m_MoneyTreeActivityLevelLimit = value;
                m_isHave_MoneyTreeActivityLevelLimit = true;
            }
        }

        public bool has_MoneyTreeActivityTimesLimit
        {
            get
            {
                return m_isHave_MoneyTreeActivityTimesLimit;
            }
        }

        /// <summary>
        /// This is the last pair in this part. Assigning 0 still raises
        /// has_MoneyTreeActivityTimesLimit, so a limit of zero can be told apart from a limit that
        /// was never assigned.
        /// </summary>
        public int MoneyTreeActivityTimesLimit
        {
            get
            {
                return m_MoneyTreeActivityTimesLimit;
            }
            set
            {
                m_MoneyTreeActivityTimesLimit = value;
                m_isHave_MoneyTreeActivityTimesLimit = true;
            }
        }
    }
}
