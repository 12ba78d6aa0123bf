namespace ProtobufPacket
{
	/// <summary>
	/// Rank types of GC_RET_RANK.type (a plain int) for the activity boards that GC_RET_RANK_Handler
	/// routes to their own windows. The first commit's own rank list (Games.GlobeDefine.RANKTYPE)
	/// ends at 75 and holds none of these, and nothing in it gives their numbers; they take the
	/// numbers after TYPE_RANKTYPE_MAX_COUNT (76), the same for the client and the stand-in server.
	/// </summary>
	public static class RANK_TYPE
	{
		public const int RANKTYPE_BWPP_DAMAGEDEALT_DAY = 76;
		public const int RANKTYPE_HONGBAOACTIVITY_24HOUR = 77;
		public const int RANKTYPE_HONGBAOACTIVITYs_7DAY = 78;
		public const int RANKTYPE_ROSEACTIVITY_24HOUR = 79;
		public const int RANKTYPE_ROSEACTIVITY_7DAY = 80;
	}
}
