/*
 * Keeps the client's copy of the player's psychics: their list, the unlocked slot count, and a
 * four-entry array of piece counts indexed by class. Each server packet goes to a HandlePacket
 * overload, which updates these fields and then, if a PsychicWindow instance exists, calls its
 * matching handler so the window can refresh. The lookup methods find a psychic by guid or by the
 * slot it occupies. The combat methods read the same state together with the psychic tables to
 * total a combat value for the main player.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Games.Table;

namespace Games.Psychic
{
    public class PsychicData
    {
        #region ----------  protected field  ---------
        //已开槽位数
        private int m_CurSlot;
        //通灵师列表
        private List<Psychic> m_PsychicList = new List<Psychic>();
        //各职业碎片
        private int[] m_PsychicPiece = new int[4];             
        #endregion // protected field.  

        #region ----------  public property  ---------
        /// <summary>
        /// Returns the live list, not a copy, so callers that change it change this store directly.
        /// </summary>
        public List<Psychic> PsychicList
        {
            get { return m_PsychicList; }
            set { m_PsychicList = value; }
        }

        public int CurSlot
        {
            get { return m_CurSlot; }
            set { m_CurSlot = value; }
        }

        /// <summary>
        /// Returns the live array and has no setter, so its length stays four; handlers
        /// bounds-check class ids before indexing it.
        /// </summary>
        public int[] PsychicPiece
        {
            get { return m_PsychicPiece; }
        }
        #endregion // public property
        #region ----------  public method  ---------

        public PsychicData()
        {
            // The fields are already initialised by their declarations, so this call only makes
            // sure they start in the empty state.
            CleanUp();
        }

        /// <summary>
        /// Resets in place rather than reallocating, so any reference already obtained from
        /// PsychicList or PsychicPiece stays valid and sees the cleared values.
        /// </summary>
        public void CleanUp()
        {
            m_PsychicList.Clear();
            m_CurSlot = 0;
            for (int i = 0; i < m_PsychicPiece.Length;++i)
            {
                m_PsychicPiece[i] = 0;
            }
        }

        /// <summary>
        /// Linear scan that returns the first psychic with this guid, or null if none has it.
        /// </summary>
        public Psychic GetPsychicByGuid(ulong psychicGuid)
        {
            for (int i = 0; i < m_PsychicList.Count;++i )
            {
                if (m_PsychicList[i].Guid == psychicGuid)
                    return m_PsychicList[i];
            }
            return null;
        }

        /// <summary>
        /// Returns the first psychic whose TotalSlot matches; since -1 marks an unequipped psychic,
        /// passing -1 returns any unequipped one.
        /// </summary>
        public Psychic GetPsychicByTotalSlot(int nTotalSlot)
        {
            for (int i = 0; i < m_PsychicList.Count; ++i)
            {
                if (m_PsychicList[i].TotalSlot == nTotalSlot)
                    return m_PsychicList[i];
            }
            return null;
        }
        #region PacketHandler
        public void HandlePacket(ProtobufPacket.GC_PSYCHIC_EQUIP pak)
        {
            // A guid that is not in the list is ignored, and the window is not notified.
            Psychic psychic = GetPsychicByGuid(pak.PsychicGuid);

            if (psychic == null)
                return;
            // Stores the slot position from the packet; nothing checks whether another psychic
            // already holds that slot.
            psychic.TotalSlot = pak.TotalSlot;
            if(PsychicWindow.Instance() != null)
                PsychicWindow.Instance().HandlePsychicEquip();
        }

        public void HandlePacket(ProtobufPacket.GC_PSYCHIC_UNEQUIP pak)
        {
            Psychic psychic = GetPsychicByGuid(pak.PsychicGuid);

            if (psychic == null)
                return;
            // -1 marks the psychic as unequipped, which GetPsychicAttrRefixCombat skips and
            // GetPsychicByTotalSlot never matches for a real slot.
            psychic.TotalSlot = -1;
            if (PsychicWindow.Instance() != null)
                PsychicWindow.Instance().HandlePsychicUnEquip();
        }

        public void HandlePacket(ProtobufPacket.GC_PSYCHIC_LEVELUP pak)
        {
            Psychic psychic = GetPsychicByGuid(pak.PsychicGuid);

            if (psychic == null)
                return;
            // An out-of-range class drops the whole packet, including the data id and exp update.
            if (pak.PsychicClass < 0 || pak.PsychicClass >= m_PsychicPiece.Length)
                return;
            psychic.DataId = pak.PsychicDataId;
            psychic.Exp = pak.PsychicExp;
            m_PsychicPiece[pak.PsychicClass] = pak.PsychicPiece;
            if (PsychicWindow.Instance() != null)
                PsychicWindow.Instance().HandlePsychicLevelUp();
        }

        public void HandlePacket(ProtobufPacket.GC_PSYCHIC_SLOTUNLOCK pak)
        {
            m_CurSlot = pak.CurSlot;
            if (PsychicWindow.Instance() != null)
                PsychicWindow.Instance().HandlePsychicSlotUnlock();
        }

        public void HandlePacket(ProtobufPacket.GC_PSYCHIC_ADD pak)
        {
            // Once the list holds 50 psychics, further adds are dropped without notifying the
            // window; a new psychic keeps Psychic's defaults for Exp and TotalSlot.
            if (m_PsychicList.Count >= 50)
                return;

            Psychic psychic = new Psychic();
            psychic.Guid = pak.PsychicGuid;
            psychic.DataId = pak.PsychicDataId;
            m_PsychicList.Add(psychic);

            if (PsychicWindow.Instance() != null)
                PsychicWindow.Instance().HandlePsychicAdd();
        }

        public void HandlePacket(ProtobufPacket.GC_PSYCHIC_SYNC pak)
        {
            // A full sync replaces the whole list and, unlike the other handlers, does not notify
            // the window.
            m_PsychicList.Clear();
            for (int i = 0; i < pak.PsychicList.Count;++i)
            {
                Psychic psychic = new Psychic();
                psychic.Guid = pak.PsychicList[i].PsychicGuid;
                psychic.DataId = pak.PsychicList[i].PsychicDataId;
                psychic.Exp = pak.PsychicList[i].PsychicExp;
                psychic.TotalSlot = pak.PsychicList[i].TotalSlot;
                m_PsychicList.Add(psychic);
            }
            // Writes by index without a bounds check, so the packet must carry at most four
            // counts; entries it does not send keep their previous values.
            for (int i = 0; i < pak.PsychicPiece.Count; ++i)
            {
                m_PsychicPiece[i] = pak.PsychicPiece[i];
            }
            m_CurSlot = pak.CurSlot;
        }

        public void HandlePacket(ProtobufPacket.GC_PSYCHIC_EXCHANGEPIECE pak)
        {
            // Both class ids are checked before either write, so one bad id leaves both counts
            // unchanged; the packet carries new totals, not deltas.
            if (pak.SourceClass < 0 || pak.SourceClass >= m_PsychicPiece.Length)
                return;
            if (pak.TargetClass < 0 || pak.TargetClass >= m_PsychicPiece.Length)
                return;
            m_PsychicPiece[pak.SourceClass] = pak.SourcePiece;
            m_PsychicPiece[pak.TargetClass] = pak.TargetPiece;
            if (PsychicWindow.Instance() != null)
                PsychicWindow.Instance().HandleExchangePiece();
        }

        public void HandlePacket(ProtobufPacket.GC_PSYCHIC_PIECE pak)
        {
            if (pak.PsychicClass < 0 || pak.PsychicClass >= m_PsychicPiece.Length)
                return;
            m_PsychicPiece[pak.PsychicClass] = pak.PsychicPiece;
            // When the packet names a psychic, that psychic is removed from the list along with
            // the piece update. The loop stops after the first removal, so the index shift from
            // RemoveAt never matters.
            if (pak.has_PsychicGuid)
            {
                for (int i = 0; i < m_PsychicList.Count; ++i)
                {
                    if (m_PsychicList[i] == null || !m_PsychicList[i].IsValid())
                        continue;
                    if (m_PsychicList[i].Guid == pak.PsychicGuid)
                    {
                        m_PsychicList.RemoveAt(i);
                        break;
                    }
                }
            }
            if (PsychicWindow.Instance() != null)
                PsychicWindow.Instance().HandlePsychicPiece();
        }
        #endregion

        public int GetPsychicPieceByClass(int classid)
        {
            // An out-of-range class reads as zero pieces rather than throwing.
            if (classid < 0 || classid >= m_PsychicPiece.Length)
                return 0;
            return m_PsychicPiece[classid];
        }

        public int GetPsychicTotalRefixCombat()
        {
            // Each part is truncated to int separately before the two are added.
            return GetPsychicAttrRefixCombat() + GetPsychicStageAttrRefixCombat();
        }

        public int GetPsychicAttrRefixCombat()
        {
            if (ObjManager.MainPlayer == null)
                return 0;

            float fCombat = 0;
            // Sums only valid, equipped psychics as floats and truncates once at the end, so 10.6
            // + 10.6 gives 21, not 20.
            for (int i = 0; i < m_PsychicList.Count; ++i)
            {
                if(m_PsychicList[i] == null || !m_PsychicList[i].IsValid())
                    continue;
                if (m_PsychicList[i].TotalSlot == -1)
                    continue;
                fCombat += PsychicTool.GetPsychicCombat(m_PsychicList[i].DataId, ObjManager.MainPlayer.Profession);
            }

            return (int)fCombat;
        }

        /// <summary>
        /// A stage adds its bonus only when every slot it lists is unlocked and filled by a valid
        /// psychic, and all of those psychics share one SubClassID. That subclass then selects the
        /// matching stage-attr row.
        /// </summary>
        public int GetPsychicStageAttrRefixCombat()
        {
            if (ObjManager.MainPlayer == null)
                return 0;

            float fCombat = 0;
            foreach (var dic in TableManager.GetPsychicStage())
            {
                if (dic.Value == null || dic.Value.Count < 1)
                    continue;
                Tab_PsychicStage psychicStage = dic.Value[0] as Tab_PsychicStage;
                if (psychicStage == null)
                    continue;
                // The value returned for the previous stage id is used as the TotalSlot of this
                // stage's first slot. For example, if it returns 4 and the stage lists three slot
                // classes, slots 4, 5 and 6 must all be at most m_CurSlot and occupied.
                int nStage = PsychicTool.GetPsychicTotalSlotCount(psychicStage.Id - 1);
                int nSubClass = -1;
                for (int i = 0; i < psychicStage.getSlotClassCount(); ++i)
                {
                    // A -1 entry ends the slot list early; if the first entry is -1, nSubClass
                    // stays -1 and the stage is skipped.
                    if (psychicStage.GetSlotClassbyIndex(i) == -1)
                        break;
                    if (nStage + i > m_CurSlot)
                    {
                        nSubClass = -1;
                        break;
                    }
                    Psychic psychic = GetPsychicByTotalSlot(nStage + i);
                    if (psychic == null || !psychic.IsValid())
                    {
                        nSubClass = -1;
                        break;
                    }
                    // The subclass is read from the attr row with level 0 for the psychic's data
                    // id.
                    Tab_PsychicAttr psychicAttr = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
                    if (psychicAttr == null)
                    {
                        nSubClass = -1;
                        break;
                    }
                    // The first slot sets the expected subclass, and any later slot with a
                    // different one disqualifies the stage.
                    if (nSubClass != -1)
                    {
                        if (nSubClass != psychicAttr.SubClassID)
                        {
                            nSubClass = -1;
                            break;
                        }
                    }
                    else
                    {
                        nSubClass = psychicAttr.SubClassID;
                    }
                }
                // Still -1 here means the stage was incomplete, had a locked or empty slot, or
                // mixed subclasses.
                if (nSubClass == -1)
                    continue;

                foreach (var dic2 in TableManager.GetPsychicStageAttr())
                {
                    if (dic2.Value == null || dic2.Value.Count < 1)
                        continue;
                    Tab_PsychicStageAttr psychicStageAttr = dic2.Value[0] as Tab_PsychicStageAttr;
                    if (psychicStageAttr == null)
                        continue;
                    if (psychicStageAttr.StageId != psychicStage.Id || psychicStageAttr.PsychicSubClass != nSubClass)
                        continue;
                    fCombat += PsychicTool.GetPsychicStageAttrCombat(psychicStageAttr.Id, ObjManager.MainPlayer.Profession);
                    // Only the first row matching both the stage id and the subclass is counted
                    // for each stage.
                    break;
                }
            }
            return (int)fCombat;
        }
        #endregion // public method.  
    }
}
