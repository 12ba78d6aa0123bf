/// <summary>
/// Gives each ProtobufPacket message type listed here its own ProtoPacket subclass, so other code
/// can handle all of them through the base type's overridden GetMessageID and GetPacketArray. Each
/// subclass builds one message in a field initializer, exposes it through a get-only data property,
/// reports a constant short ID and turns the field into bytes with that message type's static
/// SerializeToBytes. Serialization reads the field only when GetPacketArray runs, so the bytes
/// reflect the message as it stands at that call, not as it was at construction. The IDs rise from
/// 938 to 1035 in declaration order, with no two classes sharing one. No state is shared between
/// subclasses, and each packet object creates its own message.
/// </summary>
public class CG_REVERT_REFEINE_LEVEL_PAK : ProtoPacket
{
	/// <summary>
	/// C# runs field initializers before ProtoPacket's constructor, so m_packet is already set
	/// before base code runs, and nothing here reassigns it afterwards.
	/// </summary>
	private ProtobufPacket.CG_REVERT_REFEINE_LEVEL m_packet = new ProtobufPacket.CG_REVERT_REFEINE_LEVEL();
	
	/// <summary>
	/// The body is empty; its only work is chaining to ProtoPacket's parameterless constructor,
	/// which would also happen without the explicit base() call.
	/// </summary>
	public CG_REVERT_REFEINE_LEVEL_PAK() : base()
	{
		/* empty */
	}
	
	/// <summary>
	/// Get-only with no setter, so outside code can read the message but cannot swap in another one
	/// for GetPacketArray to serialize.
	/// </summary>
	public ProtobufPacket.CG_REVERT_REFEINE_LEVEL data
	{
		get
		{
			return m_packet;
		}
	}
	
	/// <summary>
	/// The literal 938 fits in a short (at most 32767), so it needs no cast; it is returned from
	/// code rather than stored in a field.
	/// </summary>
	public override short GetMessageID()
	{
		return 938;
	}
	
	/// <summary>
	/// Nothing is cached: each call serializes again, so a message field changed between two calls
	/// shows up in the second result.
	/// </summary>
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REVERT_REFEINE_LEVEL.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Same layout as the class above; only the message type, CG_QUEST_CHANGETOBIGWORLD, and the ID,
/// 940, differ.
/// </summary>
public class CG_QUEST_CHANGETOBIGWORLD_PAK : ProtoPacket
{
	private ProtobufPacket.CG_QUEST_CHANGETOBIGWORLD m_packet = new ProtobufPacket.CG_QUEST_CHANGETOBIGWORLD();
	
	/// <summary>
	/// Takes no arguments, so any content in the message can only come in through data after
	/// construction.
	/// </summary>
	public CG_QUEST_CHANGETOBIGWORLD_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_QUEST_CHANGETOBIGWORLD data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 940;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUEST_CHANGETOBIGWORLD.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_BACK_AWARD with ID 941, one above the previous class.
/// </summary>
public class CG_ASK_BACK_AWARD_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_BACK_AWARD m_packet = new ProtobufPacket.CG_ASK_BACK_AWARD();
	
	public CG_ASK_BACK_AWARD_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_BACK_AWARD data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 941;
	}
	
	public override byte[] GetPacketArray()
	{
		// The array from SerializeToBytes is passed straight back; nothing here adds the ID or a
		// length to it.
		return ProtobufPacket.CG_ASK_BACK_AWARD.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_BACK_LOGIN_AWARD with ID 942.
/// </summary>
public class CG_ASK_BACK_LOGIN_AWARD_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_BACK_LOGIN_AWARD m_packet = new ProtobufPacket.CG_ASK_BACK_LOGIN_AWARD();
	
	public CG_ASK_BACK_LOGIN_AWARD_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_BACK_LOGIN_AWARD data
	{
		get
		{
			// Each read returns the same field; no new message is built per access.
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 942;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_BACK_LOGIN_AWARD.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_SOARPREHEAT_INFO with ID 943.
/// </summary>
public class CG_ASK_SOARPREHEAT_INFO_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_SOARPREHEAT_INFO m_packet = new ProtobufPacket.CG_ASK_SOARPREHEAT_INFO();
	
	public CG_ASK_SOARPREHEAT_INFO_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_SOARPREHEAT_INFO data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 943;
	}
	
	/// <summary>
	/// If nothing was set through data, this serializes the message exactly as its parameterless
	/// constructor left it.
	/// </summary>
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_SOARPREHEAT_INFO.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_GET_SOARINGREWARD_BYINDEX with ID 945; no class in this file returns 944.
/// </summary>
public class CG_GET_SOARINGREWARD_BYINDEX_PAK : ProtoPacket
{
	private ProtobufPacket.CG_GET_SOARINGREWARD_BYINDEX m_packet = new ProtobufPacket.CG_GET_SOARINGREWARD_BYINDEX();
	
	public CG_GET_SOARINGREWARD_BYINDEX_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_GET_SOARINGREWARD_BYINDEX data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 945;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_SOARINGREWARD_BYINDEX.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_QUEST_CHANGETO_ORIGINWORLD with ID 946.
/// </summary>
public class CG_QUEST_CHANGETO_ORIGINWORLD_PAK : ProtoPacket
{
	private ProtobufPacket.CG_QUEST_CHANGETO_ORIGINWORLD m_packet = new ProtobufPacket.CG_QUEST_CHANGETO_ORIGINWORLD();
	
	public CG_QUEST_CHANGETO_ORIGINWORLD_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_QUEST_CHANGETO_ORIGINWORLD data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 946;
	}
	
	/// <summary>
	/// This is an override, so a caller holding only a ProtoPacket reference still reaches this
	/// serializer for CG_QUEST_CHANGETO_ORIGINWORLD.
	/// </summary>
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUEST_CHANGETO_ORIGINWORLD.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_REQ_WORLD_GROUPINFO with ID 947.
/// </summary>
public class CG_REQ_WORLD_GROUPINFO_PAK : ProtoPacket
{
	private ProtobufPacket.CG_REQ_WORLD_GROUPINFO m_packet = new ProtobufPacket.CG_REQ_WORLD_GROUPINFO();
	
	public CG_REQ_WORLD_GROUPINFO_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_REQ_WORLD_GROUPINFO data
	{
		get
		{
			return m_packet;
		}
	}
	
	/// <summary>
	/// Virtual dispatch returns 947 here even when the packet is typed as ProtoPacket.
	/// </summary>
	public override short GetMessageID()
	{
		return 947;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_WORLD_GROUPINFO.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_EQUIP_POLISH with ID 949.
/// </summary>
public class CG_EQUIP_POLISH_PAK : ProtoPacket
{
	private ProtobufPacket.CG_EQUIP_POLISH m_packet = new ProtobufPacket.CG_EQUIP_POLISH();
	
	public CG_EQUIP_POLISH_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_EQUIP_POLISH data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 949;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_EQUIP_POLISH.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_AUTOTEAM_BW with ID 952; the next class, CG_ASK_AUTOTEAM_QUIT_BW, takes 953.
/// </summary>
public class CG_ASK_AUTOTEAM_BW_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_AUTOTEAM_BW m_packet = new ProtobufPacket.CG_ASK_AUTOTEAM_BW();
	
	public CG_ASK_AUTOTEAM_BW_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_AUTOTEAM_BW data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 952;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_AUTOTEAM_BW.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_AUTOTEAM_QUIT_BW with ID 953.
/// </summary>
public class CG_ASK_AUTOTEAM_QUIT_BW_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_AUTOTEAM_QUIT_BW m_packet = new ProtobufPacket.CG_ASK_AUTOTEAM_QUIT_BW();
	
	public CG_ASK_AUTOTEAM_QUIT_BW_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_AUTOTEAM_QUIT_BW data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 953;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_AUTOTEAM_QUIT_BW.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_PEIYUAN_REQ_ADD_ADDITION_ATTR with ID 955, directly before the reset packet at 956.
/// </summary>
public class CG_PEIYUAN_REQ_ADD_ADDITION_ATTR_PAK : ProtoPacket
{
	private ProtobufPacket.CG_PEIYUAN_REQ_ADD_ADDITION_ATTR m_packet = new ProtobufPacket.CG_PEIYUAN_REQ_ADD_ADDITION_ATTR();
	
	public CG_PEIYUAN_REQ_ADD_ADDITION_ATTR_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_PEIYUAN_REQ_ADD_ADDITION_ATTR data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 955;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PEIYUAN_REQ_ADD_ADDITION_ATTR.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_PEIYUAN_REQ_RESET_ADDITION_ATTR with ID 956.
/// </summary>
public class CG_PEIYUAN_REQ_RESET_ADDITION_ATTR_PAK : ProtoPacket
{
	private ProtobufPacket.CG_PEIYUAN_REQ_RESET_ADDITION_ATTR m_packet = new ProtobufPacket.CG_PEIYUAN_REQ_RESET_ADDITION_ATTR();
	
	public CG_PEIYUAN_REQ_RESET_ADDITION_ATTR_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_PEIYUAN_REQ_RESET_ADDITION_ATTR data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 956;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PEIYUAN_REQ_RESET_ADDITION_ATTR.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_STALL_APPEAL with ID 962; the next ID used in this file is 968.
/// </summary>
public class CG_STALL_APPEAL_PAK : ProtoPacket
{
	private ProtobufPacket.CG_STALL_APPEAL m_packet = new ProtobufPacket.CG_STALL_APPEAL();
	
	public CG_STALL_APPEAL_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_STALL_APPEAL data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 962;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STALL_APPEAL.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_STALL_REVIEW_DELETE with ID 968.
/// </summary>
public class CG_STALL_REVIEW_DELETE_PAK : ProtoPacket
{
	private ProtobufPacket.CG_STALL_REVIEW_DELETE m_packet = new ProtobufPacket.CG_STALL_REVIEW_DELETE();
	
	public CG_STALL_REVIEW_DELETE_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_STALL_REVIEW_DELETE data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 968;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STALL_REVIEW_DELETE.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_PSYCHIC_EXCHANGEPIECE with ID 976.
/// </summary>
public class CG_PSYCHIC_EXCHANGEPIECE_PAK : ProtoPacket
{
	private ProtobufPacket.CG_PSYCHIC_EXCHANGEPIECE m_packet = new ProtobufPacket.CG_PSYCHIC_EXCHANGEPIECE();
	
	public CG_PSYCHIC_EXCHANGEPIECE_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_PSYCHIC_EXCHANGEPIECE data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 976;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PSYCHIC_EXCHANGEPIECE.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_SPIRITSMATRIX_LEVELUPATTR with ID 978.
/// </summary>
public class CG_SPIRITSMATRIX_LEVELUPATTR_PAK : ProtoPacket
{
	private ProtobufPacket.CG_SPIRITSMATRIX_LEVELUPATTR m_packet = new ProtobufPacket.CG_SPIRITSMATRIX_LEVELUPATTR();
	
	public CG_SPIRITSMATRIX_LEVELUPATTR_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_SPIRITSMATRIX_LEVELUPATTR data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 978;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPIRITSMATRIX_LEVELUPATTR.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_PSYCHIC_PIECE with ID 980.
/// </summary>
public class CG_PSYCHIC_PIECE_PAK : ProtoPacket
{
	private ProtobufPacket.CG_PSYCHIC_PIECE m_packet = new ProtobufPacket.CG_PSYCHIC_PIECE();
	
	public CG_PSYCHIC_PIECE_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_PSYCHIC_PIECE data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 980;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PSYCHIC_PIECE.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_BWPVPFINAL_REQHELP with ID 983.
/// </summary>
public class CG_BWPVPFINAL_REQHELP_PAK : ProtoPacket
{
	private ProtobufPacket.CG_BWPVPFINAL_REQHELP m_packet = new ProtobufPacket.CG_BWPVPFINAL_REQHELP();
	
	public CG_BWPVPFINAL_REQHELP_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_BWPVPFINAL_REQHELP data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 983;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BWPVPFINAL_REQHELP.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_SOARING_PREHEAT_RED_READ with ID 989.
/// </summary>
public class CG_SOARING_PREHEAT_RED_READ_PAK : ProtoPacket
{
	private ProtobufPacket.CG_SOARING_PREHEAT_RED_READ m_packet = new ProtobufPacket.CG_SOARING_PREHEAT_RED_READ();
	
	public CG_SOARING_PREHEAT_RED_READ_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_SOARING_PREHEAT_RED_READ data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 989;
	}
	
	/// <summary>
	/// The message is serialized as it stands at this call; data set before the call is included,
	/// data set after is not.
	/// </summary>
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOARING_PREHEAT_RED_READ.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_BWPP_GOTOBIGWORLD with ID 992.
/// </summary>
public class CG_BWPP_GOTOBIGWORLD_PAK : ProtoPacket
{
	private ProtobufPacket.CG_BWPP_GOTOBIGWORLD m_packet = new ProtobufPacket.CG_BWPP_GOTOBIGWORLD();
	
	public CG_BWPP_GOTOBIGWORLD_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_BWPP_GOTOBIGWORLD data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 992;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BWPP_GOTOBIGWORLD.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_SWORDTEAM_JOIN_OTHERPLAYER with ID 994.
/// </summary>
public class CG_SWORDTEAM_JOIN_OTHERPLAYER_PAK : ProtoPacket
{
	private ProtobufPacket.CG_SWORDTEAM_JOIN_OTHERPLAYER m_packet = new ProtobufPacket.CG_SWORDTEAM_JOIN_OTHERPLAYER();
	
	public CG_SWORDTEAM_JOIN_OTHERPLAYER_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_SWORDTEAM_JOIN_OTHERPLAYER data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 994;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SWORDTEAM_JOIN_OTHERPLAYER.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_GET_REFINE_QILING_AWARD with ID 995.
/// </summary>
public class CG_GET_REFINE_QILING_AWARD_PAK : ProtoPacket
{
	private ProtobufPacket.CG_GET_REFINE_QILING_AWARD m_packet = new ProtobufPacket.CG_GET_REFINE_QILING_AWARD();
	
	public CG_GET_REFINE_QILING_AWARD_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_GET_REFINE_QILING_AWARD data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 995;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_REFINE_QILING_AWARD.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_SET_TREASURE_IS_UPDATE with ID 996; the treasure packets take 996, 998 and 999.
/// </summary>
public class CG_SET_TREASURE_IS_UPDATE_PAK : ProtoPacket
{
	private ProtobufPacket.CG_SET_TREASURE_IS_UPDATE m_packet = new ProtobufPacket.CG_SET_TREASURE_IS_UPDATE();
	
	public CG_SET_TREASURE_IS_UPDATE_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_SET_TREASURE_IS_UPDATE data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 996;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SET_TREASURE_IS_UPDATE.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_BUY_TREASURE with ID 998.
/// </summary>
public class CG_BUY_TREASURE_PAK : ProtoPacket
{
	private ProtobufPacket.CG_BUY_TREASURE m_packet = new ProtobufPacket.CG_BUY_TREASURE();
	
	public CG_BUY_TREASURE_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_BUY_TREASURE data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 998;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BUY_TREASURE.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_SET_TREASURE_RESULT_IS_SEND with ID 999, the largest three-digit ID here; the next
/// class moves to 1001.
/// </summary>
public class CG_SET_TREASURE_RESULT_IS_SEND_PAK : ProtoPacket
{
	private ProtobufPacket.CG_SET_TREASURE_RESULT_IS_SEND m_packet = new ProtobufPacket.CG_SET_TREASURE_RESULT_IS_SEND();
	
	public CG_SET_TREASURE_RESULT_IS_SEND_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_SET_TREASURE_RESULT_IS_SEND data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 999;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SET_TREASURE_RESULT_IS_SEND.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_BIGWORLDSCENEBOSSINFO with ID 1001.
/// </summary>
public class CG_ASK_BIGWORLDSCENEBOSSINFO_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_BIGWORLDSCENEBOSSINFO m_packet = new ProtobufPacket.CG_ASK_BIGWORLDSCENEBOSSINFO();
	
	public CG_ASK_BIGWORLDSCENEBOSSINFO_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_BIGWORLDSCENEBOSSINFO data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1001;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_BIGWORLDSCENEBOSSINFO.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_PERSONALREBATE with ID 1003.
/// </summary>
public class CG_ASK_PERSONALREBATE_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_PERSONALREBATE m_packet = new ProtobufPacket.CG_ASK_PERSONALREBATE();
	
	public CG_ASK_PERSONALREBATE_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_PERSONALREBATE data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1003;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_PERSONALREBATE.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_OPEN_GEM_SLOT with ID 1005.
/// </summary>
public class CG_OPEN_GEM_SLOT_PAK : ProtoPacket
{
	private ProtobufPacket.CG_OPEN_GEM_SLOT m_packet = new ProtobufPacket.CG_OPEN_GEM_SLOT();
	
	public CG_OPEN_GEM_SLOT_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_OPEN_GEM_SLOT data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1005;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_OPEN_GEM_SLOT.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_REQ_CHANGE_SCENE_SEAMLESS with ID 1006.
/// </summary>
public class CG_REQ_CHANGE_SCENE_SEAMLESS_PAK : ProtoPacket
{
	private ProtobufPacket.CG_REQ_CHANGE_SCENE_SEAMLESS m_packet = new ProtobufPacket.CG_REQ_CHANGE_SCENE_SEAMLESS();
	
	public CG_REQ_CHANGE_SCENE_SEAMLESS_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_REQ_CHANGE_SCENE_SEAMLESS data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1006;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_CHANGE_SCENE_SEAMLESS.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_REQ_RECHARGESIGN with ID 1007.
/// </summary>
public class CG_REQ_RECHARGESIGN_PAK : ProtoPacket
{
	private ProtobufPacket.CG_REQ_RECHARGESIGN m_packet = new ProtobufPacket.CG_REQ_RECHARGESIGN();
	
	public CG_REQ_RECHARGESIGN_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_REQ_RECHARGESIGN data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1007;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_RECHARGESIGN.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_RECHARGESCORESHOP_BUY with ID 1010, followed by CG_RECHARGESCORESHOP_REQ at 1011.
/// </summary>
public class CG_RECHARGESCORESHOP_BUY_PAK : ProtoPacket
{
	private ProtobufPacket.CG_RECHARGESCORESHOP_BUY m_packet = new ProtobufPacket.CG_RECHARGESCORESHOP_BUY();
	
	public CG_RECHARGESCORESHOP_BUY_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_RECHARGESCORESHOP_BUY data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1010;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RECHARGESCORESHOP_BUY.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_RECHARGESCORESHOP_REQ with ID 1011.
/// </summary>
public class CG_RECHARGESCORESHOP_REQ_PAK : ProtoPacket
{
	private ProtobufPacket.CG_RECHARGESCORESHOP_REQ m_packet = new ProtobufPacket.CG_RECHARGESCORESHOP_REQ();
	
	public CG_RECHARGESCORESHOP_REQ_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_RECHARGESCORESHOP_REQ data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1011;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RECHARGESCORESHOP_REQ.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_FASHION_COLOR with ID 1012; CG_FASHION_COLOR_CHANGE follows at 1014.
/// </summary>
public class CG_FASHION_COLOR_PAK : ProtoPacket
{
	private ProtobufPacket.CG_FASHION_COLOR m_packet = new ProtobufPacket.CG_FASHION_COLOR();
	
	public CG_FASHION_COLOR_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_FASHION_COLOR data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1012;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FASHION_COLOR.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_FASHION_COLOR_CHANGE with ID 1014.
/// </summary>
public class CG_FASHION_COLOR_CHANGE_PAK : ProtoPacket
{
	private ProtobufPacket.CG_FASHION_COLOR_CHANGE m_packet = new ProtobufPacket.CG_FASHION_COLOR_CHANGE();
	
	public CG_FASHION_COLOR_CHANGE_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_FASHION_COLOR_CHANGE data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1014;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FASHION_COLOR_CHANGE.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_HONGBAO_FESTIVAL_SEND with ID 1016.
/// </summary>
public class CG_HONGBAO_FESTIVAL_SEND_PAK : ProtoPacket
{
	private ProtobufPacket.CG_HONGBAO_FESTIVAL_SEND m_packet = new ProtobufPacket.CG_HONGBAO_FESTIVAL_SEND();
	
	public CG_HONGBAO_FESTIVAL_SEND_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_HONGBAO_FESTIVAL_SEND data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1016;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HONGBAO_FESTIVAL_SEND.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_BIGWORLD_DRAGON_ENTER with ID 1017.
/// </summary>
public class CG_BIGWORLD_DRAGON_ENTER_PAK : ProtoPacket
{
	private ProtobufPacket.CG_BIGWORLD_DRAGON_ENTER m_packet = new ProtobufPacket.CG_BIGWORLD_DRAGON_ENTER();
	
	public CG_BIGWORLD_DRAGON_ENTER_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_BIGWORLD_DRAGON_ENTER data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1017;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BIGWORLD_DRAGON_ENTER.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_BIGWORLD_ASK_DRAGON_LIST with ID 1018, directly after the enter packet at 1017.
/// </summary>
public class CG_BIGWORLD_ASK_DRAGON_LIST_PAK : ProtoPacket
{
	private ProtobufPacket.CG_BIGWORLD_ASK_DRAGON_LIST m_packet = new ProtobufPacket.CG_BIGWORLD_ASK_DRAGON_LIST();
	
	public CG_BIGWORLD_ASK_DRAGON_LIST_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_BIGWORLD_ASK_DRAGON_LIST data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1018;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BIGWORLD_ASK_DRAGON_LIST.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_SEND_COUPLE_BP_RESULT with ID 1020.
/// </summary>
public class CG_SEND_COUPLE_BP_RESULT_PAK : ProtoPacket
{
	private ProtobufPacket.CG_SEND_COUPLE_BP_RESULT m_packet = new ProtobufPacket.CG_SEND_COUPLE_BP_RESULT();
	
	public CG_SEND_COUPLE_BP_RESULT_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_SEND_COUPLE_BP_RESULT data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1020;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SEND_COUPLE_BP_RESULT.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_BUY_VALENTINE with ID 1022.
/// </summary>
public class CG_ASK_BUY_VALENTINE_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_BUY_VALENTINE m_packet = new ProtobufPacket.CG_ASK_BUY_VALENTINE();
	
	public CG_ASK_BUY_VALENTINE_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_BUY_VALENTINE data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1022;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_BUY_VALENTINE.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_GUILDLOG_REQ with ID 1023.
/// </summary>
public class CG_GUILDLOG_REQ_PAK : ProtoPacket
{
	private ProtobufPacket.CG_GUILDLOG_REQ m_packet = new ProtobufPacket.CG_GUILDLOG_REQ();
	
	public CG_GUILDLOG_REQ_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_GUILDLOG_REQ data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1023;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILDLOG_REQ.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_SPIRITSMATRIX_UNLOCKMULTI with ID 1028.
/// </summary>
public class CG_SPIRITSMATRIX_UNLOCKMULTI_PAK : ProtoPacket
{
	private ProtobufPacket.CG_SPIRITSMATRIX_UNLOCKMULTI m_packet = new ProtobufPacket.CG_SPIRITSMATRIX_UNLOCKMULTI();
	
	public CG_SPIRITSMATRIX_UNLOCKMULTI_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_SPIRITSMATRIX_UNLOCKMULTI data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1028;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPIRITSMATRIX_UNLOCKMULTI.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ITEMCOMPENSATE_GET with ID 1030.
/// </summary>
public class CG_ITEMCOMPENSATE_GET_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ITEMCOMPENSATE_GET m_packet = new ProtobufPacket.CG_ITEMCOMPENSATE_GET();
	
	public CG_ITEMCOMPENSATE_GET_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ITEMCOMPENSATE_GET data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1030;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ITEMCOMPENSATE_GET.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_COUPLE_BPCP_OPEN with ID 1032.
/// </summary>
public class CG_ASK_COUPLE_BPCP_OPEN_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_COUPLE_BPCP_OPEN m_packet = new ProtobufPacket.CG_ASK_COUPLE_BPCP_OPEN();
	
	public CG_ASK_COUPLE_BPCP_OPEN_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_COUPLE_BPCP_OPEN data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1032;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_COUPLE_BPCP_OPEN.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASK_CHANGE_ALLOWPERSON with ID 1033.
/// </summary>
public class CG_ASK_CHANGE_ALLOWPERSON_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASK_CHANGE_ALLOWPERSON m_packet = new ProtobufPacket.CG_ASK_CHANGE_ALLOWPERSON();
	
	public CG_ASK_CHANGE_ALLOWPERSON_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASK_CHANGE_ALLOWPERSON data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1033;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_CHANGE_ALLOWPERSON.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_SPIRITS_AUTOACTIVEMULTIMATRIX with ID 1034.
/// </summary>
public class CG_SPIRITS_AUTOACTIVEMULTIMATRIX_PAK : ProtoPacket
{
	private ProtobufPacket.CG_SPIRITS_AUTOACTIVEMULTIMATRIX m_packet = new ProtobufPacket.CG_SPIRITS_AUTOACTIVEMULTIMATRIX();
	
	public CG_SPIRITS_AUTOACTIVEMULTIMATRIX_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_SPIRITS_AUTOACTIVEMULTIMATRIX data
	{
		get
		{
			return m_packet;
		}
	}
	
	public override short GetMessageID()
	{
		return 1034;
	}
	
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPIRITS_AUTOACTIVEMULTIMATRIX.SerializeToBytes(m_packet);  
	}
}
/// <summary>
/// Pairs CG_ASKENEMYMEMINFO with ID 1035, the highest ID in this file.
/// </summary>
public class CG_ASKENEMYMEMINFO_PAK : ProtoPacket
{
	private ProtobufPacket.CG_ASKENEMYMEMINFO m_packet = new ProtobufPacket.CG_ASKENEMYMEMINFO();
	
	public CG_ASKENEMYMEMINFO_PAK() : base()
	{
		/* empty */
	}
	
	public ProtobufPacket.CG_ASKENEMYMEMINFO data
	{
		get
		{
			return m_packet;
		}
	}
	
	/// <summary>
	/// Like every ID here, 1035 sits well inside the short range, so the literal needs no
	/// conversion.
	/// </summary>
	public override short GetMessageID()
	{
		return 1035;
	}
	
	/// <summary>
	/// As in the other classes, nothing checks for null first, because the field initializer has
	/// already created the message.
	/// </summary>
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASKENEMYMEMINFO.SerializeToBytes(m_packet);  
	}
}
