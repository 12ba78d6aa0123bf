/*
 * Holds the client-side state of the player's spirit cards and the formations (matrices) they are
 * placed in, as static fields shared by the whole game. Server packets come in through the Update*
 * handlers, and the code follows one pattern: a full sync (UpdateSpiritsData) rebuilds both maps,
 * and the smaller handlers patch single entries. Each handler then refreshes the SpiritsController
 * window if it is open. The Get* methods read the same state to decide red-dot tips and to compute
 * combat values, and formation bonuses count only for active, fully filled formations. The last
 * part loads card textures from downloaded asset bundles or Resources and keeps a path-keyed cache
 * until ReleaseSpiritsCache empties it.
 */
using ProtobufPacket;
public class SpiritsData
{
	private const int AddMatrixSoundID = 199;

	private const int LoveActiveSoundID = 198;

	private const int LoveActiveEffectID = 205;

	public const int SpiritsItemClass = 4;

	public const int SpiritsFragItemSubClass = 7;

	public const int SpiritsCardItemSubClass = 6;

	private const int MatrixLevelUpTipID = 3;

	public const int MatrixAlwaysUnlockID = 3;

	/// <summary>
	/// Card state keyed by card id. UpdateSpiritsData clears and refills it, and the other handlers
	/// change fields of existing entries but never add cards.
	/// </summary>
	public static System.Collections.Generic.Dictionary<int, SpiritsInfo> spiritsMap;

	/// <summary>
	/// Formation state keyed by matrix id. The full sync refills it, and UpdateMatrixIconInfo can
	/// add a new formation between syncs.
	/// </summary>
	public static System.Collections.Generic.Dictionary<int, SpiritsMatrix> matrixMap;

	/// <summary>
	/// Training preview for one card. UpdateTrainInfo fills it, and UpdateReplaceAttr clears it
	/// once the server confirms the replacement.
	/// </summary>
	public static SpiritsTrainInfo trainInfo;

	/// <summary>
	/// Stays at the constructor's 1000 until the first full sync overwrites it.
	/// </summary>
	public static int functionOpenLevel;

	public static int trainOpenLevel;

	/// <summary>
	/// Material count. The full sync, UpdateSpiritsInfo, UpdateStuffInfo and
	/// UpdateSpiritsFragToStuff each overwrite it with the server's number.
	/// </summary>
	public static int stuff;

	public static bool functionIsOpen;

	/// <summary>
	/// Ids of active formations. The combat-value methods return nothing for a formation that is
	/// not listed here, and GetLoveColor greys out bonds outside it.
	/// </summary>
	public static System.Collections.Generic.List<int> activeMatrixIDList;

	/// <summary>
	/// True when at least one card reports IsCanLevelup. UpdateSpiritsTipData recomputes it.
	/// </summary>
	private static bool bHaveSpiritsTip;

	/// <summary>
	/// Set only when UpdateMatrixIconInfo adds the formation whose id equals MatrixLevelUpTipID.
	/// Only DisableLevelUpMatrixTip clears it, so a full sync leaves it as it was.
	/// </summary>
	private static bool bHaveMatrixLevelUpTip;

	/// <summary>
	/// Last unlock count from the server. UpdateMatrixUnlockInfo prompts the player only when a
	/// packet raises it.
	/// </summary>
	public static int MatrixUnlockMaxTime;

	/// <summary>
	/// Id of the formation most recently added by UpdateMatrixIconInfo, or -1 when the last add
	/// packet named a formation that already existed. The OK callback reads it when the player
	/// clicks, not when the box opens.
	/// </summary>
	private static int m_newMatrixID;

	/// <summary>
	/// Set by UpdateMatrixUnlockInfo and used once by UpdateMatrixActiveInfo to decide whether to
	/// jump to the newly opened formation.
	/// </summary>
	private static bool m_bUnlockNewMatrix;

	/// <summary>
	/// Textures keyed by the path string exactly as callers pass it, so two spellings of one path
	/// produce two entries.
	/// </summary>
	private static System.Collections.Generic.Dictionary<string, UnityEngine.Texture2D> m_spiritsTexCache;

	/// <summary>
	/// Starts with empty collections, open levels of 1000, no tips and a new-matrix id of -1. These
	/// hold until the first sync packet arrives.
	/// </summary>
	static SpiritsData()
	{
		SpiritsData.spiritsMap = new System.Collections.Generic.Dictionary<int, SpiritsInfo>();
		SpiritsData.matrixMap = new System.Collections.Generic.Dictionary<int, SpiritsMatrix>();
		SpiritsData.trainInfo = new SpiritsTrainInfo();
		SpiritsData.functionOpenLevel = 1000;
		SpiritsData.trainOpenLevel = 1000;
		SpiritsData.stuff = 0;
		SpiritsData.functionIsOpen = false;
		SpiritsData.activeMatrixIDList = new System.Collections.Generic.List<int>();
		SpiritsData.bHaveSpiritsTip = false;
		SpiritsData.bHaveMatrixLevelUpTip = false;
		SpiritsData.MatrixUnlockMaxTime = 0;
		SpiritsData.m_newMatrixID = -1;
		SpiritsData.m_bUnlockNewMatrix = false;
		SpiritsData.m_spiritsTexCache = new System.Collections.Generic.Dictionary<string, UnityEngine.Texture2D>();
	}

	/// <summary>
	/// Replaces all card and formation state with the server's full snapshot. Both maps are cleared
	/// first, so anything missing from the packet disappears. Two cards with the same id in one
	/// packet would make Dictionary.Add throw.
	/// </summary>
	public static void UpdateSpiritsData(ProtobufPacket.GC_SYNC_SPIRITSDATA packet)
	{
		SpiritsData.spiritsMap.Clear();
		SpiritsData.matrixMap.Clear();
		SpiritsData.functionOpenLevel = packet.FunctionOpenLevel;
		SpiritsData.trainOpenLevel = packet.TrainOpenLevel;
		SpiritsData.functionIsOpen = packet.funcIsOpen;
		SpiritsData.stuff = packet.stuffCount;
		SpiritsData.MatrixUnlockMaxTime = packet.maxUnLockTime;
		for (int i = 0; i < packet.spiritsList.Count; i++)
		{
			ProtobufPacket.SpiritsData spiritsData = packet.spiritsList[i];
			SpiritsInfo spiritsInfo = new SpiritsInfo();
			spiritsInfo.isOwned = spiritsData.isOwned;
			spiritsInfo.id = spiritsData.id;
			spiritsInfo.level = spiritsData.level;
			spiritsInfo.matrixID = spiritsData.matrixID;
			spiritsInfo.matrixIndex = spiritsData.matrixIndex;
			spiritsInfo.level = spiritsData.level;
			spiritsInfo.fragmentCount = spiritsData.fragmentCount;
			// The lists on a fresh SpiritsInfo are cleared before filling, so a card holds exactly
			// the packet's training additions in packet order.
			spiritsInfo.additionAttrList.Clear();
			for (int j = 0; j < spiritsData.additionAttrList.Count; j++)
			{
				spiritsInfo.additionAttrList.Add(new SpiritsTrainAttr(spiritsData.additionAttrList[j].attrType, spiritsData.additionAttrList[j].attrValue));
			}
			spiritsInfo.additionLoveList.Clear();
			for (int k = 0; k < spiritsData.additionLoveList.Count; k++)
			{
				spiritsInfo.additionLoveList.Add(new SpiritsTrainLove(spiritsData.additionLoveList[k].loveID, spiritsData.additionLoveList[k].attrValue));
			}
			SpiritsData.spiritsMap.Add(spiritsInfo.id, spiritsInfo);
			// This sets the flag early, and UpdateSpiritsTipData at the end of the method
			// recomputes it from the whole map.
			if (spiritsInfo.IsCanLevelup())
			{
				SpiritsData.bHaveSpiritsTip = true;
			}
		}
		// The active list is rebuilt along with the formations. If one id appears twice in
		// matrixList, the same entry is updated twice with the later values, and the id can be
		// listed as active twice.
		SpiritsData.activeMatrixIDList.Clear();
		for (int l = 0; l < packet.matrixList.Count; l++)
		{
			if (!SpiritsData.matrixMap.ContainsKey(packet.matrixList[l].id))
			{
				SpiritsMatrix value = new SpiritsMatrix(packet.matrixList[l].id, false, packet.matrixList[l].spiritsCount);
				SpiritsData.matrixMap.Add(value.id, value);
			}
			SpiritsMatrix spiritsMatrix = SpiritsData.matrixMap[packet.matrixList[l].id];
			spiritsMatrix.isActive = packet.matrixList[l].isActive;
			// spiritsIDs is reset to null and stays null when the packet carries no card ids for
			// this formation. Otherwise it gets a new array copied slot by slot, with the same
			// length as the packet's list.
			spiritsMatrix.spiritsIDs = null;
			spiritsMatrix.spiritsCount = packet.matrixList[l].spiritsCount;
			int count = packet.matrixList[l].spiritsIDs.Count;
			if (spiritsMatrix.isActive)
			{
				SpiritsData.activeMatrixIDList.Add(spiritsMatrix.id);
			}
			if (count > 0)
			{
				spiritsMatrix.spiritsIDs = new int[count];
				for (int m = 0; m < count; m++)
				{
					spiritsMatrix.spiritsIDs[m] = packet.matrixList[l].spiritsIDs[m];
				}
			}
			// Attribute levels are stored in packet order. UpdateMatrixAttrLevelUp later addresses
			// them by that same index.
			spiritsMatrix.attrLevels.Clear();
			for (int n = 0; n < packet.matrixList[l].attrLevels.Count; n++)
			{
				spiritsMatrix.attrLevels.Add(packet.matrixList[l].attrLevels[n]);
			}
		}
		SpiritsData.UpdateSpiritsTipData();
	}

	/// <summary>
	/// Patches one card's level, fragments and ownership. A card id not already in spiritsMap is
	/// ignored, stuff included.
	/// </summary>
	public static void UpdateSpiritsInfo(ProtobufPacket.GC_SPIRITS_UPDATE packet)
	{
		if (!SpiritsData.spiritsMap.ContainsKey(packet.spiritsID))
		{
			return;
		}
		// Ownership is read before it is overwritten so that OnSpiritsLevelup gets true only on
		// the change from not owned to owned. For example, false then true passes true, and true
		// then true passes false.
		bool isOwned = SpiritsData.spiritsMap[packet.spiritsID].isOwned;
		int fragmentCount = SpiritsData.spiritsMap[packet.spiritsID].fragmentCount;
		SpiritsData.spiritsMap[packet.spiritsID].level = packet.level;
		SpiritsData.spiritsMap[packet.spiritsID].fragmentCount = packet.fragmentCount;
		SpiritsData.spiritsMap[packet.spiritsID].isOwned = packet.isOwned;
		SpiritsData.stuff = packet.stuffCount;
		// The tip is recomputed because the level, the fragments and stuff all just changed.
		SpiritsData.UpdateSpiritsTipData();
		PowerUpLogic.WaitValueChange();
		if (UIControllerBase<SpiritsController>.Instance() != null)
		{
			UIControllerBase<SpiritsController>.Instance().OnSpiritsLevelup(!isOwned && packet.isOwned);
		}
	}

	/// <summary>
	/// Replaces the active-formation list with the packet's ids and tracks the smallest one, with
	/// -1 meaning none seen yet. For ids 5, 2, 7 the result is 2. With an empty packet it stays -1
	/// and the list ends up empty.
	/// </summary>
	public static void UpdateMatrixActiveInfo(ProtobufPacket.GC_SPIRITS_ACTIVEMATRIX packet)
	{
		SpiritsData.activeMatrixIDList.Clear();
		int smallestMatrixId = -1;
		foreach (int item in packet.activeMatrixID)
		{
			SpiritsData.activeMatrixIDList.Add(item);
			if (smallestMatrixId == -1)
			{
				smallestMatrixId = item;
			}
			else if (smallestMatrixId > item)
			{
				smallestMatrixId = item;
			}
		}
		PowerUpLogic.WaitValueChange();
		if (UIControllerBase<SpiritsController>.Instance() != null)
		{
			// The window jumps to a formation only after an unlock flagged by
			// UpdateMatrixUnlockInfo, and only when more than one formation is now active.
			// Otherwise it just redraws. The flag is cleared only inside this controller check, so
			// if the window is closed the flag stays set for the next packet.
			if (SpiritsData.activeMatrixIDList.Count > 1 && SpiritsData.m_bUnlockNewMatrix && smallestMatrixId >= 0)
			{
				UIControllerBase<SpiritsController>.Instance().OnShowMatrix(smallestMatrixId);
			}
			else
			{
				UIControllerBase<SpiritsController>.Instance().OnMatrixDataUpdate();
			}
			SpiritsData.m_bUnlockNewMatrix = false;
		}
	}

	/// <summary>
	/// Adds a newly opened formation. An id with no Tab_SpiritsMatrix row ends the method before
	/// any state changes. The slot count comes from the table row, not from the packet.
	/// </summary>
	public static void UpdateMatrixIconInfo(ProtobufPacket.GC_SPIRITS_ADDMATRIXICON packet)
	{
		Games.Table.Tab_SpiritsMatrix spiritsMatrixByID = Games.Table.TableManager.GetSpiritsMatrixByID(packet.matrixID, 0);
		if (spiritsMatrixByID == null)
		{
			return;
		}
		// The reset means a packet for a formation that already exists leaves m_newMatrixID at -1.
		// In that case the window redraws and the sound plays, but no activation prompt opens.
		SpiritsData.m_newMatrixID = -1;
		if (!SpiritsData.matrixMap.ContainsKey(packet.matrixID))
		{
			SpiritsMatrix value = new SpiritsMatrix(packet.matrixID, false, spiritsMatrixByID.SpiritsCount);
			SpiritsData.matrixMap.Add(value.id, value);
			SpiritsData.m_newMatrixID = packet.matrixID;
			if (SpiritsData.m_newMatrixID == SpiritsData.MatrixLevelUpTipID)
			{
				SpiritsData.bHaveMatrixLevelUpTip = true;
			}
		}
		// The formation is stored even when the window is closed, but the sound and the prompt
		// happen only while it is open.
		if (UIControllerBase<SpiritsController>.Instance() != null)
		{
			GameManager.SoundManager.PlaySoundEffect(SpiritsData.AddMatrixSoundID, 1f);
			UIControllerBase<SpiritsController>.Instance().OnMatrixDataUpdate();
			if (SpiritsData.m_newMatrixID >= 0)
			{
				MessageBoxController.OpenOKCancelBox(6280, 2, SpiritsData.OnClickActiveNewMatrix);
			}
		}
	}

	/// <summary>
	/// Asks the server to force-activate the formation stored in m_newMatrixID and shows it in the
	/// matrix window at once, without waiting for the server's reply.
	/// </summary>
	private static void OnClickActiveNewMatrix()
	{
		CG_SPIRITS_ACTIVEMATRIX_PAK cG_SPIRITS_ACTIVEMATRIX_PAK = new CG_SPIRITS_ACTIVEMATRIX_PAK();
		cG_SPIRITS_ACTIVEMATRIX_PAK.data.matrixID = SpiritsData.m_newMatrixID;
		cG_SPIRITS_ACTIVEMATRIX_PAK.data.bForce = true;
		cG_SPIRITS_ACTIVEMATRIX_PAK.SendPacket();
		if (null != UIControllerBase<SpiritsController>.Instance())
		{
			UIControllerBase<SpiritsController>.Instance().matrixWindow.ShowMatrix(SpiritsData.m_newMatrixID);
		}
	}

	/// <summary>
	/// Applies the server's confirmed training result to one card and replaces both of its addition
	/// lists. An unknown card id is ignored.
	/// </summary>
	public static void UpdateReplaceAttr(ProtobufPacket.GC_SPIRITS_REPELACEATTR packet)
	{
		if (!SpiritsData.spiritsMap.ContainsKey(packet.spiritsID))
		{
			return;
		}
		SpiritsInfo spiritsInfo = SpiritsData.spiritsMap[packet.spiritsID];
		spiritsInfo.additionAttrList.Clear();
		for (int i = 0; i < packet.trainAttr.Count; i++)
		{
			spiritsInfo.additionAttrList.Add(new SpiritsTrainAttr(packet.trainAttr[i].attrType, packet.trainAttr[i].attrValue));
		}
		spiritsInfo.additionLoveList.Clear();
		for (int j = 0; j < packet.additionLoveList.Count; j++)
		{
			spiritsInfo.additionLoveList.Add(new SpiritsTrainLove(packet.additionLoveList[j].loveID, packet.additionLoveList[j].attrValue));
		}
		// The preview in trainInfo is cleared after being applied, so the training UI no longer
		// shows a pending result.
		SpiritsData.trainInfo.CleanData();
		PowerUpLogic.WaitValueChange();
		if (UIControllerBase<SpiritsController>.Instance() != null)
		{
			UIControllerBase<SpiritsController>.Instance().OnTrainInfoUpdate();
		}
	}

	/// <summary>
	/// Moves a card between formation slots. The old slot is emptied (-1) before the new slot is
	/// written, so when the old and new slot are the same, the card ends up in the slot. An index
	/// outside a formation's spiritsIDs leaves that formation, and its isActive, unchanged.
	/// </summary>
	public static void UpdateMatrixData(ProtobufPacket.GC_SPIRITS_SETMATRIX packet)
	{
		SpiritsMatrix spiritsMatrix = null;
		if (SpiritsData.matrixMap.ContainsKey(packet.newMatrixID))
		{
			spiritsMatrix = SpiritsData.matrixMap[packet.newMatrixID];
		}
		SpiritsMatrix oldSpiritsMatrix = null;
		if (SpiritsData.matrixMap.ContainsKey(packet.oldMatrixID))
		{
			oldSpiritsMatrix = SpiritsData.matrixMap[packet.oldMatrixID];
		}
		if (oldSpiritsMatrix != null && packet.oldMatrixIndex >= 0 && packet.oldMatrixIndex < oldSpiritsMatrix.spiritsIDs.Length)
		{
			oldSpiritsMatrix.spiritsIDs[packet.oldMatrixIndex] = -1;
			oldSpiritsMatrix.isActive = packet.oldMatrixIsActive;
		}
		if (spiritsMatrix != null && packet.newMatrixIndex >= 0 && packet.newMatrixIndex < spiritsMatrix.spiritsIDs.Length)
		{
			spiritsMatrix.spiritsIDs[packet.newMatrixIndex] = packet.spiritsID;
			spiritsMatrix.isActive = packet.newMatrixIsActive;
		}
		// A card pushed out of the target slot is marked as in no formation, with matrixID and
		// matrixIndex set to -1. This happens only when the packet says it has one.
		if (packet.has_restSpiritsID && SpiritsData.spiritsMap.ContainsKey(packet.restSpiritsID))
		{
			SpiritsInfo spiritsInfo = SpiritsData.spiritsMap[packet.restSpiritsID];
			spiritsInfo.matrixID = -1;
			spiritsInfo.matrixIndex = -1;
		}
		bool loveActivated = false;
		if (SpiritsData.spiritsMap.ContainsKey(packet.spiritsID))
		{
			SpiritsInfo movedCard = SpiritsData.spiritsMap[packet.spiritsID];
			movedCard.matrixID = packet.newMatrixID;
			movedCard.matrixIndex = packet.newMatrixIndex;
			// First checks whether the moved card's own bonds became active in its new place.
			loveActivated = movedCard.CheckLoveActive();
		}
		// If the moved card activated nothing, each other card in the destination formation is
		// asked whether a bond aimed at the moved card is now active. The first hit is enough to
		// play the effect.
		if (!loveActivated && spiritsMatrix != null)
		{
			for (int i = 0; i < spiritsMatrix.spiritsIDs.Length; i++)
			{
				int otherCardId = spiritsMatrix.spiritsIDs[i];
				if (otherCardId >= 0 && otherCardId != packet.spiritsID && SpiritsData.spiritsMap.ContainsKey(otherCardId))
				{
					SpiritsInfo otherCard = SpiritsData.spiritsMap[otherCardId];
					if (otherCard.CheckTargetLoveActive(packet.spiritsID))
					{
						loveActivated = true;
						break;
					}
				}
			}
		}
		if (loveActivated && null != EffectCameraLogic.Instance())
		{
			// The bond sound and effect play only when the effect camera exists.
			GameManager.SoundManager.PlaySoundEffect(SpiritsData.LoveActiveSoundID, 1f);
			EffectCameraLogic.Instance().PlaySceneEffect(SpiritsData.LoveActiveEffectID);
		}
		PowerUpLogic.WaitValueChange();
		if (UIControllerBase<SpiritsController>.Instance() != null)
		{
			UIControllerBase<SpiritsController>.Instance().OnMatrixDataUpdate();
		}
	}

	/// <summary>
	/// Stores a training preview for one card. The Add calls append to trainInfo's lists after
	/// CleanData, and nothing else in this file changes them until UpdateReplaceAttr clears them.
	/// </summary>
	public static void UpdateTrainInfo(ProtobufPacket.GC_SPIRITS_TRAIN packet)
	{
		SpiritsData.trainInfo.CleanData();
		SpiritsData.trainInfo.spiritsID = packet.spiritsID;
		for (int i = 0; i < packet.trainAttr.Count; i++)
		{
			SpiritsData.trainInfo.attrList.Add(new SpiritsTrainAttr(packet.trainAttr[i].attrType, packet.trainAttr[i].attrValue));
		}
		for (int j = 0; j < packet.additionLoveList.Count; j++)
		{
			SpiritsData.trainInfo.loveList.Add(new SpiritsTrainLove(packet.additionLoveList[j].loveID, packet.additionLoveList[j].attrValue));
		}
		if (UIControllerBase<SpiritsController>.Instance() != null)
		{
			UIControllerBase<SpiritsController>.Instance().OnTrainInfoUpdate();
		}
	}

	/// <summary>
	/// Sets the new material count, recomputes the card tip and refreshes the training view.
	/// </summary>
	public static void UpdateStuffInfo(ProtobufPacket.GC_SPIRITS_SYNCSTUFF packet)
	{
		SpiritsData.stuff = packet.stuffCount;
		SpiritsData.UpdateSpiritsTipData();
		if (UIControllerBase<SpiritsController>.Instance() != null)
		{
			UIControllerBase<SpiritsController>.Instance().OnTrainInfoUpdate();
		}
	}

	/// <summary>
	/// Sets one formation attribute level. An unknown formation, or an index at or past
	/// attrLevels.Count, ignores the packet.
	/// </summary>
	public static void UpdateMatrixAttrLevelUp(ProtobufPacket.GC_SPIRITSMATRIX_LEVELUPATTR packet)
	{
		if (!SpiritsData.matrixMap.ContainsKey(packet.matrixID))
		{
			return;
		}
		if (packet.attrIndex >= SpiritsData.matrixMap[packet.matrixID].attrLevels.Count)
		{
			return;
		}
		SpiritsData.matrixMap[packet.matrixID].attrLevels[packet.attrIndex] = packet.attrLevel;
		PowerUpLogic.WaitValueChange();
		if (null != UIControllerBase<SpiritsController>.Instance())
		{
			UIControllerBase<SpiritsController>.Instance().OnMatrixDataUpdate();
		}
	}

	/// <summary>
	/// Offers the player auto-activation when the server's unlock count rises. For example, stored
	/// 1 and packet 2 opens the box. A second packet with 2 opens nothing, because the new value is
	/// stored in either case.
	/// </summary>
	public static void UpdateMatrixUnlockInfo(ProtobufPacket.GC_SPIRITSMATRIX_UNLOCKMULTI packet)
	{
		if (packet.maxUnLockTime > SpiritsData.MatrixUnlockMaxTime)
		{
			SpiritsData.m_bUnlockNewMatrix = true;
			MessageBoxController.OpenOKCancelBox(7735, -1, SpiritsData.OnClickAutoActiveMultiMatrix);
		}
		// Stored even when it went down, so the next comparison uses the server's latest value.
		SpiritsData.MatrixUnlockMaxTime = packet.maxUnLockTime;
		if (null != UIControllerBase<SpiritsController>.Instance())
		{
			UIControllerBase<SpiritsController>.Instance().OnMatrixDataUpdate();
		}
	}

	/// <summary>
	/// Applies a fragment-to-material conversion. Stuff is always updated, and the fragment count
	/// only when the card is known. The card tip is not recomputed here.
	/// </summary>
	public static void UpdateSpiritsFragToStuff(ProtobufPacket.GC_SPIRITS_CONVFRAGTOSTUFF packet)
	{
		SpiritsData.stuff = packet.stuffCount;
		if (SpiritsData.spiritsMap.ContainsKey(packet.spiritsID))
		{
			SpiritsData.spiritsMap[packet.spiritsID].fragmentCount = packet.fragCount;
		}
		if (null != UIControllerBase<SpiritsController>.Instance())
		{
			UIControllerBase<SpiritsController>.Instance().OnTrainInfoUpdate();
		}
	}

	/// <summary>
	/// Callback for the unlock prompt. The request carries no fields.
	/// </summary>
	private static void OnClickAutoActiveMultiMatrix()
	{
		CG_SPIRITS_AUTOACTIVEMULTIMATRIX_PAK cG_SPIRITS_AUTOACTIVEMULTIMATRIX_PAK = new CG_SPIRITS_AUTOACTIVEMULTIMATRIX_PAK();
		cG_SPIRITS_AUTOACTIVEMULTIMATRIX_PAK.SendPacket();
	}

	/// <summary>
	/// Starts from false and stops at the first card that can level up. An empty map leaves the tip
	/// off.
	/// </summary>
	private static void UpdateSpiritsTipData()
	{
		SpiritsData.bHaveSpiritsTip = false;
		foreach (System.Collections.Generic.KeyValuePair<int, SpiritsInfo> spirits in SpiritsData.spiritsMap)
		{
			if (spirits.Value.IsCanLevelup())
			{
				SpiritsData.bHaveSpiritsTip = true;
				break;
			}
		}
	}

	/// <summary>
	/// Menu-bar red dot, made of the card tip plus the three formation tips. It stops evaluating at
	/// the first true.
	/// </summary>
	public static bool GetIsTipMenuBar()
	{
		return SpiritsData.GetIsTipSpirits() || SpiritsData.GetIsTipAddMatrix() || SpiritsData.GetIsTipLevelUpMatrix() || SpiritsData.GetIsTipMultiMatrix();
	}

	/// <summary>
	/// Formation-tab red dot, which leaves out the card tip.
	/// </summary>
	public static bool GetIsTipMatrixTab()
	{
		return SpiritsData.GetIsTipAddMatrix() || SpiritsData.GetIsTipLevelUpMatrix() || SpiritsData.GetIsTipMultiMatrix();
	}

	/// <summary>
	/// After the card tip is dismissed, the stored preference day equals today's numeral day, and
	/// the tip stays hidden for the rest of that day.
	/// </summary>
	public static bool GetIsTipSpirits()
	{
		int spiritsLevelRetDotTipDay = PlayerPreferenceData.SpiritsLevelRetDotTipDay;
		int today = Utils.DateToNumeralDay(System.DateTime.Now);
		if (spiritsLevelRetDotTipDay == today)
		{
			return false;
		}
		return SpiritsData.bHaveSpiritsTip;
	}

	public static bool GetIsTipLevelUpMatrix()
	{
		return SpiritsData.bHaveMatrixLevelUpTip;
	}

	/// <summary>
	/// Multi-formation tip. It needs a main player at or above the configured open level. It also
	/// needs the config flag m_bOpenSpiritsMultiMatrix to be false, no unlock yet
	/// (MatrixUnlockMaxTime not above 0), and no dismissal today.
	/// </summary>
	public static bool GetIsTipMultiMatrix()
	{
		if (ObjManager.MainPlayer == null)
		{
			return false;
		}
		if (ObjManager.MainPlayer.Level < Games.GlobeDefine.GlobeVar._GameConfig.m_SpiritsMultiMatrixOpenLevel)
		{
			return false;
		}
		if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenSpiritsMultiMatrix)
		{
			return false;
		}
		if (SpiritsData.MatrixUnlockMaxTime > 0)
		{
			return false;
		}
		int spiritsMatrixUnlockTipDay = PlayerPreferenceData.SpiritsMatrixUnlockTipDay;
		int today = Utils.DateToNumeralDay(System.DateTime.Now);
		if (spiritsMatrixUnlockTipDay == today)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// The only place that clears the formation level-up tip.
	/// </summary>
	public static void DisableLevelUpMatrixTip()
	{
		SpiritsData.bHaveMatrixLevelUpTip = false;
	}

	/// <summary>
	/// True when some table formation is not yet in matrixMap and the first row of its table list
	/// has an OpenLevel at or below the player's level. It is suppressed on the day it was
	/// dismissed, and false with no main player.
	/// </summary>
	public static bool GetIsTipAddMatrix()
	{
		Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer)
		{
			return false;
		}
		int spiritsTipDay = PlayerPreferenceData.SpiritsTipDay;
		int today = Utils.DateToNumeralDay(System.DateTime.Now);
		if (spiritsTipDay == today)
		{
			return false;
		}
		System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Games.Table.Tab_SpiritsMatrix>>.Enumerator enumerator = Games.Table.TableManager.GetSpiritsMatrix().GetEnumerator();
		while (enumerator.MoveNext())
		{
			// Value[0] reads the first row of each table group, so every group the table returns
			// must hold at least one row.
			if (!SpiritsData.matrixMap.ContainsKey(enumerator.Current.Key) && enumerator.Current.Value[0].OpenLevel <= mainPlayer.Level)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Maps quality 0 to "03", 1 to "04", 2 to "01" and 3 to "02". Any other quality falls back to
	/// "03".
	/// </summary>
	public static string GetQualityFrameName(int quality)
	{
		if (quality == 0)
		{
			return "03";
		}
		if (quality == 1)
		{
			return "04";
		}
		if (quality == 2)
		{
			return "01";
		}
		if (quality == 3)
		{
			return "02";
		}
		return "03";
	}

	/// <summary>
	/// Maps quality 0 to 3 onto "05" to "08" in order. Any other quality falls back to "05".
	/// </summary>
	public static string GetHeadQualityFrameName(int quality)
	{
		if (quality == 0)
		{
			return "05";
		}
		if (quality == 1)
		{
			return "06";
		}
		if (quality == 2)
		{
			return "07";
		}
		if (quality == 3)
		{
			return "08";
		}
		return "05";
	}

	/// <summary>
	/// Returns the bond colour when both cards exist, are owned and sit in the same formation, that
	/// formation's id is not negative, and the formation is in activeMatrixIDList. Otherwise it
	/// returns gray.
	/// </summary>
	public static UnityEngine.Color GetLoveColor(int spiritsID, int targetID)
	{
		bool result = true;
		if (!SpiritsData.spiritsMap.ContainsKey(targetID) || !SpiritsData.spiritsMap.ContainsKey(spiritsID))
		{
			result = false;
		}
		else
		{
			SpiritsInfo targetCard = SpiritsData.spiritsMap[targetID];
			SpiritsInfo card = SpiritsData.spiritsMap[spiritsID];
			if (!card.isOwned || !targetCard.isOwned || card.matrixID < 0 || card.matrixID != targetCard.matrixID || !SpiritsData.activeMatrixIDList.Contains(card.matrixID))
			{
				result = false;
			}
		}
		if (result)
		{
			return new UnityEngine.Color(0.56078434f, 0.24313726f, 0.07450981f);
		}
		return UnityEngine.Color.gray;
	}

	/// <summary>
	/// The level number followed by localized dictionary entry 3623.
	/// </summary>
	public static string GetLevelName(int level)
	{
		return level.ToString() + StrDictionary.GetDicByID(3623);
	}

	/// <summary>
	/// Number of formation attributes unlocked by the formation's lowest card level. Levels below 3
	/// give 1, 3 to 5 give 2, 6 to 8 give 3, 9 to 11 give 4, and 12 or more give 5. For example,
	/// level 7 gives 3.
	/// </summary>
	public static int GetMatrixAttrByLevel(int spiritsMinLevel)
	{
		if (spiritsMinLevel < 3)
		{
			return 1;
		}
		if (spiritsMinLevel < 6)
		{
			return 2;
		}
		if (spiritsMinLevel < 9)
		{
			return 3;
		}
		if (spiritsMinLevel < 12)
		{
			return 4;
		}
		return 5;
	}

	/// <summary>
	/// Combat value of one of the player's formations. It is 0 when there is no main player, or
	/// when the formation is inactive, has a negative id, or has no entry in matrixMap or no table
	/// row. Otherwise it is the sum of the owned cards' values plus, if every slot is filled, the
	/// value of the unlocked formation attributes.
	/// </summary>
	public static float GetMatrixCombatValue(int matrixID)
	{
		float combatValue = 0f;
		Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer)
		{
			return combatValue;
		}
		if (!SpiritsData.activeMatrixIDList.Contains(matrixID) || matrixID < 0)
		{
			return combatValue;
		}
		if (!SpiritsData.matrixMap.ContainsKey(matrixID))
		{
			return combatValue;
		}
		Games.Table.Tab_SpiritsMatrix spiritsMatrixByID = Games.Table.TableManager.GetSpiritsMatrixByID(matrixID, 0);
		if (spiritsMatrixByID == null)
		{
			return combatValue;
		}
		SpiritsMatrix spiritsMatrix = SpiritsData.matrixMap[matrixID];
		// The lowest level starts at 12, the top band, so it only drops. For example, owned cards
		// with orgLevel 4 and 10 give a lowest level of 4, which unlocks 2 attributes.
		int lowestCardLevel = 12;
		float cardsValue = 0f;
		// The formation's own attributes count only when every slot up to spiritsCount holds an
		// owned card. Each owned card's value is added to cardsValue either way.
		bool matrixComplete = true;
		for (int i = 0; i < spiritsMatrix.spiritsCount; i++)
		{
			// Slots at or past the end of spiritsIDs count as empty, so a short array makes the
			// formation incomplete.
			if (i < spiritsMatrix.spiritsIDs.Length)
			{
				int cardId = spiritsMatrix.spiritsIDs[i];
				SpiritsInfo spiritsInfo = null;
				if (SpiritsData.spiritsMap.ContainsKey(cardId))
				{
					spiritsInfo = SpiritsData.spiritsMap[cardId];
				}
				if (spiritsInfo != null && spiritsInfo.isOwned)
				{
					if (spiritsInfo.orgLevel < lowestCardLevel)
					{
						lowestCardLevel = spiritsInfo.orgLevel;
					}
					cardsValue += spiritsInfo.GetCombatValue();
				}
				else
				{
					matrixComplete = false;
				}
			}
			else
			{
				matrixComplete = false;
			}
		}
		if (matrixComplete)
		{
			int matrixAttrByLevel = SpiritsData.GetMatrixAttrByLevel(lowestCardLevel);
			int attrIndex = 0;
			// Attributes are taken in table order, limited by both the unlocked count and the
			// number of attribute types in the table row.
			while (attrIndex < matrixAttrByLevel && attrIndex < spiritsMatrixByID.getAttrTypeCount())
			{
				combatValue += Games.LogicObj.Obj_Char.CalculateCombatValueByAttrType(spiritsMatrixByID.GetAttrTypebyIndex(attrIndex), spiritsMatrix.GetAttrValue(attrIndex), mainPlayer.Profession);
				attrIndex++;
			}
		}
		combatValue += cardsValue;
		return combatValue;
	}

	/// <summary>
	/// Attribute breakdown of the same formation, with the same checks as GetMatrixCombatValue.
	/// Each owned card's attribute map is merged into one dictionary keyed by attribute type,
	/// summing values when types repeat. A failed check returns an empty dictionary, never null.
	/// </summary>
	public static System.Collections.Generic.Dictionary<int, int> GetMatrixCombatAttrList(int matrixID)
	{
		System.Collections.Generic.Dictionary<int, int> dictionary = new System.Collections.Generic.Dictionary<int, int>();
		Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer)
		{
			return dictionary;
		}
		if (!SpiritsData.activeMatrixIDList.Contains(matrixID) || matrixID < 0)
		{
			return dictionary;
		}
		if (!SpiritsData.matrixMap.ContainsKey(matrixID))
		{
			return dictionary;
		}
		Games.Table.Tab_SpiritsMatrix spiritsMatrixByID = Games.Table.TableManager.GetSpiritsMatrixByID(matrixID, 0);
		if (spiritsMatrixByID == null)
		{
			return dictionary;
		}
		SpiritsMatrix spiritsMatrix = SpiritsData.matrixMap[matrixID];
		int lowestCardLevel = 12;
		bool matrixComplete = true;
		for (int i = 0; i < spiritsMatrix.spiritsCount; i++)
		{
			if (i < spiritsMatrix.spiritsIDs.Length)
			{
				int cardId = spiritsMatrix.spiritsIDs[i];
				SpiritsInfo spiritsInfo = null;
				if (SpiritsData.spiritsMap.ContainsKey(cardId))
				{
					spiritsInfo = SpiritsData.spiritsMap[cardId];
				}
				if (spiritsInfo != null && spiritsInfo.isOwned)
				{
					if (spiritsInfo.orgLevel < lowestCardLevel)
					{
						lowestCardLevel = spiritsInfo.orgLevel;
					}
					System.Collections.Generic.Dictionary<int, int> combatAttrList = spiritsInfo.GetCombatAttrList();
					System.Collections.Generic.Dictionary<int, int>.Enumerator enumerator = combatAttrList.GetEnumerator();
					while (enumerator.MoveNext())
					{
						if (!dictionary.ContainsKey(enumerator.Current.Key))
						{
							dictionary.Add(enumerator.Current.Key, enumerator.Current.Value);
						}
						else
						{
							dictionary[enumerator.Current.Key] += enumerator.Current.Value;
						}
					}
				}
				else
				{
					matrixComplete = false;
				}
			}
			else
			{
				matrixComplete = false;
			}
		}
		// Formation attributes go into the same dictionary, so a type shared with a card adds onto
		// the card's amount.
		if (matrixComplete)
		{
			int matrixAttrByLevel = SpiritsData.GetMatrixAttrByLevel(lowestCardLevel);
			for (int j = 0; j < matrixAttrByLevel && j < spiritsMatrixByID.getAttrTypeCount(); j++)
			{
				int attrType = spiritsMatrixByID.GetAttrTypebyIndex(j);
				int attrValue = spiritsMatrix.GetAttrValue(j);
				if (!dictionary.ContainsKey(attrType))
				{
					dictionary.Add(attrType, attrValue);
				}
				else
				{
					dictionary[attrType] += attrValue;
				}
			}
		}
		return dictionary;
	}

	/// <summary>
	/// Combat value of another player's formation, built from packet data instead of local state.
	/// The card at position i of spiritsDataList stands for slot i, ownership is not checked, and
	/// the packet's level replaces orgLevel. The formation counts as complete only when the list
	/// has at least SpiritsCount entries. The float sum is truncated to int.
	/// </summary>
	public static int GetMatrixCombatValue(int matrixID, System.Collections.Generic.List<ProtobufPacket.OtherPlayerSpiritsData> spiritsDataList, System.Collections.Generic.List<int> matrixAttrLevels, int profession)
	{
		float combatValue = 0f;
		Games.Table.Tab_SpiritsMatrix spiritsMatrixByID = Games.Table.TableManager.GetSpiritsMatrixByID(matrixID, 0);
		if (spiritsMatrixByID == null)
		{
			return 0;
		}
		int lowestCardLevel = 12;
		float cardsValue = 0f;
		bool matrixComplete = true;
		for (int i = 0; i < spiritsMatrixByID.SpiritsCount; i++)
		{
			if (i < spiritsDataList.Count)
			{
				int id = spiritsDataList[i].id;
				if (spiritsDataList[i].level < lowestCardLevel)
				{
					lowestCardLevel = spiritsDataList[i].level;
				}
				cardsValue += SpiritsInfo.GetCombatValue(spiritsDataList, profession, i);
			}
			else
			{
				matrixComplete = false;
			}
		}
		if (matrixComplete)
		{
			int matrixAttrByLevel = SpiritsData.GetMatrixAttrByLevel(lowestCardLevel);
			int attrIndex = 0;
			while (attrIndex < matrixAttrByLevel && attrIndex < spiritsMatrixByID.getAttrTypeCount())
			{
				combatValue += Games.LogicObj.Obj_Char.CalculateCombatValueByAttrType(spiritsMatrixByID.GetAttrTypebyIndex(attrIndex), SpiritsMatrix.GetAttrValue(matrixID, attrIndex, matrixAttrLevels), profession);
				attrIndex++;
			}
		}
		combatValue += cardsValue;
		return (int)combatValue;
	}

	/// <summary>
	/// Sums GetCombatValueNoTrain over the owned cards in an active formation. No formation
	/// attribute bonus is added, so completeness does not matter here.
	/// </summary>
	public static float GetMatrixCombatValueNoTrain(int matrixID)
	{
		float combatValue = 0f;
		Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer)
		{
			return combatValue;
		}
		if (!SpiritsData.activeMatrixIDList.Contains(matrixID) || matrixID < 0)
		{
			return combatValue;
		}
		if (!SpiritsData.matrixMap.ContainsKey(matrixID))
		{
			return combatValue;
		}
		Games.Table.Tab_SpiritsMatrix spiritsMatrixByID = Games.Table.TableManager.GetSpiritsMatrixByID(matrixID, 0);
		if (spiritsMatrixByID == null)
		{
			return combatValue;
		}
		SpiritsMatrix spiritsMatrix = SpiritsData.matrixMap[matrixID];
		int lowestCardLevel = 12;
		float cardsValue = 0f;
		for (int i = 0; i < spiritsMatrix.spiritsCount; i++)
		{
			if (i < spiritsMatrix.spiritsIDs.Length)
			{
				int cardId = spiritsMatrix.spiritsIDs[i];
				SpiritsInfo spiritsInfo = null;
				if (SpiritsData.spiritsMap.ContainsKey(cardId))
				{
					spiritsInfo = SpiritsData.spiritsMap[cardId];
				}
				if (spiritsInfo != null && spiritsInfo.isOwned)
				{
					if (spiritsInfo.orgLevel < lowestCardLevel)
					{
						lowestCardLevel = spiritsInfo.orgLevel;
					}
					cardsValue += spiritsInfo.GetCombatValueNoTrain();
				}
			}
		}
		combatValue += cardsValue;
		return combatValue;
	}

	/// <summary>
	/// Total value of all owned cards, plus the attribute bonus of every complete active formation.
	/// The formation loop adds only attribute bonuses, so no card is counted twice. Without a main
	/// player only the card sum is returned, because the bonus needs the player's profession.
	/// </summary>
	public static float GetTotalCombatValue()
	{
		float combatValue = 0f;
		System.Collections.Generic.Dictionary<int, SpiritsInfo>.ValueCollection.Enumerator enumerator = SpiritsData.spiritsMap.Values.GetEnumerator();
		while (enumerator.MoveNext())
		{
			SpiritsInfo current = enumerator.Current;
			if (current.isOwned)
			{
				combatValue += current.GetCombatValue();
			}
		}
		Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer)
		{
			return combatValue;
		}
		System.Collections.Generic.List<int>.Enumerator matrixEnumerator = SpiritsData.activeMatrixIDList.GetEnumerator();
		while (matrixEnumerator.MoveNext())
		{
			int matrixID = matrixEnumerator.Current;
			if (!SpiritsData.matrixMap.ContainsKey(matrixID))
			{
				continue;
			}
			Games.Table.Tab_SpiritsMatrix spiritsMatrixByID = Games.Table.TableManager.GetSpiritsMatrixByID(matrixID, 0);
			if (spiritsMatrixByID == null)
			{
				continue;
			}
			SpiritsMatrix spiritsMatrix = SpiritsData.matrixMap[matrixID];
			int lowestCardLevel = 12;
			bool matrixComplete = true;
			for (int i = 0; i < spiritsMatrix.spiritsCount; i++)
			{
				if (i < spiritsMatrix.spiritsIDs.Length)
				{
					int cardId = spiritsMatrix.spiritsIDs[i];
					SpiritsInfo spiritsInfo = null;
					if (SpiritsData.spiritsMap.ContainsKey(cardId))
					{
						spiritsInfo = SpiritsData.spiritsMap[cardId];
					}
					if (spiritsInfo != null && spiritsInfo.isOwned)
					{
						if (spiritsInfo.orgLevel < lowestCardLevel)
						{
							lowestCardLevel = spiritsInfo.orgLevel;
						}
					}
					else
					{
						matrixComplete = false;
					}
				}
				else
				{
					matrixComplete = false;
				}
			}
			if (matrixComplete)
			{
				int matrixAttrByLevel = SpiritsData.GetMatrixAttrByLevel(lowestCardLevel);
				int attrIndex = 0;
				while (attrIndex < matrixAttrByLevel && attrIndex < spiritsMatrixByID.getAttrTypeCount())
				{
					combatValue += Games.LogicObj.Obj_Char.CalculateCombatValueByAttrType(spiritsMatrixByID.GetAttrTypebyIndex(attrIndex), spiritsMatrix.GetAttrValue(attrIndex), mainPlayer.Profession);
					attrIndex++;
				}
			}
		}
		return combatValue;
	}

	/// <summary>
	/// Estimate for a list of card ids from table data alone. Each card adds its attribute values
	/// at level index 0, and each bond whose condition names another id in the list adds its gain.
	/// A missing row or an empty value list skips that entry, and an id listed twice is counted
	/// twice.
	/// </summary>
	public static float GetSpiritsListCombatValue(System.Collections.Generic.List<int> spiritsList)
	{
		float combatValue = 0f;
		System.Collections.Generic.List<int>.Enumerator enumerator = spiritsList.GetEnumerator();
		while (enumerator.MoveNext())
		{
			int current = enumerator.Current;
			Games.Table.Tab_Spirits spiritsByID = Games.Table.TableManager.GetSpiritsByID(current, 0);
			if (spiritsByID == null)
			{
				continue;
			}
			int level = 0;
			int i;
			// Pairs attribute types with value ids up to the shorter of the two lists.
			for (i = 0; i < spiritsByID.getAttrTypeCount() && i < spiritsByID.getAttrValueIDCount(); i++)
			{
				int attrTypebyIndex = spiritsByID.GetAttrTypebyIndex(i);
				int attrValueIDbyIndex = spiritsByID.GetAttrValueIDbyIndex(i);
				Games.Table.Tab_SpiritsAttrLevelup spiritsAttrLevelupByID = Games.Table.TableManager.GetSpiritsAttrLevelupByID(attrValueIDbyIndex, 0);
				if (spiritsAttrLevelupByID == null)
				{
					continue;
				}
				if (level >= spiritsAttrLevelupByID.getAttrValueCount())
				{
					continue;
				}
				int attrValuebyIndex = spiritsAttrLevelupByID.GetAttrValuebyIndex(level);
				combatValue += Games.LogicObj.Obj_Char.CalculateCombatValueByAttrType(attrTypebyIndex, attrValuebyIndex);
			}
			// The three bond lists are read in parallel, up to the shortest one. A negative
			// condition value never matches.
			for (i = 0; i < spiritsByID.getAffectionConditonValueCount() && i < spiritsByID.getAffectionGainsTypeCount() && i < spiritsByID.getAffectionGainsValueCount(); i++)
			{
				int affectionConditonValuebyIndex = spiritsByID.GetAffectionConditonValuebyIndex(i);
				if (affectionConditonValuebyIndex >= 0 && spiritsList.Contains(affectionConditonValuebyIndex))
				{
					int affectionGainsTypebyIndex = spiritsByID.GetAffectionGainsTypebyIndex(i);
					int affectionGainsValuebyIndex = spiritsByID.GetAffectionGainsValuebyIndex(i);
					combatValue += Games.LogicObj.Obj_Char.CalculateCombatValueByAttrType(affectionGainsTypebyIndex, affectionGainsValuebyIndex);
				}
			}
		}
		return combatValue;
	}

	/// <summary>
	/// Sum of GetCombatValueCurTrain over owned cards. It is 0 without a main player.
	/// </summary>
	public static float GetTotalTrainCombatValue()
	{
		if (null == ObjManager.MainPlayer)
		{
			return 0f;
		}
		float combatValue = 0f;
		System.Collections.Generic.Dictionary<int, SpiritsInfo>.ValueCollection.Enumerator enumerator = SpiritsData.spiritsMap.Values.GetEnumerator();
		while (enumerator.MoveNext())
		{
			SpiritsInfo current = enumerator.Current;
			if (current.isOwned)
			{
				combatValue += current.GetCombatValueCurTrain();
			}
		}
		return combatValue;
	}

	/// <summary>
	/// Counts owned cards with at least one trained attribute or bond addition. It is 0 without a
	/// main player.
	/// </summary>
	public static int GetTotalTrainNum()
	{
		if (null == ObjManager.MainPlayer)
		{
			return 0;
		}
		int trainedCount = 0;
		System.Collections.Generic.Dictionary<int, SpiritsInfo>.ValueCollection.Enumerator enumerator = SpiritsData.spiritsMap.Values.GetEnumerator();
		while (enumerator.MoveNext())
		{
			SpiritsInfo current = enumerator.Current;
			if (current.isOwned)
			{
				if (current.additionAttrList.Count > 0 || current.additionLoveList.Count > 0)
				{
					trainedCount++;
				}
			}
		}
		return trainedCount;
	}

	/// <summary>
	/// Drops every cached texture, then asks Unity to unload assets that nothing references any
	/// more, so textures still shown elsewhere stay loaded.
	/// </summary>
	public static void ReleaseSpiritsCache()
	{
		if (SpiritsData.m_spiritsTexCache.Count < 0)
		{
			return;
		}
		SpiritsData.m_spiritsTexCache.Clear();
		UnityEngine.Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Puts a card texture on targetTex. A cache hit assigns the cached texture and leaves the
	/// material alone. A miss first clears the material, then loads from the bundle
	/// ResDownloadPath/ui/&lt;path lowercased&gt;.data if that file exists, and otherwise falls
	/// back to Resources.Load, whose result is not cached.
	/// </summary>
	public static void LoadSpiritsTex(UITexture targetTex, string filePath)
	{
		if (null == targetTex)
		{
			return;
		}
		if (SpiritsData.m_spiritsTexCache.ContainsKey(filePath))
		{
			targetTex.mainTexture = SpiritsData.m_spiritsTexCache[filePath];
			return;
		}
		targetTex.material = (UnityEngine.Material)null;
		string path = string.Concat(new string[]
		{
			AssetManager.ResDownloadPath,
			"/ui/",
			filePath.ToLower(),
			".data"
		});
		if (System.IO.File.Exists(path))
		{
			// The asset name inside the bundle is the last path segment after backslashes become
			// slashes, keeping its original case. For example, "UI\Spirits\Card01" becomes
			// "Card01".
			string slashPath = filePath.Replace('\\', '/');
			int lastSlash = slashPath.LastIndexOf('/');
			string name = slashPath.Substring(lastSlash + 1);
			UnityEngine.AssetBundle assetBundle = UnityEngine.AssetBundle.LoadFromFile(path);
			if (null != assetBundle)
			{
				UnityEngine.Texture2D texture2D = assetBundle.LoadAsset(name) as UnityEngine.Texture2D;
				if (null != targetTex)
				{
					targetTex.mainTexture = texture2D;
				}
				// What gets cached is whatever LoadAsset returned as a Texture2D, which can be
				// null. Unloading with false frees the bundle but keeps the loaded texture alive.
				SpiritsData.m_spiritsTexCache.Add(filePath, texture2D);
				assetBundle.Unload(false);
			}
			else
			{
				LogModule.ErrorLog("load spirits card error");
			}
		}
		else
		{
			targetTex.mainTexture = (UnityEngine.Resources.Load(filePath) as UnityEngine.Texture);
		}
	}

	/// <summary>
	/// Shows a card through the SpiritsCard material with a mask. Each call instantiates its own
	/// copy of the material, so setting textures on it does not change the shared asset. Card and
	/// mask are resolved separately with the same cache, bundle and Resources steps as
	/// LoadSpiritsTex.
	/// </summary>
	public static void LoadSpiritsTexWithMask(UITexture targetTex, string texPath, string maskPath)
	{
		if (null == targetTex)
		{
			return;
		}
		// The main texture is cleared because the image is drawn from the material's texture slots
		// instead.
		targetTex.mainTexture = null;
		UnityEngine.Material material = UnityEngine.Resources.Load("Material/SpiritsCard") as UnityEngine.Material;
		targetTex.material = (UnityEngine.Object.Instantiate(material) as UnityEngine.Material);
		UnityEngine.Texture2D cardTexture = null;
		UnityEngine.Texture2D maskTexture = null;
		if (SpiritsData.m_spiritsTexCache.ContainsKey(texPath))
		{
			cardTexture = SpiritsData.m_spiritsTexCache[texPath];
		}
		if (SpiritsData.m_spiritsTexCache.ContainsKey(maskPath))
		{
			maskTexture = SpiritsData.m_spiritsTexCache[maskPath];
		}
		if (null == cardTexture)
		{
			string cardBundlePath = string.Concat(new string[]
			{
				AssetManager.ResDownloadPath,
				"/ui/",
				texPath.ToLower(),
				".data"
			});
			if (System.IO.File.Exists(cardBundlePath))
			{
				string cardSlashPath = texPath.Replace('\\', '/');
				int cardLastSlash = cardSlashPath.LastIndexOf('/');
				string cardName = cardSlashPath.Substring(cardLastSlash + 1);
				UnityEngine.AssetBundle cardBundle = UnityEngine.AssetBundle.LoadFromFile(cardBundlePath);
				if (null != cardBundle)
				{
					cardTexture = (cardBundle.LoadAsset(cardName) as UnityEngine.Texture2D);
					SpiritsData.m_spiritsTexCache.Add(texPath, cardTexture);
					cardBundle.Unload(false);
				}
				else
				{
					LogModule.ErrorLog("load spirits card error");
				}
			}
			else
			{
				cardTexture = (UnityEngine.Resources.Load(texPath) as UnityEngine.Texture2D);
			}
		}
		if (null == maskTexture)
		{
			string maskBundlePath = string.Concat(new string[]
			{
				AssetManager.ResDownloadPath,
				"/ui/",
				maskPath.ToLower(),
				".data"
			});
			if (System.IO.File.Exists(maskBundlePath))
			{
				string maskSlashPath = maskPath.Replace('\\', '/');
				int maskLastSlash = maskSlashPath.LastIndexOf('/');
				string maskName = maskSlashPath.Substring(maskLastSlash + 1);
				UnityEngine.AssetBundle maskBundle = UnityEngine.AssetBundle.LoadFromFile(maskBundlePath);
				if (null != maskBundle)
				{
					maskTexture = (maskBundle.LoadAsset(maskName) as UnityEngine.Texture2D);
					SpiritsData.m_spiritsTexCache.Add(maskPath, maskTexture);
					maskBundle.Unload(false);
				}
				else
				{
					LogModule.ErrorLog("load spirits card error");
				}
			}
			else
			{
				maskTexture = (UnityEngine.Resources.Load(maskPath) as UnityEngine.Texture2D);
			}
		}
		// Either texture can still be null here if neither the bundle nor Resources provided it.
		targetTex.material.SetTexture("_MainTex", cardTexture);
		targetTex.material.SetTexture("_Msak", maskTexture);
	}
}
