namespace ProtobufPacket
{
	/// <summary>
	/// Values of CG_MARRIAGE_PROCESS.type (and GC_MARRIAGE_PROCESS.type). 2, 3, 4, 6, 7 and 8 are
	/// the numbers GC_MARRIAGE_PROCESS_Handler uses as literals (2 proposal, 3/4 accept/decline it,
	/// 6 divorce, 7/8 accept/decline it); the other requests take the numbers after them.
	/// </summary>
	public enum Marrage_Mission_Type_t
	{
		Marrage_Mission_Type_Process = 2,
		Marrage_Mission_Accept_Process = 3,
		Marrage_Mission_DeclineProcess = 4,
		Marrage_Mission_Type_Divorce = 6,
		Marrage_Mission_Accept_Divorce = 7,
		Marrage_Mission_Decline_Divorce = 8,
		Marrage_Mission_Notice = 9,
		Marrage_Mission_Repair = 10,
		Marrage_Mission_Accept_Normal = 11,
		Marrage_Mission_DeclineNormal = 12,
		Marrage_Mission_Accept_Specical = 13,
		Marrage_Mission_DeclineSpecial = 14,
	}
}
