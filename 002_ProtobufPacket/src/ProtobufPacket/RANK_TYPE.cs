namespace ProtobufPacket
{
	/// <summary>
	/// Rank types of GC_RET_RANK.type (a plain int) for the activity boards that GC_RET_RANK_Handler
	/// routes to their own windows. The red packet festival's and Valentine's boards are the ones
	/// their windows ask for (Games.GlobeDefine.RANKTYPE): the player and guild wealth boards 72 and
	/// 73 (HongBaoFestivalLogic), the flowers given and received 74 and 75 (ValentineLogic). The
	/// damage board's number is not given by the first commit; it takes the number after
	/// TYPE_RANKTYPE_MAX_COUNT (76), the same for the client and the stand-in server.
	/// </summary>
	public static class RANK_TYPE
	{
		public const int RANKTYPE_BWPP_DAMAGEDEALT_DAY = 76;
		public const int RANKTYPE_HONGBAOACTIVITY_24HOUR = 72;
		public const int RANKTYPE_HONGBAOACTIVITYs_7DAY = 73;
		public const int RANKTYPE_ROSEACTIVITY_24HOUR = 74;
		public const int RANKTYPE_ROSEACTIVITY_7DAY = 75;
	}
}
