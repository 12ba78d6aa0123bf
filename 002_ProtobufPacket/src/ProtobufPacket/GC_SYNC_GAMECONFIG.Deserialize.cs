/*
 * Reads a protocol-buffers-encoded game configuration message from a stream into an existing
 * GC_SYNC_GAMECONFIG object, one key at a time, until the stream reports end of data. Each key's
 * first byte is matched against the single-byte keys of varint fields 1 to 15. Otherwise
 * ProtocolParser.ReadKey decodes the full key and the code dispatches on its field number. Varint
 * values are read through ProtocolParser, and the two 32-bit float fields through a BinaryReader
 * on the same stream. Fields absent from the data keep the instance's prior values, and
 * unrecognised field numbers go to ProtocolParser.SkipKey.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
	public partial class GC_SYNC_GAMECONFIG
	{
		/// <summary>
		/// Decodes fields until the stream itself ends, not until a length or end marker. A caller
		/// reading one message out of a larger stream must therefore pass a stream that stops at
		/// that message's last byte. Nothing is cleared first: a field missing from the data keeps
		/// the instance's prior value, and a field that appears twice ends with the later value. A
		/// null instance is returned as-is for an empty stream, and any field assignment to it
		/// throws NullReferenceException.
		/// </summary>
		public static GC_SYNC_GAMECONFIG Deserialize(System.IO.Stream stream, GC_SYNC_GAMECONFIG instance)
		{
			// The BinaryReader wraps the same stream object that ProtocolParser reads, so both
			// advance one shared position; only the two Fixed32 cases use it. It is never
			// disposed, and disposing a BinaryReader by default would close the caller's stream
			// too.
			BinaryReader br = new BinaryReader(stream);
			// Each pass starts by consuming one key byte. The only ways out are the end-of-stream
			// break below and exceptions thrown while decoding.
			while(true)
			{
				// Stream.ReadByte returns 0 to 255 for a byte or -1 at end of stream, so keyByte
				// is only the first byte of the next key's varint, not yet a full key.
				int keyByte = stream.ReadByte();
				// End of stream is checked only here, between fields. A zero byte is not treated
				// as a terminator; it decodes as field 0 further down.
				if (keyByte == -1) {
					break;
				}
				// A protobuf key is (field number << 3) | wire type. For varint fields 1 to 15 the
				// key is below 128 and fits in one varint byte, so field n has the fixed key byte
				// 8 × n. For example, 40 = 5 << 3 | 0 selects field 5, ddchangepoolcost, without a
				// call to ReadKey.
				if (keyByte == 8) {
					// Field 1 is a bool sent as a varint; its value bytes follow the key byte
					// directly.
					instance.dailydraw = ProtocolParser.ReadBool (stream);
				} else if (keyByte == 16) {
					// ReadUInt64 yields a ulong, and the int cast in C#'s default unchecked
					// context keeps its low 32 bits. An int32 of -1 is encoded as the ten-byte
					// varint of 2^64 - 1, and the cast turns that back into -1. An oversized
					// 4294967301 (2^32 + 5) would be stored as 5.
					instance.ddfreetime = (int)ProtocolParser.ReadUInt64 (stream);
				} else if (keyByte == 24) {
					instance.ddcd = (int)ProtocolParser.ReadUInt64 (stream);
				} else if (keyByte == 32) {
					instance.ddcost = (int)ProtocolParser.ReadUInt64 (stream);
				} else if (keyByte == 40) {
					instance.ddchangepoolcost = (int)ProtocolParser.ReadUInt64 (stream);
				} else if (keyByte == 48) {
					// Field 6 is stored as an int rather than a bool, so any varint value, not
					// only 0 or 1, reaches liveshowopen (within the 32-bit truncation).
					instance.liveshowopen = (int)ProtocolParser.ReadUInt64 (stream);
				} else if (keyByte == 56) {
					instance.liveshowpresentopen = (int)ProtocolParser.ReadUInt64 (stream);
				} else if (keyByte == 64) {
					instance.liveshowrosecost = (int)ProtocolParser.ReadUInt64 (stream);
				} else if (keyByte == 72) {
					instance.liveshoweggcost = (int)ProtocolParser.ReadUInt64 (stream);
				} else if (keyByte == 80) {
					// Fields 10 through 15 are all bools; with field 1 they are the only fast-path
					// fields read with ReadBool, while fields 2 to 9 are ints.
					instance.openvip = ProtocolParser.ReadBool (stream);
				} else if (keyByte == 88) {
					instance.opengem = ProtocolParser.ReadBool (stream);
				} else if (keyByte == 96) {
					instance.openfellow = ProtocolParser.ReadBool (stream);
				} else if (keyByte == 104) {
					instance.openfellowskill = ProtocolParser.ReadBool (stream);
				} else if (keyByte == 112) {
					instance.openfellowfly = ProtocolParser.ReadBool (stream);
				} else if (keyByte == 120) {
					// 120 = 15 << 3 is the last varint key that keeps the high bit clear. Field
					// 16's varint key is 128, encoded as the two bytes 0x80 0x01, so every higher
					// field goes through the general path below.
					instance.openfellowpoint = ProtocolParser.ReadBool (stream);
				} else {
					// The byte cast loses nothing, because -1 was already excluded and keyByte is
					// 0 to 255. ReadKey takes this already-consumed first byte and reads any
					// further varint bytes from the stream. For field 16 as a varint, 0x80 then
					// 0x01 give 128, so Field = 128 >> 3 = 16 and WireType = 128 & 7 = 0, which is
					// Varint.
					Key key = ProtocolParser.ReadKey ((byte)keyByte, stream);
					// Dispatch is on the field number alone; each case checks the wire type
					// itself. Fields 1 to 15 have no case here, so when they arrive with an
					// unexpected wire type they fall to default.
					switch (key.Field) {
					// Field number 0 is not allowed in protobuf, and key bytes 0 to 7 decode to
					// it, so a stray zero byte also lands here. The exception ends the read and
					// leaves every field assigned before it on the instance.
					case 0:
						throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
					case 16:
						// Every case below has this shape: the value is read and stored only when
						// the key's wire type matches the type the field is decoded as. That type
						// is varint for all fields except 66 and 92.
						if (key.WireType == Wire.Varint) {
							instance.openfellowtrain = ProtocolParser.ReadBool (stream);
						}
						break;
					case 17:
						if (key.WireType == Wire.Varint) {
							instance.openfellowstar = ProtocolParser.ReadBool (stream);
						}
						break;
					case 18:
						if (key.WireType == Wire.Varint) {
							instance.openfellowkiss = ProtocolParser.ReadBool (stream);
						}
						break;
					case 19:
						if (key.WireType == Wire.Varint) {
							instance.openfellowpicture = ProtocolParser.ReadBool (stream);
						}
						break;
					case 20:
						if (key.WireType == Wire.Varint) {
							// Field 20 sits among bools but is an int, decoded with ReadUInt64 and
							// the 32-bit cast.
							instance.forrefineopenscore = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 21:
						if (key.WireType == Wire.Varint) {
							instance.opensamsara = ProtocolParser.ReadBool (stream);
						}
						break;
					case 22:
						if (key.WireType == Wire.Varint) {
							instance.openRefine = ProtocolParser.ReadBool (stream);
						}
						break;
					case 23:
						if (key.WireType == Wire.Varint) {
							instance.openPerfusion = ProtocolParser.ReadBool (stream);
						}
						break;
					case 24:
						if (key.WireType == Wire.Varint) {
							instance.openInherit = ProtocolParser.ReadBool (stream);
						}
						break;
					case 25:
						if (key.WireType == Wire.Varint) {
							instance.openEquipLevelUp = ProtocolParser.ReadBool (stream);
						}
						break;
					case 26:
						if (key.WireType == Wire.Varint) {
							instance.openTalismanFunction = ProtocolParser.ReadBool (stream);
						}
						break;
					case 27:
						if (key.WireType == Wire.Varint) {
							instance.openTalismanJuqi = ProtocolParser.ReadBool (stream);
						}
						break;
					case 28:
						if (key.WireType == Wire.Varint) {
							instance.openTalismanGuanmo = ProtocolParser.ReadBool (stream);
						}
						break;
					case 29:
						if (key.WireType == Wire.Varint) {
							instance.openTalismanBloodRefine = ProtocolParser.ReadBool (stream);
						}
						break;
					case 30:
						if (key.WireType == Wire.Varint) {
							instance.openTalismanCollcet = ProtocolParser.ReadBool (stream);
						}
						break;
					case 31:
						if (key.WireType == Wire.Varint) {
							instance.openTalismanInherit = ProtocolParser.ReadBool (stream);
						}
						break;
					case 32:
						if (key.WireType == Wire.Varint) {
							instance.openLiveSkill = ProtocolParser.ReadBool (stream);
						}
						break;
					case 33:
						if (key.WireType == Wire.Varint) {
							instance.openSelfDefinitionPhoto = ProtocolParser.ReadBool (stream);
						}
						break;
					case 34:
						if (key.WireType == Wire.Varint) {
							instance.openMonthCardSign = ProtocolParser.ReadBool (stream);
						}
						break;
					case 35:
						if (key.WireType == Wire.Varint) {
							instance.openFellowStarLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 36:
						if (key.WireType == Wire.Varint) {
							instance.opensamsarashow = ProtocolParser.ReadBool (stream);
						}
						break;
					case 37:
						if (key.WireType == Wire.Varint) {
							instance.openbindphone = ProtocolParser.ReadBool (stream);
						}
						break;
					case 38:
						if (key.WireType == Wire.Varint) {
							instance.openworldboss = ProtocolParser.ReadBool (stream);
						}
						break;
					case 39:
						if (key.WireType == Wire.Varint) {
							instance.openheptaduel = ProtocolParser.ReadBool (stream);
						}
						break;
					case 40:
						if (key.WireType == Wire.Varint) {
							instance.openguildinfall = ProtocolParser.ReadBool (stream);
						}
						break;
					case 41:
						if (key.WireType == Wire.Varint) {
							instance.openguildrush = ProtocolParser.ReadBool (stream);
						}
						break;
					case 42:
						if (key.WireType == Wire.Varint) {
							instance.OpenSNSFashion = ProtocolParser.ReadBool (stream);
						}
						break;
					case 43:
						if (key.WireType == Wire.Varint) {
							// Field 43 is the first long-typed field. The long cast reinterprets
							// the 64-bit pattern unchanged, so a non-negative long round-trips and
							// a varint of 2^64 - 1 becomes -1. Unlike the int fields, no bits are
							// dropped.
							instance.SNSFashionStartTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 44:
						if (key.WireType == Wire.Varint) {
							// Field 44 is decoded the same way as field 43, and neither value is
							// compared with the other, so an end earlier than a start is stored as
							// sent.
							instance.SNSFashionEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 45:
						if (key.WireType == Wire.Varint) {
							instance.OpenSNSShare = ProtocolParser.ReadBool (stream);
						}
						break;
					case 46:
						if (key.WireType == Wire.Varint) {
							instance.OpenCDKEY = ProtocolParser.ReadBool (stream);
						}
						break;
					case 47:
						if (key.WireType == Wire.Varint) {
							instance.OpenPrayExp = ProtocolParser.ReadBool (stream);
						}
						break;
					case 48:
						if (key.WireType == Wire.Varint) {
							instance.OpenOldAccountPacket = ProtocolParser.ReadBool (stream);
						}
						break;
					case 49:
						if (key.WireType == Wire.Varint) {
							instance.OpenZhenMoGuDong = ProtocolParser.ReadBool (stream);
						}
						break;
					case 50:
						if (key.WireType == Wire.Varint) {
							instance.OpenFriendPointMileStone = ProtocolParser.ReadBool (stream);
						}
						break;
					case 51:
						if (key.WireType == Wire.Varint) {
							instance.openGuild = ProtocolParser.ReadBool (stream);
						}
						break;
					case 52:
						if (key.WireType == Wire.Varint) {
							instance.openGuildCity = ProtocolParser.ReadBool (stream);
						}
						break;
					// There is no case 53, so field 53 goes to default; numbering resumes at 54.
					case 54:
						if (key.WireType == Wire.Varint) {
							instance.openFamily = ProtocolParser.ReadBool (stream);
						}
						break;
					case 55:
						if (key.WireType == Wire.Varint) {
							instance.openPAMonthAccrual = ProtocolParser.ReadBool (stream);
						}
						break;
					case 56:
						if (key.WireType == Wire.Varint) {
							instance.openPAForeverAccrual = ProtocolParser.ReadBool (stream);
						}
						break;
					case 57:
						if (key.WireType == Wire.Varint) {
							instance.openPAGrowUp = ProtocolParser.ReadBool (stream);
						}
						break;
					case 58:
						if (key.WireType == Wire.Varint) {
							// Fields 58 to 60 are ints read through the same unchecked 32-bit
							// cast. A value just past int.MaxValue, 2147483648, would be stored as
							// -2147483648.
							instance.HongBaoMaxRobGcoinDaily = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 59:
						if (key.WireType == Wire.Varint) {
							instance.HongBaoMaxSendGcoinWeek = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 60:
						if (key.WireType == Wire.Varint) {
							instance.HongBaoMaxRobBindYuanBaoDaily = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 61:
						if (key.WireType == Wire.Varint) {
							instance.openDailySign = ProtocolParser.ReadBool (stream);
						}
						break;
					case 62:
						if (key.WireType == Wire.Varint) {
							instance.openFellowSkillLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 63:
						if (key.WireType == Wire.Varint) {
							instance.openFellowTrainLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 64:
						if (key.WireType == Wire.Varint) {
							instance.openFellowKissLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 65:
						if (key.WireType == Wire.Varint) {
							instance.openFellowTrainTabPageLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 66:
						// Wire type Fixed32 (5) means a four-byte value rather than a varint.
						// Field 66's key is 66 << 3 | 5 = 533, sent as the bytes 0x95 0x04 (533 =
						// 4 × 128 + 21, and 21 | 0x80 = 0x95), so it arrives through ReadKey.
						if (key.WireType == Wire.Fixed32) {
							// BinaryReader.ReadSingle reads exactly four bytes as a little-endian
							// IEEE 754 float, the same layout protobuf uses for fixed32 floats.
							// Because br shares the stream, the next ReadByte starts right after
							// those bytes. Fewer than four remaining bytes make ReadSingle throw
							// EndOfStreamException.
							instance.TeamFactorScope = br.ReadSingle ();
						}
						break;
					case 67:
						if (key.WireType == Wire.Varint) {
							instance.dailydrawyuanbao = ProtocolParser.ReadBool (stream);
						}
						break;
					case 68:
						if (key.WireType == Wire.Varint) {
							instance.SpiritsCardConvCount = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 69:
						if (key.WireType == Wire.Varint) {
							instance.SpiritsFragConvCount = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 70:
						if (key.WireType == Wire.Varint) {
							instance.OpenShouChongWindow = ProtocolParser.ReadBool (stream);
						}
						break;
					case 71:
						if (key.WireType == Wire.Varint) {
							instance.IsOpenAppScore = ProtocolParser.ReadBool (stream);
						}
						break;
					case 72:
						if (key.WireType == Wire.Varint) {
							instance.openGuildAddtionLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 73:
						if (key.WireType == Wire.Varint) {
							instance.ShowTimeGoods = ProtocolParser.ReadBool (stream);
						}
						break;
					case 74:
						if (key.WireType == Wire.Varint) {
							instance.BuyStaminaNeedYuanBao = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 75:
						if (key.WireType == Wire.Varint) {
							instance.OpenFamilyFriendPointFactor = ProtocolParser.ReadBool (stream);
						}
						break;
					case 76:
						if (key.WireType == Wire.Varint) {
							instance.dailydrawchangepool = ProtocolParser.ReadBool (stream);
						}
						break;
					case 77:
						if (key.WireType == Wire.Varint) {
							instance.openSNS = ProtocolParser.ReadBool (stream);
						}
						break;
					case 78:
						if (key.WireType == Wire.Varint) {
							instance.MaxGemLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 79:
						if (key.WireType == Wire.Varint) {
							instance.openHuZhu = ProtocolParser.ReadBool (stream);
						}
						break;
					case 80:
						if (key.WireType == Wire.Varint) {
							instance.dailydrawtentimes = ProtocolParser.ReadBool (stream);
						}
						break;
					case 81:
						if (key.WireType == Wire.Varint) {
							instance.appPushNotification = ProtocolParser.ReadBool (stream);
						}
						break;
					case 82:
						if (key.WireType == Wire.Varint) {
							instance.dailydrawtentimescost = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 83:
						if (key.WireType == Wire.Varint) {
							instance.openSwitchSkillLev = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 84:
						if (key.WireType == Wire.Varint) {
							instance.openMaster = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 85:
						if (key.WireType == Wire.Varint) {
							instance.openMasterMission = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 86:
						if (key.WireType == Wire.Varint) {
							instance.OpenGuildBox = ProtocolParser.ReadBool (stream);
						}
						break;
					case 87:
						if (key.WireType == Wire.Varint) {
							// Fields 87 to 91 are plain ints. No range or ordering checks are made
							// between the start, end and active values, so each stores whatever
							// its varint truncates to.
							instance.GuildBoxStartDay = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 88:
						if (key.WireType == Wire.Varint) {
							instance.GuildBoxStartTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 89:
						if (key.WireType == Wire.Varint) {
							instance.GuildBoxEndDay = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 90:
						if (key.WireType == Wire.Varint) {
							instance.GuildBoxEndTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 91:
						if (key.WireType == Wire.Varint) {
							instance.GuildBoxActiveTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 92:
						if (key.WireType == Wire.Fixed32) {
							// Field 92 is the only other Fixed32 field and is read the same way as
							// field 66. Its key, 92 << 3 | 5 = 741, is sent as 0xE5 0x05 (741 = 5
							// × 128 + 101, and 101 | 0x80 = 0xE5).
							instance.GuildBoxFullMoneyRefix = br.ReadSingle ();
						}
						break;
					case 93:
						if (key.WireType == Wire.Varint) {
							instance.GuildBoxSendMoneyBoxMin = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 94:
						if (key.WireType == Wire.Varint) {
							instance.GuildBoxSendMoneyBoxMax = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 95:
						if (key.WireType == Wire.Varint) {
							instance.MasterMissionMax = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 96:
						if (key.WireType == Wire.Varint) {
							instance.ApprenticeMissionMax = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 97:
						if (key.WireType == Wire.Varint) {
							// isOpenMasterAndpupilLb is decoded as an int through ReadUInt64, not
							// through ReadBool, so the stored value is the number sent.
							instance.isOpenMasterAndpupilLb = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 98:
						if (key.WireType == Wire.Varint) {
							instance.MasterAndPupilPurPageCount = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 99:
						if (key.WireType == Wire.Varint) {
							instance.OrnamentRefineMinLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 100:
						if (key.WireType == Wire.Varint) {
							instance.GuildWarWinCon = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 101:
						if (key.WireType == Wire.Varint) {
							instance.GuildWarDrawCon = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 102:
						if (key.WireType == Wire.Varint) {
							instance.GuildWarLoseCon = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 103:
						if (key.WireType == Wire.Varint) {
							instance.OpenSupDrawing = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 104:
						if (key.WireType == Wire.Varint) {
							instance.IsZhuanSupDraw = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 105:
						if (key.WireType == Wire.Varint) {
							instance.MasterAndPrenticeDifLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 106:
						if (key.WireType == Wire.Varint) {
							instance.PremasterMissionMax = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 107:
						if (key.WireType == Wire.Varint) {
							instance.OpenGemSplit = ProtocolParser.ReadBool (stream);
						}
						break;
					case 108:
						if (key.WireType == Wire.Varint) {
							instance.OpenTalismanCastVigour = ProtocolParser.ReadBool (stream);
						}
						break;
					case 109:
						if (key.WireType == Wire.Varint) {
							instance.OpenPowerUpTips = ProtocolParser.ReadBool (stream);
						}
						break;
					case 110:
						if (key.WireType == Wire.Varint) {
							instance.OpeniOSLiveShow = ProtocolParser.ReadBool (stream);
						}
						break;
					case 111:
						if (key.WireType == Wire.Varint) {
							instance.OpenActivityMis = ProtocolParser.ReadBool (stream);
						}
						break;
					case 112:
						if (key.WireType == Wire.Varint) {
							instance.ActivityMisStartTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 113:
						if (key.WireType == Wire.Varint) {
							instance.ActivityMisEndTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 114:
						if (key.WireType == Wire.Varint) {
							instance.ActivityMaxCircleNum = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 115:
						if (key.WireType == Wire.Varint) {
							instance.OpenAutoAgreeCp = ProtocolParser.ReadBool (stream);
						}
						break;
					case 116:
						if (key.WireType == Wire.Varint) {
							// Fields 116 to 123 are read one at a time like every other field.
							// Nothing here ties an id to its count, so a message can set one of a
							// pair and leave the other at its previous value.
							instance.monthaccrual_itemid = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 117:
						if (key.WireType == Wire.Varint) {
							instance.monthaccrual_itemnum = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 118:
						if (key.WireType == Wire.Varint) {
							instance.foreveraccrual_itemid1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 119:
						if (key.WireType == Wire.Varint) {
							instance.foreveraccrual_itemnum1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 120:
						if (key.WireType == Wire.Varint) {
							instance.foreveraccrual_itemid2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 121:
						if (key.WireType == Wire.Varint) {
							instance.foreveraccrual_itemnum2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 122:
						if (key.WireType == Wire.Varint) {
							instance.foreveraccrual_itemid3 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 123:
						if (key.WireType == Wire.Varint) {
							instance.foreveraccrual_itemnum3 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 124:
						if (key.WireType == Wire.Varint) {
							instance.isopendaycard1 = ProtocolParser.ReadBool (stream);
						}
						break;
					case 125:
						if (key.WireType == Wire.Varint) {
							instance.isopendaycard2 = ProtocolParser.ReadBool (stream);
						}
						break;
					case 126:
						if (key.WireType == Wire.Varint) {
							instance.isopenreviewbindphone = ProtocolParser.ReadBool (stream);
						}
						break;
					case 127:
						if (key.WireType == Wire.Varint) {
							instance.reviewbindphoneseries = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 128:
						// For field 128 the key value reaches 1024 (128 << 3), encoded as 0x80
						// 0x08. It still takes two bytes, as every field up to 2047 does (2047 <<
						// 3 | 7 = 16383 < 2^14), so ReadKey handles it like field 16.
						if (key.WireType == Wire.Varint) {
							instance.isopenrefinelucky = ProtocolParser.ReadBool (stream);
						}
						break;
					case 129:
						if (key.WireType == Wire.Varint) {
							instance.refineluckytool1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 130:
						if (key.WireType == Wire.Varint) {
							instance.maxrefineluckyval = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 131:
						if (key.WireType == Wire.Varint) {
							instance.GuildBoxOpenSuccessDayMax = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 132:
						if (key.WireType == Wire.Varint) {
							instance.isopenxiaojijoystick = ProtocolParser.ReadBool (stream);
						}
						break;
					case 133:
						if (key.WireType == Wire.Varint) {
							instance.isopensecpassword = ProtocolParser.ReadBool (stream);
						}
						break;
					case 134:
						if (key.WireType == Wire.Varint) {
							instance.isopenrevertrefine = ProtocolParser.ReadBool (stream);
						}
						break;
					case 135:
						if (key.WireType == Wire.Varint) {
							instance.revertrefinecost = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 136:
						if (key.WireType == Wire.Varint) {
							instance.moonboxusecd = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 137:
						if (key.WireType == Wire.Varint) {
							instance.openPASamsaraGrowUp = ProtocolParser.ReadBool (stream);
						}
						break;
					case 138:
						if (key.WireType == Wire.Varint) {
							instance.openPASamsaraGrowUp_Show = ProtocolParser.ReadBool (stream);
						}
						break;
					case 139:
						if (key.WireType == Wire.Varint) {
							instance.OpenPullBack = ProtocolParser.ReadBool (stream);
						}
						break;
					case 140:
						if (key.WireType == Wire.Varint) {
							instance.BackActiveDay = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 141:
						if (key.WireType == Wire.Varint) {
							instance.BackItemId = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 142:
						if (key.WireType == Wire.Varint) {
							instance.BackLoginDay = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 143:
						if (key.WireType == Wire.Varint) {
							// Fields 143 to 167 come in five runs of five, one run per BackLogin
							// prefix, each with Gold, Silver, BindYB, ItemId1 and ItemCount1. The
							// matching ItemId2 and ItemCount2 values sit later, at fields 171 to
							// 180.
							instance.BackLogin1_Gold = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 144:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin1_Silver = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 145:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin1_BindYB = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 146:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin1_ItemId1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 147:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin1_ItemCount1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 148:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin2_Gold = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 149:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin2_Silver = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 150:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin2_BindYB = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 151:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin2_ItemId1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 152:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin2_ItemCount1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 153:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin3_Gold = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 154:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin3_Silver = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 155:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin3_BindYB = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 156:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin3_ItemId1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 157:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin3_ItemCount1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 158:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin4_Gold = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 159:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin4_Silver = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 160:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin4_BindYB = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 161:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin4_ItemId1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 162:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin4_ItemCount1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 163:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin5_Gold = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 164:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin5_Silver = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 165:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin5_BindYB = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 166:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin5_ItemId1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 167:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin5_ItemCount1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 168:
						if (key.WireType == Wire.Varint) {
							instance.openmanualchangetobigworld = ProtocolParser.ReadBool (stream);
						}
						break;
					case 169:
						if (key.WireType == Wire.Varint) {
							instance.openSoarPreheat = ProtocolParser.ReadBool (stream);
						}
						break;
					case 170:
						if (key.WireType == Wire.Varint) {
							instance.openequippolish = ProtocolParser.ReadBool (stream);
						}
						break;
					case 171:
						if (key.WireType == Wire.Varint) {
							// Fields 171 to 180 supply the second item pair for BackLogin1 through
							// BackLogin5 in order, two fields per prefix: BackLogin1 uses 171 and
							// 172, and BackLogin5 uses 179 and 180.
							instance.BackLogin1_ItemId2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 172:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin1_ItemCount2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 173:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin2_ItemId2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 174:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin2_ItemCount2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 175:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin3_ItemId2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 176:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin3_ItemCount2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 177:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin4_ItemId2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 178:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin4_ItemCount2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 179:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin5_ItemId2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 180:
						if (key.WireType == Wire.Varint) {
							instance.BackLogin5_ItemCount2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 181:
						if (key.WireType == Wire.Varint) {
							instance.openswordteam = ProtocolParser.ReadBool (stream);
						}
						break;
					case 182:
						if (key.WireType == Wire.Varint) {
							// Fields 182 to 188 and 190 are ints, unlike the long-typed start and
							// end fields elsewhere in this message, so each is cut to 32 bits on
							// the way in.
							instance.BWPPOpenDay = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 183:
						if (key.WireType == Wire.Varint) {
							instance.BWPPStartTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 184:
						if (key.WireType == Wire.Varint) {
							instance.BWPPPrepareTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 185:
						if (key.WireType == Wire.Varint) {
							instance.BWPPVerifyTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 186:
						if (key.WireType == Wire.Varint) {
							instance.BWPPSignUpTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 187:
						if (key.WireType == Wire.Varint) {
							instance.BWPPMatchTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 188:
						if (key.WireType == Wire.Varint) {
							instance.BWPPEndTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 189:
						if (key.WireType == Wire.Varint) {
							instance.openBWPP = ProtocolParser.ReadBool (stream);
						}
						break;
					case 190:
						if (key.WireType == Wire.Varint) {
							instance.BWPVPNeedLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 191:
						if (key.WireType == Wire.Varint) {
							instance.OpenMoShenJiangLin = ProtocolParser.ReadBool (stream);
						}
						break;
					case 192:
						if (key.WireType == Wire.Varint) {
							// Fields 192 and 193 are longs, read with the bit-preserving long cast
							// rather than the 32-bit int cast.
							instance.YanHuaRankStartTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 193:
						if (key.WireType == Wire.Varint) {
							instance.YanHuaRankEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 194:
						if (key.WireType == Wire.Varint) {
							instance.openbigworldcopyscene = ProtocolParser.ReadBool (stream);
						}
						break;
					case 195:
						if (key.WireType == Wire.Varint) {
							instance.ActivityMisLowLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 196:
						if (key.WireType == Wire.Varint) {
							instance.istodayshowpreheatred = ProtocolParser.ReadBool (stream);
						}
						break;
					case 197:
						if (key.WireType == Wire.Varint) {
							instance.StallReviewGMTime_Review = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 198:
						if (key.WireType == Wire.Varint) {
							instance.StallReviewGMTime_ReviewFail = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 199:
						if (key.WireType == Wire.Varint) {
							instance.StallReviewGMTime_Appeal = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 200:
						if (key.WireType == Wire.Varint) {
							instance.StallReviewGMTime_AppealFail = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 201:
						if (key.WireType == Wire.Varint) {
							instance.refineluckytool2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 202:
						if (key.WireType == Wire.Varint) {
							instance.refineluckytool3 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 203:
						if (key.WireType == Wire.Varint) {
							instance.refineluckytool4 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 204:
						if (key.WireType == Wire.Varint) {
							instance.refineluckyval1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 205:
						if (key.WireType == Wire.Varint) {
							instance.refineluckyval2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 206:
						if (key.WireType == Wire.Varint) {
							instance.refineluckyval3 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 207:
						if (key.WireType == Wire.Varint) {
							instance.refineluckyequiplv = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 208:
						if (key.WireType == Wire.Varint) {
							instance.refineluckyplayerlv = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 209:
						if (key.WireType == Wire.Varint) {
							instance.refineluckyawardval1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 210:
						if (key.WireType == Wire.Varint) {
							instance.refineluckyawardval2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 211:
						if (key.WireType == Wire.Varint) {
							instance.refineluckyawardval3 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 212:
						if (key.WireType == Wire.Varint) {
							instance.refineluckyawardval4 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 213:
						if (key.WireType == Wire.Varint) {
							instance.OpenFellowReceiveItemReplaceLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 214:
						if (key.WireType == Wire.Varint) {
							instance.TreasureOpen = ProtocolParser.ReadBool (stream);
						}
						break;
					case 215:
						if (key.WireType == Wire.Varint) {
							instance.SpiritsMatrixActiveCountMax = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 216:
						if (key.WireType == Wire.Varint) {
							instance.OpenBigWorldSceneBoss = ProtocolParser.ReadBool (stream);
						}
						break;
					case 217:
						if (key.WireType == Wire.Varint) {
							// Fields 217 and 218 are ints; nothing here checks them against each
							// other or against field 216.
							instance.BigWorldSceneBossCreateTime1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 218:
						if (key.WireType == Wire.Varint) {
							instance.BigWorldSceneBossCreateTime2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 219:
						if (key.WireType == Wire.Varint) {
							instance.OpenCopySceneMasterPoint = ProtocolParser.ReadBool (stream);
						}
						break;
					case 220:
						if (key.WireType == Wire.Varint) {
							instance.MasterPointPerCopyScene = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 221:
						if (key.WireType == Wire.Varint) {
							instance.MasterPointPerYaoShou = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 222:
						if (key.WireType == Wire.Varint) {
							instance.MasterPointYaoShouTimes = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 223:
						if (key.WireType == Wire.Varint) {
							// Fields 223 to 228 are all longs. Each start and end value is stored
							// independently, with the same no-truncation long cast as field 43.
							instance.RechargeScoreStartTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 224:
						if (key.WireType == Wire.Varint) {
							instance.RechargeScoreEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 225:
						if (key.WireType == Wire.Varint) {
							instance.RechargeScoreShopStartTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 226:
						if (key.WireType == Wire.Varint) {
							instance.RechargeScoreShopEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 227:
						if (key.WireType == Wire.Varint) {
							instance.SpringFestivalStartTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 228:
						if (key.WireType == Wire.Varint) {
							instance.SpringFestivalEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 229:
						if (key.WireType == Wire.Varint) {
							instance.OpenMonsterNian = ProtocolParser.ReadBool (stream);
						}
						break;
					case 230:
						if (key.WireType == Wire.Varint) {
							instance.OpenHongBaoSpringFestival = ProtocolParser.ReadBool (stream);
						}
						break;
					case 231:
						if (key.WireType == Wire.Varint) {
							instance.ValentineStartTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 232:
						if (key.WireType == Wire.Varint) {
							instance.ValentineEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 233:
						if (key.WireType == Wire.Varint) {
							instance.ValentineRankEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 234:
						if (key.WireType == Wire.Varint) {
							instance.OpenValentine = ProtocolParser.ReadBool (stream);
						}
						break;
					case 235:
						if (key.WireType == Wire.Varint) {
							// isopendaycard3 is field 235, far from isopendaycard1 and
							// isopendaycard2 at fields 124 and 125. Only the field number places a
							// value, so the loop accepts fields in any order in the stream.
							instance.isopendaycard3 = ProtocolParser.ReadBool (stream);
						}
						break;
					case 236:
						if (key.WireType == Wire.Varint) {
							instance.openBWDragon = ProtocolParser.ReadBool (stream);
						}
						break;
					case 237:
						if (key.WireType == Wire.Varint) {
							instance.BWDragonOpenDay = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 238:
						if (key.WireType == Wire.Varint) {
							instance.BWDragonStartTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 239:
						if (key.WireType == Wire.Varint) {
							instance.BWDragonEndTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 240:
						if (key.WireType == Wire.Varint) {
							instance.BWDragonMinLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 241:
						if (key.WireType == Wire.Varint) {
							instance.openItemCompensate = ProtocolParser.ReadBool (stream);
						}
						break;
					case 242:
						if (key.WireType == Wire.Varint) {
							instance.OpenGemSet = ProtocolParser.ReadBool (stream);
						}
						break;
					case 243:
						if (key.WireType == Wire.Varint) {
							// Fields 243 and 244 are longs, while field 246 below is an int.
							// Because the two kinds are cast differently, a value above
							// int.MaxValue survives in 243 and 244 but not in 246.
							instance.LanternFestivalStartDate = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 244:
						if (key.WireType == Wire.Varint) {
							instance.LanternFestivalEndDate = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 245:
						if (key.WireType == Wire.Varint) {
							instance.OpenLanternFestival = ProtocolParser.ReadBool (stream);
						}
						break;
					case 246:
						if (key.WireType == Wire.Varint) {
							instance.LanternFestivalStartTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 247:
						if (key.WireType == Wire.Varint) {
							instance.OpenGemSlotLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 248:
						if (key.WireType == Wire.Varint) {
							instance.ItemCompensateActiveness1 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 249:
						if (key.WireType == Wire.Varint) {
							instance.ItemCompensateActiveness2 = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 250:
						if (key.WireType == Wire.Varint) {
							instance.LanternExamAnswerTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 251:
						if (key.WireType == Wire.Varint) {
							instance.LanternExamRefreshTime = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 252:
						if (key.WireType == Wire.Varint) {
							instance.MaxLanternEaxmPerDay = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 253:
						if (key.WireType == Wire.Varint) {
							instance.OpenForceGuildDigUpTheHatchet = ProtocolParser.ReadBool (stream);
						}
						break;
					case 254:
						if (key.WireType == Wire.Varint) {
							instance.OpenGetInfo = ProtocolParser.ReadBool (stream);
						}
						break;
					case 255:
						if (key.WireType == Wire.Varint) {
							instance.OpenQRFunc = ProtocolParser.ReadBool (stream);
						}
						break;
					case 256:
						// Field 256 needs no special handling: its key, 2048, is still a two-byte
						// varint (0x80 0x10).
						if (key.WireType == Wire.Varint) {
							instance.OpenRechargeScore = ProtocolParser.ReadBool (stream);
						}
						break;
					case 257:
						if (key.WireType == Wire.Varint) {
							instance.OpenRechargeScoreShop = ProtocolParser.ReadBool (stream);
						}
						break;
					case 258:
						if (key.WireType == Wire.Varint) {
							instance.IsOpenFashionColor = ProtocolParser.ReadBool (stream);
						}
						break;
					case 259:
						if (key.WireType == Wire.Varint) {
							instance.IsOpenTransStone = ProtocolParser.ReadBool (stream);
						}
						break;
					case 260:
						if (key.WireType == Wire.Varint) {
							instance.IsOpenCoupleCopyScene = ProtocolParser.ReadBool (stream);
						}
						break;
					case 261:
						if (key.WireType == Wire.Varint) {
							instance.IsOpenTalismanFVElem = ProtocolParser.ReadBool (stream);
						}
						break;
					case 262:
						if (key.WireType == Wire.Varint) {
							instance.TalismanFVElemOpenLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 263:
						if (key.WireType == Wire.Varint) {
							instance.ItemCompensateOpenLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 264:
						if (key.WireType == Wire.Varint) {
							instance.TalismanFVESwithCost = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 265:
						if (key.WireType == Wire.Varint) {
							instance.IsOpenEquipGem = ProtocolParser.ReadBool (stream);
						}
						break;
					case 266:
						if (key.WireType == Wire.Varint) {
							instance.OpenEquipGemLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 267:
						if (key.WireType == Wire.Varint) {
							instance.OpenSpiritsMultiMatrix = ProtocolParser.ReadBool (stream);
						}
						break;
					case 268:
						if (key.WireType == Wire.Varint) {
							instance.SpiritsMultiMatrixOpenLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 269:
						if (key.WireType == Wire.Varint) {
							// Fields 269 and 270 are longs decoded with the bit-preserving cast.
							// Field 214 sits much earlier in the switch, but a message may carry
							// these fields in any order.
							instance.TreasureStartTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 270:
						if (key.WireType == Wire.Varint) {
							instance.TreasureEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 271:
						if (key.WireType == Wire.Varint) {
							instance.BWWildSceneShowPet = ProtocolParser.ReadBool (stream);
						}
						break;
					case 272:
						if (key.WireType == Wire.Varint) {
							instance.OpenSpiritsPairedActivity = ProtocolParser.ReadBool (stream);
						}
						break;
					case 273:
						if (key.WireType == Wire.Varint) {
							instance.SpiritsPairedActivityStartTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 274:
						if (key.WireType == Wire.Varint) {
							instance.SpiritsPairedActivityEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 275:
						if (key.WireType == Wire.Varint) {
							instance.SpiritsPairedActivityLevelLimit = (int)ProtocolParser.ReadUInt64 (stream);
						}
						// Case 275 is followed directly by 358, so fields 276 to 357 have no case
						// and fall to default.
						break;
					case 358:
						if (key.WireType == Wire.Varint) {
							instance.OpenChessBoard = ProtocolParser.ReadBool (stream);
						}
						break;
					case 359:
						if (key.WireType == Wire.Varint) {
							instance.ChessBoardStartTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 360:
						if (key.WireType == Wire.Varint) {
							instance.ChessBoardEndTime = (long)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 361:
						if (key.WireType == Wire.Varint) {
							instance.ChessBoardOpenLevel = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 362:
						if (key.WireType == Wire.Varint) {
							instance.OpenJusticeOrEvilActivity = ProtocolParser.ReadBool (stream);
						}
						break;
					case 363:
						if (key.WireType == Wire.Varint) {
							instance.JusticeOrEvilActivityLevelLimit = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 364:
						if (key.WireType == Wire.Varint) {
							instance.IsOpenMoneyTreeActivity = ProtocolParser.ReadBool (stream);
						}
						break;
					case 365:
						if (key.WireType == Wire.Varint) {
							instance.MoneyTreeActivityLevelLimit = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					case 366:
						if (key.WireType == Wire.Varint) {
							// Field 366 is the highest field number with a case; any larger number
							// goes to default.
							instance.MoneyTreeActivityTimesLimit = (int)ProtocolParser.ReadUInt64 (stream);
						}
						break;
					default:
						// SkipKey consumes an unrecognised field's value according to the key's
						// wire type. This covers field 53, fields 276 to 357, fields above 366,
						// and fields 1 to 15 sent with a non-varint wire type. Their data passes
						// without ending the loop or changing the instance.
						ProtocolParser.SkipKey (stream, key);
						break;
					}
				}
			}
			// Reached only after ReadByte has returned -1. The returned object is the same
			// reference that was passed in, now updated; no check is made that any particular
			// field was present.
			return instance;
		}
	}
}
