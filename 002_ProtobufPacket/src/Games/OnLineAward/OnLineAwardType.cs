/*
 * Numbers the online award kinds from zero to five, zero being AWARD_NONE.
 */
namespace Games.OnLineAward
{
	public enum OnLineAwardType
	{
		AWARD_NONE =0,
		AWARD_KXJF=1,
		AWARD_JXGZ=2,
		AWARD_TGCF=3,
		AWARD_XCTJ=4,
		AWARD_BACK=5,	//回归奖励
		
	}

}
