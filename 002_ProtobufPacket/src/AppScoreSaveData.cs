using UnityEngine;
using Games.Table;

/// <summary>
/// Saved state for the rating prompt and the login reminders; the login day fields start at -1,
/// meaning none recorded yet.
/// </summary>
public class AppScoreSaveData
{
    /// <summary>
    /// 是否给过评分
    /// </summary>
    public bool bAlreadyGiveScore = false;

    /// <summary>
    /// 上次提示时的版本号
    /// </summary>
    public int lastProgramVersion = 0;
   
    /// <summary>
    /// 提示玩家评价的次数
    /// </summary>
    public int alreadyTipTime = 0;

    /// <summary>
    /// 角色等级是否已经达到29级
    /// </summary>
    public bool bTip29Level = false;

    /// <summary>
    /// 主界面上的奖励栏是否有新提示存在
    /// </summary>
    public bool bTipGoodRewardNewer = false;

    /// <summary>
    /// 从0点到0点没有登陆游戏
    /// </summary>
    public bool bTipDayLoginNewer = false;

    /// <summary>
    /// 第一次登陆天数(每日登陆系统)
    /// </summary>
    public int firstLoginDay = -1;

    /// <summary>
    /// 上次登陆天数(每日登陆系统)
    /// </summary>
    public int lastLoginDay = -1;

    /// <summary>
    /// 登陆计数
    /// </summary>
    public int loginCount = 0;

    public bool bTipGoodRewardOlder = false;

    public bool bTipDayLoginOlder = false;

}
