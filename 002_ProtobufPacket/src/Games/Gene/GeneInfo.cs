/*
 * Keeps the client's copy of the player's gene progress: the current gene point id, the
 * accumulated experience and a per-stage flag recording which branch was taken. Sync, experience
 * and reset packets overwrite this state, and the last two then call the gene window if it is
 * open. The query methods combine this state with the gene point and gene stage tables, walking
 * point chains through NextPoint and Branch links. From these walks they decide what is trained,
 * whether the end is reached, whether a new point is available and how much combat value the path
 * adds. Point ids are read as blocks of ten per stage, with the first id of stage s being
 * 10*(s-1)+1.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

namespace Games.Gene
{
    public class GeneInfo
    {
        /// <summary>
        /// Where a point lies in its stage. Main is the shared line up to and including the
        /// branching point, Left is after that point on the NextPoint side, and Right is the branch
        /// side (table IsBranchPath 1). Invalid covers ids whose row, or a row on the walk, is
        /// missing.
        /// </summary>
        public enum GeneType
        {
            Invalid = 0,//正常
            Main,	//主路线		
            Left,   //左路线
            Right,   //右路线
        }

        private int         m_GeneExp;
        /// <summary>
        /// Starts at 1, the same id the combat walk starts from.
        /// </summary>
        private int         m_CurGene = 1;
        /// <summary>
        /// The index is the stage minus 1. True means the Branch link was taken at that stage and
        /// false the NextPoint link, as the combat and position walks read it.
        /// </summary>
        private bool[]      m_GeneBranch = new bool[200];   //设置200，足够大，方便扩展

        public GeneInfo()
        {
            CleanUp();
        }

        /// <summary>
        /// Resets to the first gene point with no experience and every stage on the NextPoint side.
        /// </summary>
        public void	CleanUp()
        {
            m_CurGene = 1;
            m_GeneExp = 0;
            for (int i = 0; i < m_GeneBranch.Length; i++)
            {
                m_GeneBranch[i] = false;
            }
        }

        public void HandlePacket(ProtobufPacket.GC_GENE_SYNC pak)
        {
            m_CurGene = pak.CurGene;
            m_GeneExp = pak.GeneExp;
            // Slots beyond the packet's count are reset to false, and packet entries beyond 200
            // are dropped.
            for (int i = 0; i < m_GeneBranch.Length; i++)
            {
                if (i < pak.GeneBranch.Count)
                {
                    m_GeneBranch[i] = pak.GeneBranch[i];

                }
                else
                {
                    m_GeneBranch[i] = false;

                }
            }
        }

        /// <summary>
        /// Experience is always replaced, the current point only when the packet carries one, and
        /// the branch flags only when the packet sends any, so an empty list keeps the earlier
        /// choices.
        /// </summary>
        public void HandlePacket(ProtobufPacket.GC_GENE_INCEXP pak)
        {
            //有可能获得经验，获得经验导致晋升阶段
            m_GeneExp = pak.GeneExp;

            if (pak.has_CurGene)
            {
                m_CurGene = pak.CurGene;
            }

            if (pak.GeneBranch.Count > 0)
            {
                for (int i = 0; i < m_GeneBranch.Length; i++)
                {
                    if (i < pak.GeneBranch.Count)
                    {
                        m_GeneBranch[i] = pak.GeneBranch[i];

                    }
                    else
                    {
                        m_GeneBranch[i] = false;

                    }
                }
            }

            if (GeneWindow.Instance() != null)
            {
                GeneWindow.Instance().HandleGeneIncExp();
            }
        }

        public void HandlePacket(ProtobufPacket.GC_GENE_RESET pak)
        {
            //重置基因
            m_GeneExp = pak.GeneExp;
            m_CurGene = pak.CurGene;
            // Unlike the experience packet, a reset overwrites everything and clears branch slots
            // the packet does not cover.
            for (int i = 0; i < m_GeneBranch.Length; i++)
            {
                if (i < pak.GeneBranch.Count)
                {
                    m_GeneBranch[i] = pak.GeneBranch[i];

                }
                else
                {
                    m_GeneBranch[i] = false;

                }
            }
            if (GeneWindow.Instance() != null)
            {
                GeneWindow.Instance().HandleGeneReset();
            }
        }

        //训练判断
        public bool IsGenePointTrain(int geneid)
        {
            // Tells whether geneid is already trained, given the current point. Both points need
            // table rows, and geneid's stage must index the branch array and be no later than the
            // current stage. Main points count when their id is below the current one. A Left
            // point also needs its stage flag false, and a Right point needs it true. The id
            // comparison is dropped when the current point lies on the opposite side. For example,
            // current 15 on Main and geneid 12 on Main gives true because 12 < 15.
            Tab_GenePoint geneStagedata = TableManager.GetGenePointByID(geneid, 0);
            if (geneStagedata == null)
            {
                return false;
            }
            Tab_GenePoint genepointdata = TableManager.GetGenePointByID(m_CurGene, 0);
            if (genepointdata == null)
            {
                return false;
            }
            if (geneStagedata.Stage - 1 < 0 || geneStagedata.Stage - 1 >= m_GeneBranch.Length)
            {
                return false;
            }
            if (geneStagedata.Stage > genepointdata.Stage)
            {
                return false;
            }
            GeneType genepointtype = GetGenePointType(geneid);
            GeneType curgenetype = GetGenePointType(m_CurGene);


            if (genepointtype == GeneType.Invalid || curgenetype == GeneType.Invalid)
            {
                return false;
            }

            if (curgenetype == GeneType.Main)
            {
                if (genepointtype == GeneType.Main)
                {
                    return geneid < m_CurGene;
                }
                if (genepointtype == GeneType.Left)
                {
                    return geneid < m_CurGene && m_GeneBranch[geneStagedata.Stage - 1] == false;
                }
                if (genepointtype == GeneType.Right)
                {
                    return geneid < m_CurGene && m_GeneBranch[geneStagedata.Stage - 1];
                }
            }
            if (curgenetype == GeneType.Left)
            {
                if (genepointtype == GeneType.Main)
                {
                    return geneid < m_CurGene;
                }
                if (genepointtype == GeneType.Left)
                {
                    return geneid < m_CurGene && m_GeneBranch[geneStagedata.Stage - 1] == false;
                }
                if (genepointtype == GeneType.Right)
                {
                    return m_GeneBranch[geneStagedata.Stage - 1];
                }
            }
            if (curgenetype == GeneType.Right)
            {
                if (genepointtype == GeneType.Main)
                {
                    return geneid < m_CurGene;
                }
                if (genepointtype == GeneType.Right)
                {
                    return geneid < m_CurGene && m_GeneBranch[geneStagedata.Stage - 1];
                }
                if (genepointtype == GeneType.Left)
                {
                    return !m_GeneBranch[geneStagedata.Stage - 1];
                }
            }
            return false;
        }

        //当前是否已满级
        public bool IsCurGeneMax()
        {
            // Reports whether the current point is the last reachable one. Experience below the
            // current point's NeedExp always gives false.
            Tab_GenePoint genepointdata = TableManager.GetGenePointByID(m_CurGene, 0);
            if (genepointdata == null)
            {
                return false;
            }

            if (genepointdata.Stage - 1 < 0 || genepointdata.Stage - 1 >= m_GeneBranch.Length)
            {
                return false;
            }

            if (m_GeneExp < genepointdata.NeedExp)
            {
                return false;
            }
            // With both samsara flags on, the end depends on the table count: a point whose stage
            // flag is true is last when its id equals the gene point count, and any other point
            // when its id equals the count minus 1.
            if (GlobeVar._GameConfig.m_bOpenSamsaraShow && GlobeVar._GameConfig.m_bOpenSamsara)
            {
		        //开启新的轨迹
                if (m_GeneBranch[genepointdata.Stage - 1])
                {
                    //右路线
                    return m_CurGene == TableManager.GetGenePoint().Count;
                }
                //主路线，or 左路线
                return m_CurGene == TableManager.GetGenePoint().Count - 1;

            }

            // Otherwise the point is last when the stage of its NextPoint opens above
            // SAMSARA_1_MAX_LEVEL; a point with no next row gives false.
            Tab_GenePoint nextgene = TableManager.GetGenePointByID(genepointdata.NextPoint, 0);

            if (nextgene == null)
            {
                return false;
            }

            Tab_GeneStage genestagetable = TableManager.GetGeneStageByID(nextgene.Stage, 0);
            if (genestagetable == null)
            {
                return false;
            }

            return genestagetable.OpenLevel > GlobeVar.SAMSARA_1_MAX_LEVEL;

        }
        //是否有最新的基因可训练
        public bool IsHaveNewGene()
        {
            // A new point is offered only to a player of level 90 or above who has not reached the
            // end and whose level meets the current stage's OpenLevel. Experience is not checked
            // here.
            if (ObjManager.MainPlayer == null)
            {
                return false;
            }

            if (ObjManager.MainPlayer.Level < 90)
            {
                return false;
            }

            //最终等级没有更新的
            if (IsCurGeneMax())
            {
                return false;
            }
            
            Tab_GenePoint genepointdata = TableManager.GetGenePointByID(m_CurGene, 0);
            if (genepointdata == null)
            {
                return false;
            }

            Tab_GeneStage genestagetable = TableManager.GetGeneStageByID(genepointdata.Stage, 0);
            if (genestagetable == null)
            {
                return false;
            }

            return ObjManager.MainPlayer.Level >= genestagetable.OpenLevel;
        }

        public int GetGeneRefixCombat()
        {
            if (ObjManager.MainPlayer == null)
            {
                return 0;
            }

            Tab_GenePoint genepointdata = TableManager.GetGenePointByID(m_CurGene, 0);
            if (genepointdata == null)
            {
                return 0;
            }
            // Sums the combat value of every point passed between point 1 and the current one,
            // with the current point itself excluded. At a branching point the walk follows Branch
            // when the stage flag is true and NextPoint otherwise. For example, with the chain 1,
            // 2, 3 and current 3, points 1 and 2 are added. The walk stops early at a missing row
            // or a bad stage, and after 4096 steps, so a broken chain cannot loop forever.
            float nCombat = 0;
            for (int nGene = 1, i = 0; nGene != m_CurGene && i < 4096; i++)
            {
                Tab_GenePoint stagedata = TableManager.GetGenePointByID(nGene, 0);
                if (stagedata == null)
                {
                    break;
                }
                nCombat += GetGenePointCombat(nGene, ObjManager.MainPlayer.Profession);
                if (stagedata.Branch == -1)
                {
                    nGene = stagedata.NextPoint;
                }
                else
                {
                    // The branch flags here come from the player data pool's GeneInfo, not from
                    // this object's m_GeneBranch field.
                    if (stagedata.Stage - 1 < 0 || stagedata.Stage - 1 >= GameManager.PlayerDataPool.GeneInfo.GeneBranch.Length)
                    {
                        break;
                    }

                    nGene = GameManager.PlayerDataPool.GeneInfo.GeneBranch[stagedata.Stage - 1] == true ? stagedata.Branch : stagedata.NextPoint;
                }
            }

            // && binds tighter than ||, so the current point is added either when it is a
            // branching point with enough experience or when IsCurGeneMax holds. The float sum is
            // truncated on return.
            if (genepointdata.Branch != -1 && m_GeneExp >= genepointdata.NeedExp || IsCurGeneMax())
            {
                nCombat += GetGenePointCombat(m_CurGene, ObjManager.MainPlayer.Profession);
            }
            return (int) nCombat;



        }

        //获取节点类型
        public static GeneType GetGenePointType(int geneid)
        {
            Tab_GenePoint genestagedata = TableManager.GetGenePointByID(geneid, 0);
            if (genestagedata == null)
            {
                return GeneType.Invalid;
            }
            if (genestagedata.IsBranchPath == 1)
            {
                return GeneType.Right;
            }
            // Starts at the stage's first id and follows NextPoint toward geneid. Meeting a point
            // with a Branch link before reaching geneid makes it Left; reaching geneid, a -1
            // NextPoint or the 4096-step cap first makes it Main. For example, stage 2 starts at
            // 11: if 11 leads to 12 and 12 branches, geneid 13 is Left while 12 itself is Main.
            for (int nGene = 10 * (genestagedata.Stage - 1) + 1, i = 0; nGene != geneid && i < 4096; i++)
            {
                genestagedata = TableManager.GetGenePointByID(nGene, 0);
                if (genestagedata == null)
                {
                    return GeneType.Invalid;
                }
                if (genestagedata.Branch != -1)
                {
                    return GeneType.Left;
                }

                if (genestagedata.NextPoint != -1)
                {
                    nGene = genestagedata.NextPoint;
                }
                else
                {
                    break;
                }
            }

            return GeneType.Main;
        }
        //获取基因列表中的位置（不区分阶段的）
        public static int GetGeneRealCount(int geneid)
        {
            // Gives a position counted across stages, with 8 slots per earlier stage added before
            // this stage's offset. Ids without a row or a type give 0.
            Tab_GenePoint genestagedata = TableManager.GetGenePointByID(geneid, 0);
            if (genestagedata == null)
            {
                return 0;
            }
            int nStage = genestagedata.Stage - 1;
            GeneType genepointtype = GetGenePointType(geneid);
            if (genepointtype == GeneType.Invalid)
            {
                return 0;
            }
            if (genepointtype == GeneType.Main)
            {
                //主线
                if (genestagedata.Branch == -1)
                {
                    // Main points take their slot from the id's last digit. For example, stage 2
                    // id 13 without a branch gives 8 + 3 - 1 = 10, while a branching point keeps
                    // the digit without subtracting 1.
                    return nStage*8 + geneid%10 - 1;
                }
                //主线
                return nStage*8 + geneid%10;
            }
            if (genepointtype == GeneType.Left)
            {
                // Left points count NextPoint steps from the stage's first id until geneid is
                // reached. A missing row ends the count early, and the step that found it is still
                // counted.
                int nGene = nStage * 10 + 1;
                int nRealCount = 0;
                for (int i = 0; nGene != geneid && i < 4096; i++)
                {
                    nRealCount++;
                    Tab_GenePoint stagedata = TableManager.GetGenePointByID(nGene, 0);
                    if (stagedata == null)
                    {
                        break;
                    }
                    nGene = stagedata.NextPoint;
                }
                return nStage*8 + nRealCount;
            }
            else
            {
                //右路线
                int nGene = nStage * 10 + 1;
                // Right points count the same way but take the Branch link wherever a point has
                // one.
                int nRealCount = 0;
                for (int i = 0; nGene != geneid && i < 4096; i++)
                {
                    nRealCount++;
                    Tab_GenePoint stagedata = TableManager.GetGenePointByID(nGene,0);
                    if (stagedata == null)
                    {
                        break;
                    }
                    nGene = stagedata.Branch == -1 ? stagedata.NextPoint : stagedata.Branch;


                }
                return nStage * 8 + nRealCount;

            }


        }
        //计算对应基因节点战斗力

	    public static float GetGenePointCombat(int geneid, int profession)
	    {
		    //获取单点基因战斗点
		    Tab_GenePoint gene_data = TableManager.GetGenePointByID(geneid, 0);
		    // Only the first positive attribute in this fixed order is converted, each with its
		    // own type code, so a row with several positive attributes adds just one of them. No
		    // positive attribute, or no row, gives 0.
		    if(gene_data == null)
		    {
			    return 0;
		    }
		
		    //属性加成 战斗力计算
		    if(gene_data.MaxHP > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(0, gene_data.MaxHP, profession);
		    }
		    else if(gene_data.MaxMP > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(1, gene_data.MaxMP, profession);
		    }
		
		    else if(gene_data.Attack > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(5, gene_data.Attack, profession);
		    }
		    else if(gene_data.Defense > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(6, gene_data.Defense, profession);
		    }
		    else if(gene_data.Hit > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(7, gene_data.Hit, profession);
		    }
		    else if(gene_data.Dodge > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(8, gene_data.Dodge, profession);
		    }
		    else if(gene_data.Critical > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(9, gene_data.Critical, profession);
		    }
		    else if(gene_data.Decritical > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(10, gene_data.Decritical, profession);
		    }
		    else if(gene_data.CriDamageAdd > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(11, gene_data.CriDamageAdd, profession);
		    }
		    else if(gene_data.CriDamageDec > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(12, gene_data.CriDamageDec, profession);
		    }
		    else if(gene_data.AllDebuffAtt > 0)
		    {
                return Obj_Char.CalculateCombatValueByAttrType(27, gene_data.AllDebuffAtt, profession);
		    }
		    else if(gene_data.AllDebuffDef > 0)
		    {
			    //封印相关属性 战力依赖与抵抗或命中
                return Obj_Char.CalculateCombatValueByAttrType(28, gene_data.AllDebuffDef, profession);
		    }
		    return 0;
	    }

        public static bool IsGeneMax(int nGene)
        {
            // Static end check for any point id. Unlike IsCurGeneMax it ignores experience and
            // branch flags, so with both samsara flags on, an id equal to the gene point count or
            // one less counts as the end.
            Tab_GenePoint genepointdata = TableManager.GetGenePointByID(nGene, 0);
            if (genepointdata == null)
            {
                return false;
            }
            if (GlobeVar._GameConfig.m_bOpenSamsaraShow && GlobeVar._GameConfig.m_bOpenSamsara)
            {
                return nGene == TableManager.GetGenePoint().Count || nGene == TableManager.GetGenePoint().Count - 1;
            }
            Tab_GenePoint nextgenepointdata = TableManager.GetGenePointByID(genepointdata.NextPoint, 0);
            if (nextgenepointdata == null)
            {
                return false;
            }
            Tab_GeneStage genestagetable = TableManager.GetGeneStageByID(nextgenepointdata.Stage, 0);
            if (genestagetable == null)
            {
                return false;
            }
            return genestagetable.OpenLevel > GlobeVar.SAMSARA_1_MAX_LEVEL;
        }

        public int CurGene
        {
            get
            {
                return m_CurGene;
            }
        }

        public int GeneExp
        {
            get
            {
                return m_GeneExp;
            }
        }

        /// <summary>
        /// Returns the array itself, so callers, including GetGeneRefixCombat through the player
        /// data pool, read it and can change it directly.
        /// </summary>
        public bool[] GeneBranch
        {
            get
            {
                return m_GeneBranch;
            }
        }
    }
}
