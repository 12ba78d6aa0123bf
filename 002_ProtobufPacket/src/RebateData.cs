/// <summary>
/// Holds the client's state for consume and recharge rebate events as shared static objects. There
/// are four variants for each kind of object: overall and per-day, consume and recharge. Server
/// replies come in through the HandlePacket overloads, which pick the target object by the packet's
/// type number and call its UpdateFromPacket. Each UpdateFromPacket calls CleanUp first, so a
/// packet replaces the earlier state rather than merging into it; the handlers then notify
/// whichever UI singletons exist. The AskFor methods send requests to the server, and
/// IsStepFirstShow and IsHaveStepBonusAvaliable read the stored config date window together with
/// the player's step progress.
/// </summary>
public class RebateData
{
    /// <summary>
    /// Has the same value as the literal length of RebateRank.m_Other, but that array is sized with
    /// its own literal, so changing this constant does not resize it.
    /// </summary>
    public const int RebateRankMax = 100;
    /// <summary>
    /// Has the same value as the literal length of RebateStepConfig.m_StepData, which is sized
    /// separately; keep the two in step by hand.
    /// </summary>
    public const int RebateStepNum = 10;
    /// <summary>
    /// Has the same value as the literal length of RebateRankConfig.m_RankData, which is sized
    /// separately; keep the two in step by hand.
    /// </summary>
    public const int RebateRankNum = 10;

    /// <summary>
    /// Player step progress for each of the four step variants; the step-data HandlePacket overload
    /// fills these for types 1, 3, 5 and 7.
    /// </summary>
    public static RebateData.RebateStep RebateConsumeStep = new RebateData.RebateStep();
    public static RebateData.RebateStep RebateConsumeStepDay = new RebateData.RebateStep();
    public static RebateData.RebateStep RebateRechargeStep = new RebateData.RebateStep();
    public static RebateData.RebateStep RebateRechargeStepDay = new RebateData.RebateStep();

    /// <summary>
    /// Leaderboard snapshots; the GC_RET_RANK handler fills these for types 19 (consume), 21
    /// (consume per day), 20 (recharge) and 22 (recharge per day), an order that differs from
    /// RebateInfoType.
    /// </summary>
    public static RebateData.RebateRank RebateConsumeRank = new RebateData.RebateRank();
    public static RebateData.RebateRank RebateConsumeRankDay = new RebateData.RebateRank();
    public static RebateData.RebateRank RebateRechargeRank = new RebateData.RebateRank();
    public static RebateData.RebateRank RebateRechargeRankDay = new RebateData.RebateRank();

    /// <summary>
    /// Step reward tables with date windows; the step-config handler fills them for types 1, 3, 5
    /// and 7.
    /// </summary>
    public static RebateData.RebateStepConfig RebateConsumeStepConfig = new RebateData.RebateStepConfig();
    public static RebateData.RebateStepConfig RebateConsumeStepDayConfig = new RebateData.RebateStepConfig();
    public static RebateData.RebateStepConfig RebateRechargeStepConfig = new RebateData.RebateStepConfig();
    public static RebateData.RebateStepConfig RebateRechargeStepDayConfig = new RebateData.RebateStepConfig();

    /// <summary>
    /// Rank reward tables with date and show windows; the rank-config handler fills them for types
    /// 2, 4, 6 and 8.
    /// </summary>
    public static RebateData.RebateRankConfig RebateConsumeRankConfig = new RebateData.RebateRankConfig();
    public static RebateData.RebateRankConfig RebateConsumeRankDayConfig = new RebateData.RebateRankConfig();
    public static RebateData.RebateRankConfig RebateRechargeRankConfig = new RebateData.RebateRankConfig();
    public static RebateData.RebateRankConfig RebateRechargeRankDayConfig = new RebateData.RebateRankConfig();

    /// <summary>
    /// Read by IsStepFirstShow only while the matching config is inside its date window; these
    /// start false and nothing here sets them.
    /// </summary>
    public static bool RebateConsumeStep_FirstLoginFlag = false;
    public static bool RebateConsumeStepDay_FirstLoginFlag = false;
    public static bool RebateRechargeStep_FirstLoginFlag = false;
    public static bool RebateRechargeStepDay_FirstLoginFlag = false;

    /// <summary>
    /// Resets all sixteen shared objects to their empty state, each through its own CleanUp. The
    /// first-login flags and bFirst are not touched, so they keep their values.
    /// </summary>
    public static void CleanRebateData()
    {
        RebateData.RebateConsumeStep.CleanUp();
        RebateData.RebateConsumeStepDay.CleanUp();
        RebateData.RebateRechargeStep.CleanUp();
        RebateData.RebateRechargeStepDay.CleanUp();

        RebateData.RebateConsumeRank.CleanUp();
        RebateData.RebateConsumeRankDay.CleanUp();
        RebateData.RebateRechargeRank.CleanUp();
        RebateData.RebateRechargeRankDay.CleanUp();

        RebateData.RebateConsumeStepConfig.CleanUp();
        RebateData.RebateConsumeStepDayConfig.CleanUp();
        RebateData.RebateRechargeStepConfig.CleanUp();
        RebateData.RebateRechargeStepDayConfig.CleanUp();

        RebateData.RebateConsumeRankConfig.CleanUp();
        RebateData.RebateConsumeRankDayConfig.CleanUp();
        RebateData.RebateRechargeRankConfig.CleanUp();
        RebateData.RebateRechargeRankDayConfig.CleanUp();
    }

    /// <summary>
    /// Guard for AddTestData; once it turns false, later calls do nothing unless another part of
    /// the program sets it back to true.
    /// </summary>
    public static bool bFirst = true;
    /// <summary>
    /// Fills four of the shared objects (recharge per-day step, recharge per-day rank, consume step
    /// and consume per-day rank) with fixed sample values by writing the fields directly, so no UI
    /// refresh is triggered. It does not call CleanUp first, so any field it leaves out keeps its
    /// earlier value.
    /// </summary>
    public static void AddTestData()
    {
        if (bFirst)
        {
            // Cleared before any writes so that a second call returns at once, even if something
            // below throws.
            bFirst = false;

            // config充值step
            RebateData.RebateRechargeStepDayConfig.m_StartTime = 20160617;
            // The start and end values are compared by RebateStepConfig.IsValid against the server
            // date packed as year*10000+month*100+day.
            RebateData.RebateRechargeStepDayConfig.m_EndTime = 20170000;

            RebateData.RebateRechargeStepDayConfig.m_StepData[0].m_Step = 1;
            RebateData.RebateRechargeStepDayConfig.m_StepData[0].m_IDA = 3000;
            RebateData.RebateRechargeStepDayConfig.m_StepData[0].m_IDB = 3000;
            RebateData.RebateRechargeStepDayConfig.m_StepData[0].m_IDC = 3000;
            RebateData.RebateRechargeStepDayConfig.m_StepData[0].m_NumA = 1;
            RebateData.RebateRechargeStepDayConfig.m_StepData[0].m_NumB = 2;
            RebateData.RebateRechargeStepDayConfig.m_StepData[0].m_NumC = 3;
            RebateData.RebateRechargeStepDayConfig.m_StepData[0].m_Rate = 50;

            RebateData.RebateRechargeStepDayConfig.m_StepData[1].m_Step = 3;
            RebateData.RebateRechargeStepDayConfig.m_StepData[1].m_IDA = 3001;
            RebateData.RebateRechargeStepDayConfig.m_StepData[1].m_IDB = 3001;
            RebateData.RebateRechargeStepDayConfig.m_StepData[1].m_IDC = 3001;
            RebateData.RebateRechargeStepDayConfig.m_StepData[1].m_NumA = 2;
            RebateData.RebateRechargeStepDayConfig.m_StepData[1].m_NumB = 3;
            RebateData.RebateRechargeStepDayConfig.m_StepData[1].m_NumC = 4;
            RebateData.RebateRechargeStepDayConfig.m_StepData[1].m_Rate = 60;


            RebateData.RebateRechargeStepDayConfig.m_StepData[2].m_Step = 5;
            RebateData.RebateRechargeStepDayConfig.m_StepData[2].m_IDA = 3002;
            RebateData.RebateRechargeStepDayConfig.m_StepData[2].m_IDB = 3002;
            RebateData.RebateRechargeStepDayConfig.m_StepData[2].m_IDC = 3002;
            RebateData.RebateRechargeStepDayConfig.m_StepData[2].m_NumA = 2;
            RebateData.RebateRechargeStepDayConfig.m_StepData[2].m_NumB = 3;
            RebateData.RebateRechargeStepDayConfig.m_StepData[2].m_NumC = 4;
            // -1 is also the value StepConfigItem.CleanUp gives m_Rate, so this entry ends up
            // looking the same as one whose rate was never set.
            RebateData.RebateRechargeStepDayConfig.m_StepData[2].m_Rate = -1;

            RebateData.RebateRechargeStepDayConfig.m_StepData[3].m_Step = 7;
            RebateData.RebateRechargeStepDayConfig.m_StepData[3].m_IDA = 3003;
            RebateData.RebateRechargeStepDayConfig.m_StepData[3].m_IDB = 3003;
            RebateData.RebateRechargeStepDayConfig.m_StepData[3].m_IDC = 3003;
            RebateData.RebateRechargeStepDayConfig.m_StepData[3].m_NumA = 2;
            RebateData.RebateRechargeStepDayConfig.m_StepData[3].m_NumB = 3;
            RebateData.RebateRechargeStepDayConfig.m_StepData[3].m_NumC = 4;
            RebateData.RebateRechargeStepDayConfig.m_StepData[3].m_Rate = 500;

            // Entries 4 and 5 set no m_Rate, so they keep whatever rate they already had, which is
            // -1 after a CleanUp.
            RebateData.RebateRechargeStepDayConfig.m_StepData[4].m_Step = 9;
            RebateData.RebateRechargeStepDayConfig.m_StepData[4].m_IDA = 3004;
            RebateData.RebateRechargeStepDayConfig.m_StepData[4].m_IDB = 3004;
            RebateData.RebateRechargeStepDayConfig.m_StepData[4].m_IDC = 3004;
            RebateData.RebateRechargeStepDayConfig.m_StepData[4].m_NumA = 2;
            RebateData.RebateRechargeStepDayConfig.m_StepData[4].m_NumB = 3;
            RebateData.RebateRechargeStepDayConfig.m_StepData[4].m_NumC = 4;

            RebateData.RebateRechargeStepDayConfig.m_StepData[5].m_Step = 11;
            RebateData.RebateRechargeStepDayConfig.m_StepData[5].m_IDA = 3005;
            RebateData.RebateRechargeStepDayConfig.m_StepData[5].m_IDB = 3005;
            RebateData.RebateRechargeStepDayConfig.m_StepData[5].m_IDC = 3005;
            RebateData.RebateRechargeStepDayConfig.m_StepData[5].m_NumA = 2;
            RebateData.RebateRechargeStepDayConfig.m_StepData[5].m_NumB = 3;
            RebateData.RebateRechargeStepDayConfig.m_StepData[5].m_NumC = 4;

            // datastep
            RebateData.RebateRechargeStepDay.m_StepValue = 5;
            // m_StepBonus serves as an index into m_StepData in IsHaveStepBonusAvaliable. Here
            // that is entry 1, which needs a step of 3, and the progress value 5 reaches it, so
            // the check passes while the date window is valid.
            RebateData.RebateRechargeStepDay.m_StepBonus = 1;


            // config充值rankday
            RebateData.RebateRechargeRankDayConfig.m_StartTime = 20160617;
            // Rank IsValid checks from start up to m_ShowTime, not m_EndTime, so the show value
            // decides the last day the ranking counts as valid.
            RebateData.RebateRechargeRankDayConfig.m_EndTime = 20160618;
            RebateData.RebateRechargeRankDayConfig.m_ShowTime = 20160619;

            RebateData.RebateRechargeRankDayConfig.m_RankData[0].m_RankH = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[0].m_RankL = 2;
            RebateData.RebateRechargeRankDayConfig.m_RankData[0].m_IDA = 38;
            RebateData.RebateRechargeRankDayConfig.m_RankData[0].m_IDB = 38;
            RebateData.RebateRechargeRankDayConfig.m_RankData[0].m_IDC = 38;
            RebateData.RebateRechargeRankDayConfig.m_RankData[0].m_NumA = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[0].m_NumB = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[0].m_NumC = 1;

            RebateData.RebateRechargeRankDayConfig.m_RankData[1].m_RankH = 3;
            RebateData.RebateRechargeRankDayConfig.m_RankData[1].m_RankL = 10;
            RebateData.RebateRechargeRankDayConfig.m_RankData[1].m_IDA = 39;
            RebateData.RebateRechargeRankDayConfig.m_RankData[1].m_IDB = 39;
            RebateData.RebateRechargeRankDayConfig.m_RankData[1].m_IDC = 39;
            RebateData.RebateRechargeRankDayConfig.m_RankData[1].m_NumA = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[1].m_NumB = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[1].m_NumC = 1;

            RebateData.RebateRechargeRankDayConfig.m_RankData[2].m_RankH = 11;
            RebateData.RebateRechargeRankDayConfig.m_RankData[2].m_RankL = 20;
            RebateData.RebateRechargeRankDayConfig.m_RankData[2].m_IDA = 40;
            RebateData.RebateRechargeRankDayConfig.m_RankData[2].m_IDB = 40;
            RebateData.RebateRechargeRankDayConfig.m_RankData[2].m_IDC = 40;
            RebateData.RebateRechargeRankDayConfig.m_RankData[2].m_NumA = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[2].m_NumB = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[2].m_NumC = 1;

            RebateData.RebateRechargeRankDayConfig.m_RankData[3].m_RankH = 21;
            RebateData.RebateRechargeRankDayConfig.m_RankData[3].m_RankL = 30;
            RebateData.RebateRechargeRankDayConfig.m_RankData[3].m_IDA = 42;
            RebateData.RebateRechargeRankDayConfig.m_RankData[3].m_IDB = 42;
            RebateData.RebateRechargeRankDayConfig.m_RankData[3].m_IDC = 42;
            RebateData.RebateRechargeRankDayConfig.m_RankData[3].m_NumA = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[3].m_NumB = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[3].m_NumC = 1;

            RebateData.RebateRechargeRankDayConfig.m_RankData[4].m_RankH = 31;
            RebateData.RebateRechargeRankDayConfig.m_RankData[4].m_RankL = 40;
            RebateData.RebateRechargeRankDayConfig.m_RankData[4].m_IDA = 41;
            RebateData.RebateRechargeRankDayConfig.m_RankData[4].m_IDB = 41;
            RebateData.RebateRechargeRankDayConfig.m_RankData[4].m_IDC = 41;
            RebateData.RebateRechargeRankDayConfig.m_RankData[4].m_NumA = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[4].m_NumB = 1;
            RebateData.RebateRechargeRankDayConfig.m_RankData[4].m_NumC = 1;

            // data充值rankday
            RebateData.RebateRechargeRankDay.m_MyRank = 10;
            // Only the first six of the hundred m_Other slots are filled; their m_Guid stays at
            // whatever value it had before.
            RebateData.RebateRechargeRankDay.m_MyRankValue = 100;

            RebateData.RebateRechargeRankDay.m_Other[0].m_Name = "x";
            RebateData.RebateRechargeRankDay.m_Other[0].m_Value = 10000;

            RebateData.RebateRechargeRankDay.m_Other[1].m_Name = "y";
            RebateData.RebateRechargeRankDay.m_Other[1].m_Value = 9000;

            RebateData.RebateRechargeRankDay.m_Other[2].m_Name = "z";
            RebateData.RebateRechargeRankDay.m_Other[2].m_Value = 7000;

            RebateData.RebateRechargeRankDay.m_Other[3].m_Name = "a";
            RebateData.RebateRechargeRankDay.m_Other[3].m_Value = 4000;

            RebateData.RebateRechargeRankDay.m_Other[4].m_Name = "b";
            RebateData.RebateRechargeRankDay.m_Other[4].m_Value = 1000;

            RebateData.RebateRechargeRankDay.m_Other[5].m_Name = "c";
            RebateData.RebateRechargeRankDay.m_Other[5].m_Value = 100;


            // config消费step
            RebateData.RebateConsumeStepConfig.m_StartTime = 20160617;
            // None of the consume step entries below set m_Rate, so each keeps its earlier value,
            // -1 after a CleanUp.
            RebateData.RebateConsumeStepConfig.m_EndTime = 20160618;

            RebateData.RebateConsumeStepConfig.m_StepData[0].m_Step = 1;
            RebateData.RebateConsumeStepConfig.m_StepData[0].m_IDA = 3000;
            RebateData.RebateConsumeStepConfig.m_StepData[0].m_IDB = 3000;
            RebateData.RebateConsumeStepConfig.m_StepData[0].m_IDC = 3000;
            RebateData.RebateConsumeStepConfig.m_StepData[0].m_NumA = 1;
            RebateData.RebateConsumeStepConfig.m_StepData[0].m_NumB = 2;
            RebateData.RebateConsumeStepConfig.m_StepData[0].m_NumC = 3;

            RebateData.RebateConsumeStepConfig.m_StepData[1].m_Step = 2;
            RebateData.RebateConsumeStepConfig.m_StepData[1].m_IDA = 3001;
            RebateData.RebateConsumeStepConfig.m_StepData[1].m_IDB = 3001;
            RebateData.RebateConsumeStepConfig.m_StepData[1].m_IDC = 3001;
            RebateData.RebateConsumeStepConfig.m_StepData[1].m_NumA = 2;
            RebateData.RebateConsumeStepConfig.m_StepData[1].m_NumB = 3;
            RebateData.RebateConsumeStepConfig.m_StepData[1].m_NumC = 4;


            RebateData.RebateConsumeStepConfig.m_StepData[2].m_Step = 3;
            RebateData.RebateConsumeStepConfig.m_StepData[2].m_IDA = 3002;
            RebateData.RebateConsumeStepConfig.m_StepData[2].m_IDB = 3002;
            RebateData.RebateConsumeStepConfig.m_StepData[2].m_IDC = 3002;
            RebateData.RebateConsumeStepConfig.m_StepData[2].m_NumA = 2;
            RebateData.RebateConsumeStepConfig.m_StepData[2].m_NumB = 3;
            RebateData.RebateConsumeStepConfig.m_StepData[2].m_NumC = 4;

            RebateData.RebateConsumeStepConfig.m_StepData[3].m_Step = 4;
            RebateData.RebateConsumeStepConfig.m_StepData[3].m_IDA = 3003;
            RebateData.RebateConsumeStepConfig.m_StepData[3].m_IDB = 3003;
            RebateData.RebateConsumeStepConfig.m_StepData[3].m_IDC = 3003;
            RebateData.RebateConsumeStepConfig.m_StepData[3].m_NumA = 2;
            RebateData.RebateConsumeStepConfig.m_StepData[3].m_NumB = 3;
            RebateData.RebateConsumeStepConfig.m_StepData[3].m_NumC = 4;

            RebateData.RebateConsumeStepConfig.m_StepData[4].m_Step = 5;
            RebateData.RebateConsumeStepConfig.m_StepData[4].m_IDA = 3004;
            RebateData.RebateConsumeStepConfig.m_StepData[4].m_IDB = 3004;
            RebateData.RebateConsumeStepConfig.m_StepData[4].m_IDC = 3004;
            RebateData.RebateConsumeStepConfig.m_StepData[4].m_NumA = 2;
            RebateData.RebateConsumeStepConfig.m_StepData[4].m_NumB = 3;
            RebateData.RebateConsumeStepConfig.m_StepData[4].m_NumC = 4;

            RebateData.RebateConsumeStepConfig.m_StepData[5].m_Step = 6;
            RebateData.RebateConsumeStepConfig.m_StepData[5].m_IDA = 3005;
            RebateData.RebateConsumeStepConfig.m_StepData[5].m_IDB = 3005;
            RebateData.RebateConsumeStepConfig.m_StepData[5].m_IDC = 3005;
            RebateData.RebateConsumeStepConfig.m_StepData[5].m_NumA = 2;
            RebateData.RebateConsumeStepConfig.m_StepData[5].m_NumB = 3;
            RebateData.RebateConsumeStepConfig.m_StepData[5].m_NumC = 4;

            // datastep
            RebateData.RebateConsumeStep.m_StepValue = 5;
            // Bonus index 2 points at m_StepData[2], which needs a step of 3; the progress value 5
            // meets that, so IsHaveStepBonusAvaliable reports true while the window is valid.
            RebateData.RebateConsumeStep.m_StepBonus = 2;


            // config消费rankday
            RebateData.RebateConsumeRankDayConfig.m_StartTime = 20160617;
            // Here each rank band covers exactly one position (high equals low), while the
            // recharge table above uses ranges such as 3 to 10.
            RebateData.RebateConsumeRankDayConfig.m_EndTime = 20160618;
            RebateData.RebateConsumeRankDayConfig.m_ShowTime = 20160619;

            RebateData.RebateConsumeRankDayConfig.m_RankData[0].m_RankH = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[0].m_RankL = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[0].m_IDA = 38;
            RebateData.RebateConsumeRankDayConfig.m_RankData[0].m_IDB = 38;
            RebateData.RebateConsumeRankDayConfig.m_RankData[0].m_IDC = 38;
            RebateData.RebateConsumeRankDayConfig.m_RankData[0].m_NumA = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[0].m_NumB = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[0].m_NumC = 1;

            RebateData.RebateConsumeRankDayConfig.m_RankData[1].m_RankH = 2;
            RebateData.RebateConsumeRankDayConfig.m_RankData[1].m_RankL = 2;
            RebateData.RebateConsumeRankDayConfig.m_RankData[1].m_IDA = 39;
            RebateData.RebateConsumeRankDayConfig.m_RankData[1].m_IDB = 39;
            RebateData.RebateConsumeRankDayConfig.m_RankData[1].m_IDC = 39;
            RebateData.RebateConsumeRankDayConfig.m_RankData[1].m_NumA = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[1].m_NumB = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[1].m_NumC = 1;

            RebateData.RebateConsumeRankDayConfig.m_RankData[2].m_RankH = 3;
            RebateData.RebateConsumeRankDayConfig.m_RankData[2].m_RankL = 3;
            RebateData.RebateConsumeRankDayConfig.m_RankData[2].m_IDA = 40;
            RebateData.RebateConsumeRankDayConfig.m_RankData[2].m_IDB = 40;
            RebateData.RebateConsumeRankDayConfig.m_RankData[2].m_IDC = 40;
            RebateData.RebateConsumeRankDayConfig.m_RankData[2].m_NumA = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[2].m_NumB = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[2].m_NumC = 1;

            RebateData.RebateConsumeRankDayConfig.m_RankData[3].m_RankH = 4;
            RebateData.RebateConsumeRankDayConfig.m_RankData[3].m_RankL = 4;
            RebateData.RebateConsumeRankDayConfig.m_RankData[3].m_IDA = 42;
            RebateData.RebateConsumeRankDayConfig.m_RankData[3].m_IDB = 42;
            RebateData.RebateConsumeRankDayConfig.m_RankData[3].m_IDC = 42;
            RebateData.RebateConsumeRankDayConfig.m_RankData[3].m_NumA = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[3].m_NumB = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[3].m_NumC = 1;

            RebateData.RebateConsumeRankDayConfig.m_RankData[4].m_RankH = 5;
            RebateData.RebateConsumeRankDayConfig.m_RankData[4].m_RankL = 5;
            RebateData.RebateConsumeRankDayConfig.m_RankData[4].m_IDA = 41;
            RebateData.RebateConsumeRankDayConfig.m_RankData[4].m_IDB = 41;
            RebateData.RebateConsumeRankDayConfig.m_RankData[4].m_IDC = 41;
            RebateData.RebateConsumeRankDayConfig.m_RankData[4].m_NumA = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[4].m_NumB = 1;
            RebateData.RebateConsumeRankDayConfig.m_RankData[4].m_NumC = 1;


            // data消费rankday
            RebateData.RebateConsumeRankDay.m_MyRank = 10;
            RebateData.RebateConsumeRankDay.m_MyRankValue = 100;

            RebateData.RebateConsumeRankDay.m_Other[0].m_Name = "xxxx";
            RebateData.RebateConsumeRankDay.m_Other[0].m_Value = 10000;

            RebateData.RebateConsumeRankDay.m_Other[1].m_Name = "yyyy";
            RebateData.RebateConsumeRankDay.m_Other[1].m_Value = 9000;

            RebateData.RebateConsumeRankDay.m_Other[2].m_Name = "zzzz";
            RebateData.RebateConsumeRankDay.m_Other[2].m_Value = 7000;

            RebateData.RebateConsumeRankDay.m_Other[3].m_Name = "aaaa";
            RebateData.RebateConsumeRankDay.m_Other[3].m_Value = 4000;

            RebateData.RebateConsumeRankDay.m_Other[4].m_Name = "bbbb";
            RebateData.RebateConsumeRankDay.m_Other[4].m_Value = 1000;

            RebateData.RebateConsumeRankDay.m_Other[5].m_Name = "cccc";
            RebateData.RebateConsumeRankDay.m_Other[5].m_Value = 100;
        }
    }

    /// <summary>
    /// Player progress for one step variant: m_StepValue is the accumulated progress, and
    /// m_StepBonus is the index that IsHaveStepBonusAvaliable uses to find the step threshold to
    /// compare against.
    /// </summary>
    public class RebateStep
    {
        public int m_StepValue;
        public int m_StepBonus;

        /// <summary>
        /// Starts from the same zeroed state that CleanUp produces, so a new object and a cleaned
        /// one look the same.
        /// </summary>
        public RebateStep()
        {
            CleanUp();
        }

        public void CleanUp()
        {
            m_StepValue = 0;
            m_StepBonus = 0;
        }

        /// <summary>
        /// Copies mystep and mybonus from the packet, then asks the charge controller to refresh
        /// through UpdateRebateDot. The refresh is skipped when ChargeController.Instance() returns
        /// null.
        /// </summary>
        public void UpdateFromPacket(ProtobufPacket.GC_REBATE_STEPDATA packet)
        {
            // The reset is done before assignment so that the object never keeps values from an
            // earlier packet.
            CleanUp();

            m_StepValue = packet.mystep;
            m_StepBonus = packet.mybonus;

            // This runs after both fields are assigned, so the refresh sees the new progress.
            if (ChargeController.Instance() != null)
                ChargeController.Instance().UpdateRebateDot();
        }
    }

    /// <summary>
    /// One leaderboard snapshot: the player's own position and value plus up to 100 other entries,
    /// with name, value and guid.
    /// </summary>
    public class RebateRank
    {
        public int m_MyRank;
        public long m_MyRankValue;
        /// <summary>
        /// This is an array of structs, so all 100 elements exist from construction and no null
        /// check is needed before writing to a slot.
        /// </summary>
        public RebateData.RebateRankOther[] m_Other = new RebateData.RebateRankOther[100];

        public RebateRank()
        {
            CleanUp();
        }

        /// <summary>
        /// Resets the player's rank and value to 0 and blanks every one of the 100 slots, not only
        /// those a packet filled.
        /// </summary>
        public void CleanUp()
        {
            m_MyRank = 0;
            m_MyRankValue = 0;
            for (int i = 0; i < m_Other.Length; ++i)
            {
                // Writing through m_Other[i] changes the array element itself; copying the struct
                // into a local first would leave the array unchanged.
                m_Other[i].m_Name = string.Empty;
                m_Other[i].m_Value = 0;
                m_Other[i].m_Guid = 0;
            }
        }

        /// <summary>
        /// Rebuilds the snapshot from a GC_RET_RANK packet. The parallel Name, Guid and Val lists
        /// are matched by position.
        /// </summary>
        public void UpdateFromPacket(ProtobufPacket.GC_RET_RANK packet)
        {
            CleanUp();

            // The optional fields are copied only when the packet marks them present; otherwise
            // m_MyRank and m_MyRankValue stay at the 0 set by CleanUp.
            if (packet.has_merank)
                m_MyRank = packet.merank;

            if (packet.has_meVal)
                m_MyRankValue = packet.meVal;

            // The loop runs over the Name list. If Guid or Val is shorter, those slots keep the
            // cleaned value 0; entries past the Name count are never read, even from longer lists.
            for (int i = 0; i < packet.Name.Count; ++i)
            {
                // Entries past the hundredth are dropped silently. For example, a packet with 120
                // names fills slots 0 to 99 only.
                if (i < m_Other.Length)
                {
                    if (i < packet.Name.Count)
                        m_Other[i].m_Name = packet.Name[i];
                    if (i < packet.Guid.Count)
                        m_Other[i].m_Guid = packet.Guid[i];
                    if (i < packet.Val.Count)
                        m_Other[i].m_Value = packet.Val[i];
                }
            }
        }
    }

    /// <summary>
    /// One other player's leaderboard entry. m_Value is a long and m_Guid a ulong, so they keep the
    /// full width of the packet values.
    /// </summary>
    public struct RebateRankOther
    {
        public string m_Name;
        public long m_Value;
        public ulong m_Guid;
    }

    /// <summary>
    /// One step reward tier: the progress threshold (m_Step), three reward IDs with their counts,
    /// and a rate whose cleaned value is -1.
    /// </summary>
    public struct StepConfigItem
    {
        public int m_Step;
        public int m_IDA;
        public int m_IDB;
        public int m_IDC;
        public int m_NumA;
        public int m_NumB;
        public int m_NumC;
        public int m_Rate;

        /// <summary>
        /// Called through m_StepData[i] in place, so it changes the array element; m_Rate is reset
        /// to -1 while every other field goes to 0.
        /// </summary>
        public void CleanUp()
        {
            m_Step = 0;
            m_IDA = 0;
            m_IDB = 0;
            m_IDC = 0;
            m_NumA = 0;
            m_NumB = 0;
            m_NumC = 0;
            m_Rate = -1;
        }
    }

    /// <summary>
    /// Step reward table for one variant, with the inclusive date window that IsValid checks.
    /// </summary>
    public class RebateStepConfig
    {
        public int m_StartTime;
        public int m_EndTime;
        /// <summary>
        /// Sized by a literal rather than RebateStepNum; UpdateFromPacket keeps at most this many
        /// tiers.
        /// </summary>
        public RebateData.StepConfigItem[] m_StepData = new RebateData.StepConfigItem[10];

        public RebateStepConfig()
        {
            CleanUp();
        }

        /// <summary>
        /// Returns true only when both bounds are set (above 0) and today's server date lies inside
        /// the inclusive range [m_StartTime, m_EndTime]. A cleaned config (both 0) is therefore
        /// always invalid.
        /// </summary>
        public bool IsValid()
        {
            if (m_StartTime > 0 && m_EndTime > 0)
            {
                System.DateTime now = Utils.GetServerDateTime();
                // Packs the date so that later days give larger integers. Month*100+day is at most
                // 1231, which stays below the 10000 step between years, so plain integer
                // comparison follows calendar order.
                int now_date = now.Year * 10000 + now.Month * 100 + now.Day;
                if (now_date >= m_StartTime && now_date <= m_EndTime)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the window and every tier. Tiers not filled by a later packet keep m_Step 0,
        /// which IsHaveStepBonusAvaliable treats as no tier.
        /// </summary>
        public void CleanUp()
        {
            m_StartTime = 0;
            m_EndTime = 0;
            for (int i = 0; i < m_StepData.Length; ++i)
                m_StepData[i].CleanUp();
        }

        /// <summary>
        /// Replaces the whole table from a step-config packet; begint and endt become the date
        /// window.
        /// </summary>
        public void UpdateFromPacket(ProtobufPacket.GC_REBATE_STEPCONFIG packet)
        {
            CleanUp();

            m_StartTime = packet.begint;
            m_EndTime = packet.endt;

            // The loop runs over the step list. Tiers whose other lists (ida, idb, idc, numa,
            // numb, numc, rate) are shorter keep the cleaned values, 0 or -1 for the rate, and any
            // tiers past the tenth are dropped.
            for (int i = 0; i < packet.step.Count; ++i)
            {
                if (i < m_StepData.Length)
                {
                    if (i < packet.step.Count)
                        m_StepData[i].m_Step = packet.step[i];
                    if (i < packet.ida.Count)
                        m_StepData[i].m_IDA = packet.ida[i];

                    if (i < packet.idb.Count)
                        m_StepData[i].m_IDB = packet.idb[i];
                   
                    if (i < packet.idc.Count)
                        m_StepData[i].m_IDC = packet.idc[i];
                   
                    if (i < packet.numa.Count)
                        m_StepData[i].m_NumA = packet.numa[i];
                   
                    if (i < packet.numb.Count)
                        m_StepData[i].m_NumB = packet.numb[i];
                   
                    if (i < packet.numc.Count)
                        m_StepData[i].m_NumC = packet.numc[i];
                   
                    // When the rate list is missing or short, m_Rate stays -1 from CleanUp rather
                    // than becoming 0.
                    if (i < packet.rate.Count)
                        m_StepData[i].m_Rate = packet.rate[i];

                }
            }
        }
    }

    /// <summary>
    /// One rank reward band: positions from m_RankH to m_RankL, with three reward IDs and counts;
    /// its CleanUp zeroes every field.
    /// </summary>
    public struct RankConfigItem
    {
        public int m_RankH;
        public int m_RankL;
        public int m_IDA;
        public int m_IDB;
        public int m_IDC;
        public int m_NumA;
        public int m_NumB;
        public int m_NumC;

        public void CleanUp()
        {
            m_RankH = 0;
            m_RankL = 0;
            m_IDA = 0;
            m_IDB = 0;
            m_IDC = 0;
            m_NumA = 0;
            m_NumB = 0;
            m_NumC = 0;
        }
    }

    /// <summary>
    /// Rank reward table for one variant, with a start, end and show date. IsValid uses start and
    /// show only.
    /// </summary>
    public class RebateRankConfig
    {
        public int m_StartTime;
        public int m_EndTime;
        public int m_ShowTime;
        /// <summary>
        /// Sized by a literal rather than RebateRankNum; UpdateFromPacket keeps at most this many
        /// bands.
        /// </summary>
        public RebateData.RankConfigItem[] m_RankData = new RebateData.RankConfigItem[10];

        public RebateRankConfig()
        {
            CleanUp();
        }

        /// <summary>
        /// All three dates must be above 0, and the valid span runs from m_StartTime to m_ShowTime
        /// inclusive, so the table stays valid after m_EndTime until the show date has passed.
        /// </summary>
        public bool IsValid()
        {
            if (m_StartTime > 0 && m_EndTime > 0 && m_ShowTime > 0)
            {
                System.DateTime now = Utils.GetServerDateTime();
                int now_date = now.Year * 10000 + now.Month * 100 + now.Day;
                // m_EndTime is checked only for being set; it has no part in the range test.
                if (now_date >= m_StartTime && now_date <= m_ShowTime)
                    return true;
            }
            return false;
        }

        public void CleanUp()
        {
            m_StartTime = 0;
            m_EndTime = 0;
            m_ShowTime = 0;
            // Writing through m_RankData[i] changes each struct element in place.
            for (int i = 0; i < m_RankData.Length; ++i)
                m_RankData[i].CleanUp();
        }

        /// <summary>
        /// Replaces the table from a rank-config packet: begint, endt and showt become the three
        /// dates, then the bands are copied by position.
        /// </summary>
        public void UpdateFromPacket( ProtobufPacket.GC_REBATE_RANKCONFIG packet )
        {
            CleanUp();

            m_StartTime = packet.begint;
            m_EndTime = packet.endt;
            m_ShowTime = packet.showt;

            // The loop runs over rankh. Bands whose other lists are shorter keep 0 in those
            // fields, and any bands past the tenth are dropped.
            for (int i = 0; i < packet.rankh.Count; ++i)
            {
                if (i < m_RankData.Length)
                {
                    if (i < packet.rankh.Count)
                        m_RankData[i].m_RankH = packet.rankh[i];
                    if (i < packet.rankl.Count)
                        m_RankData[i].m_RankL = packet.rankl[i];

                    if (i < packet.ida.Count)
                        m_RankData[i].m_IDA = packet.ida[i];

                    if (i < packet.idb.Count)
                        m_RankData[i].m_IDB = packet.idb[i];
                    if (i < packet.idc.Count)
                        m_RankData[i].m_IDC = packet.idc[i];
                    if (i < packet.numa.Count)
                        m_RankData[i].m_NumA = packet.numa[i];
                    if (i < packet.numb.Count)
                        m_RankData[i].m_NumB = packet.numb[i];
                    if (i < packet.numc.Count)
                        m_RankData[i].m_NumC = packet.numc[i];
                }
            }
        }
    }

    /// <summary>
    /// Its values match the type numbers that the step and rank config handlers and the step-data
    /// handler use (odd for step, even for rank). Ranking data from GC_RET_RANK uses other numbers.
    /// </summary>
    public enum RebateInfoType : int
    {
        Consume_Step = 1,
        Consume_Rank = 2,
        Consume_StepDay = 3,
        Consume_RankDay = 4,
        Recharge_Step = 5,
        Recharge_Rank = 6,
        Recharge_StepDay = 7,
        Recharge_RankDay = 8,
    }

    /// <summary>
    /// Sends a ranking request with the given type and page; the reply is handled by the
    /// GC_RET_RANK overload.
    /// </summary>
    public static void AskForRebateRank( int nRankType, int nPage )
    {
        new CG_ASK_RANK_PAK
        {
            data = 
            {
                nType = nRankType,
                nPage = nPage,
            }
        }.SendPacket();
    }

    /// <summary>
    /// Sends an info request with nType placed in the id field as given, including the default -1.
    /// </summary>
    public static void AskForRebateInfo( int nType = -1 )
    {
        new CG_REBATE_ASKINFO_PAK
        {
            data = 
            {
                id = nType,
            }
        }.SendPacket();
    }

    /// <summary>
    /// Asks the server for a step bonus. The two flags go out as 1 or 0, and nIndex goes out
    /// unchanged as the bonus field.
    /// </summary>
    public static void AskForRebateStepBonus( bool bConsume, bool bEveryDay, int nIndex )
    {
        new CG_REBATE_ASKFORBONUS_PAK
        {
            data = 
            {
                consume = bConsume ? 1 : 0,
                everyday = bEveryDay ? 1 : 0,
                bonus = nIndex,
            }
        }.SendPacket();
    }

    /// <summary>
    /// Chooses one of the four step variants from the two flags. It returns that variant's
    /// first-login flag only while its config is inside the date window, and false otherwise.
    /// </summary>
    public static bool IsStepFirstShow(bool bConsum, bool bEveryDay)
    {
        bool firstLogin = false;
        RebateData.RebateStepConfig pStepConfig = null;
        RebateData.RebateStep pStep = null;

        if (bConsum)
        {
            if (bEveryDay)
            {
                pStepConfig = RebateData.RebateConsumeStepDayConfig;
                pStep = RebateData.RebateConsumeStepDay;
                firstLogin = RebateData.RebateConsumeStepDay_FirstLoginFlag;
            }
            else
            {
                pStepConfig = RebateData.RebateConsumeStepConfig;
                pStep = RebateData.RebateConsumeStep;
                firstLogin = RebateData.RebateConsumeStep_FirstLoginFlag;
            }
        }
        else
        {
            if (bEveryDay)
            {
                pStepConfig = RebateData.RebateRechargeStepDayConfig;
                pStep = RebateData.RebateRechargeStepDay;
                firstLogin = RebateData.RebateRechargeStepDay_FirstLoginFlag;
            }
            else
            {
                pStepConfig = RebateData.RebateRechargeStepConfig;
                pStep = RebateData.RebateRechargeStep;
                firstLogin = RebateData.RebateRechargeStep_FirstLoginFlag;
            }
        }


        // pStep and pStepConfig always point at one of the static objects here, so in practice the
        // result depends on IsValid and the stored flag.
        if (pStep != null
            && pStepConfig != null
            && pStepConfig.IsValid())
        {
            return firstLogin;
        }
        else
            return false;
    }

    /// <summary>
    /// Reports whether the player's progress has reached the step tier at index m_StepBonus for the
    /// chosen variant, within that config's date window.
    /// </summary>
    public static bool IsHaveStepBonusAvaliable( bool bConsum, bool bEveryDay )
    {
        RebateData.RebateStepConfig pStepConfig = null;
        RebateData.RebateStep pStep = null;
        if (bConsum)
        {
            if (bEveryDay)
            {
                pStepConfig = RebateData.RebateConsumeStepDayConfig;
                pStep = RebateData.RebateConsumeStepDay;
            }
            else
            {
                pStepConfig = RebateData.RebateConsumeStepConfig;
                pStep = RebateData.RebateConsumeStep;
            }
        }
        else
        {
            if (bEveryDay)
            {
                pStepConfig = RebateData.RebateRechargeStepDayConfig;
                pStep = RebateData.RebateRechargeStepDay;
            }
            else
            {
                pStepConfig = RebateData.RebateRechargeStepConfig;
                pStep = RebateData.RebateRechargeStep;
            }
        }

        // The conditions are checked in order and stop at the first false one. The index bound is
        // checked before m_StepData is read, and an unfilled tier (m_Step 0) ends the check.
        // Example: with m_StepBonus 1, m_StepData[1].m_Step 3 and m_StepValue 5, all checks pass
        // and the result is true; with m_StepBonus 10 the bound check fails and the result is
        // false.
        if (pStep != null
            && pStepConfig != null
            && pStepConfig.IsValid()
            && pStep.m_StepBonus < pStepConfig.m_StepData.Length
            && pStepConfig.m_StepData[pStep.m_StepBonus].m_Step > 0
            && pStep.m_StepValue >= pStepConfig.m_StepData[pStep.m_StepBonus].m_Step)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Stores a rank-config packet into the variant chosen by type 2, 4, 6 or 8. Whatever the type,
    /// it then hides the charge window and refreshes the rebate window with that type.
    /// </summary>
    public static void HandlePacket(ProtobufPacket.GC_REBATE_RANKCONFIG packet)
    {
        if (packet == null)
            return;

        if (packet.type == 2)
            RebateData.RebateConsumeRankConfig.UpdateFromPacket(packet);
        else if (packet.type == 4)
            RebateData.RebateConsumeRankDayConfig.UpdateFromPacket(packet);
        else if (packet.type == 6)
            RebateData.RebateRechargeRankConfig.UpdateFromPacket(packet);
        else if (packet.type == 8)
            RebateData.RebateRechargeRankDayConfig.UpdateFromPacket(packet);

        // ShowWindow(false) is called even when the type matched no variant, as long as the
        // controller exists.
        if (ChargeController.Instance() != null)
            ChargeController.Instance().ShowWindow(false);

        if ( RebateWindow.Instance() != null )
            RebateWindow.Instance().FreshShow(packet.type);
    }

    /// <summary>
    /// Same pattern as the rank-config handler for step configs, with types 1, 3, 5 and 7.
    /// </summary>
    public static void HandlePacket(ProtobufPacket.GC_REBATE_STEPCONFIG packet)
    {
        if (packet == null)
            return;

        if (packet.type == 1)
            RebateData.RebateConsumeStepConfig.UpdateFromPacket(packet);
        else if (packet.type == 3)
            RebateData.RebateConsumeStepDayConfig.UpdateFromPacket(packet);
        else if (packet.type == 5)
            RebateData.RebateRechargeStepConfig.UpdateFromPacket(packet);
        else if (packet.type == 7)
            RebateData.RebateRechargeStepDayConfig.UpdateFromPacket(packet);

        if (ChargeController.Instance() != null)
            ChargeController.Instance().ShowWindow(false);

        if ( RebateWindow.Instance() != null )
            RebateWindow.Instance().FreshShow(packet.type);
    }

    /// <summary>
    /// Stores step progress for types 1, 3, 5 or 7. Unlike the config handlers it does not call
    /// ShowWindow; the charge controller is updated inside RebateStep.UpdateFromPacket instead.
    /// </summary>
    public static void HandlePacket(ProtobufPacket.GC_REBATE_STEPDATA packet)
    {
        if (packet == null)
            return;

        if (packet.type == 1)
            RebateData.RebateConsumeStep.UpdateFromPacket(packet);
        else if (packet.type == 3)
            RebateData.RebateConsumeStepDay.UpdateFromPacket(packet);
        else if (packet.type == 5)
            RebateData.RebateRechargeStep.UpdateFromPacket(packet);
        else if (packet.type == 7)
            RebateData.RebateRechargeStepDay.UpdateFromPacket(packet);

        if (RebateWindow.Instance() != null)
            RebateWindow.Instance().FreshShow(packet.type);
    }

    /// <summary>
    /// Stores nothing; it only passes the packet's type to the rebate window to refresh it.
    /// </summary>
    public static void HandlePacket(ProtobufPacket.GC_REBATE_RANKDATA packet)
    {
        if (RebateWindow.Instance() != null)
            RebateWindow.Instance().FreshShow(packet.type);
    }

	/// <summary>
	/// Routes ranking replies to the four RebateRank objects. It returns false for null or unknown
	/// types, which also skips the window refresh, and true once a snapshot has been replaced and
	/// the refresh requested.
	/// </summary>
	public static bool HandlePacket(ProtobufPacket.GC_RET_RANK packet)
	{
		if ( packet == null )
			return false;

		if (packet.type == 19)
		{
			RebateData.RebateConsumeRank.UpdateFromPacket(packet);
		}
		else if (packet.type == 21)
		{
			RebateData.RebateConsumeRankDay.UpdateFromPacket(packet);
		}
		else if (packet.type == 20)
		{
			RebateData.RebateRechargeRank.UpdateFromPacket(packet);
		}
		else if (packet.type == 22)
		{
			RebateData.RebateRechargeRankDay.UpdateFromPacket(packet);
		}
		else
			return false;

		// The rebate window receives the ranking type numbers 19 to 22, not the RebateInfoType
		// values.
		if ( RebateWindow.Instance() != null )
			RebateWindow.Instance().FreshShow(packet.type);

		return true;
	}
}
