/*
 * Keeps the client's copy of the player's fashion items and applies server fashion packets to it.
 * A full sync packet rebuilds the owned-item dictionary and the per-part worn-id and show-flag
 * lists. The add, change, show, delete and color packets patch entries in place and then call the
 * fashion or color window if one is open. Only the sync packet sizes the per-part lists, so
 * change, show and delete packets that arrive before a sync are ignored. A separate list of newly
 * added ids feeds the query methods, and each change to it is reported to the player data pool.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

namespace Games.Fashion
{
    public class FashionInfo
    {
        /// <summary>
        /// Owned fashions keyed by fashion id; the add, color and query methods look entries up by
        /// id. A delete packet only calls CleanUp on an entry, so the entry stays here.
        /// </summary>
        private Dictionary<int,Fashion> m_FashionList = new Dictionary<int, Fashion>();
        /// <summary>
        /// Indexed by fashion part; -1 marks a part with nothing worn after a delete packet.
        /// </summary>
        private List<int>		m_CurFashionId = new List<int>();		        //当前时装id
        /// <summary>
        /// Indexed by fashion part like m_CurFashionId, and only the sync packet sets its length.
        /// </summary>
        private List<bool>		m_ShowFashion  = new List<bool>();              //是否显示时装
        /// <summary>
        /// Ids from add packets whose table row has IsShow 1, kept without duplicates; sync and
        /// delete packets leave it untouched.
        /// </summary>
        private List<int>       m_NewFashionList = new List<int>();             //最新时装

        public FashionInfo()
        {
            CleanUp();
        }
        public void	CleanUp()
        {
            m_FashionList.Clear();
            m_CurFashionId.Clear();
            m_ShowFashion.Clear();
            m_NewFashionList.Clear();
        }

        /// <summary>
        /// Replaces the whole dictionary and both per-part lists with the packet's contents. The
        /// new-fashion list is kept and no window is told.
        /// </summary>
        public void HandlePacket(ProtobufPacket.GC_FASHION_SYNC pak)
        {
            m_FashionList.Clear();
            for(int i=0;i<pak.FashionList.Count;i++)
            {
                // The key is the element's position i in the packet list, so GetFashion(n) later
                // returns the n-th synced entry.
                int nFashIonID = i;
                Fashion fashion = new Fashion();
                fashion.Deadline = pak.FashionList[i].Deadline;
                // Colors and effects are copied only when the new object's collections exist;
                // otherwise those fields stay as the constructor left them.
                if (fashion.ColorCollect != null)
                {
                    fashion.ColorCollect.Clear();
                    for (int j = 0; j < pak.FashionList[i].ColorCollect.Count; j++)
                    {
                        fashion.ColorCollect.Add(pak.FashionList[i].ColorCollect[j]);
                    }
                }
                fashion.CurColor = pak.FashionList[i].CurColor;
                if (fashion.EffectVisual != null)
                {
                    fashion.EffectVisual.Clear();
                    for (int j = 0; j < pak.FashionList[i].EffectVisual.Count; j++)
                    {

                        fashion.EffectVisual.Add(pak.FashionList[i].EffectVisual[j]);
                    }
                }
                m_FashionList.Add(nFashIonID, fashion);
            }
            
            // The packet counts set the list lengths that the change, show and delete bounds
            // checks and GetCurFashionId rely on.
            m_CurFashionId.Clear();
            for (int i = 0; i < pak.CurFashionId.Count; i++)
            {
                m_CurFashionId.Add(pak.CurFashionId[i]);
            }

            m_ShowFashion.Clear();
            for (int i = 0; i < pak.ShowFashion.Count; i++)
            {
                m_ShowFashion.Add(pak.ShowFashion[i]);
            }
        }

        public void HandlePacket(ProtobufPacket.GC_FASHION_ADD pak)
        {
            // Pairs ids with deadlines by position; when the two lists differ in length, the extra
            // entries of the longer one are ignored.
            for (int i = 0; i < pak.FashionId.Count && i < pak.Deadline.Count; i++)
            {
                int nFashionId = pak.FashionId[i];
                
                // Ids without a fashion table row are skipped entirely, so they are neither stored
                // nor flagged as new.
                Tab_FashionData fashiondata = TableManager.GetFashionDataByID(nFashionId, 0);
                if (fashiondata == null)
                {
                    continue;
                }
                int nDeadline = pak.Deadline[i];
                // An existing entry only gets its deadline replaced and keeps its colors and
                // effects; otherwise a bare entry is created.
                if (m_FashionList.ContainsKey(nFashionId) && m_FashionList[nFashionId] != null)
				{
					m_FashionList[nFashionId].Deadline = nDeadline;
				}
				else
				{
					Fashion fashion = new Fashion();
					fashion.Deadline = nDeadline;
					m_FashionList.Add (nFashionId,fashion);
				}

                //新时装
                if (!pak.has_HideRed || !pak.HideRed)
                {
                    // Ids are flagged as new unless the packet sets HideRed true. The pool is
                    // notified once for each id actually added, so an id already in the list, or
                    // one with IsShow other than 1, causes no notification.
                    if (!m_NewFashionList.Contains(nFashionId) && fashiondata.IsShow == 1)
                    {
                        m_NewFashionList.Add(nFashionId);
                        GameManager.PlayerDataPool.OnNewFashionListChange();
                    }
                }
            }
        }

        public void HandlePacket(ProtobufPacket.GC_FASHION_CHANGE pak)
        {
            int nFashionPart = pak.FashionPart;
            // A part outside the list set by the last sync makes the packet a no-op, with no
            // window call.
            if(nFashionPart < 0 || nFashionPart >= m_CurFashionId.Count)
            {
                return;
            }
            m_CurFashionId[nFashionPart] = pak.FashionId;

            if (FashionWindow.Instance() != null)
            {
                FashionWindow.Instance().HandleChangeFashion(nFashionPart, pak.FashionId);
            }
        }

        public void HandlePacket(ProtobufPacket.GC_FASHION_SHOW pak)
        {
            int nFashionPart = pak.FashionPart;
            // The bounds come from m_ShowFashion, whose length only the sync packet sets.
            if(nFashionPart < 0 || nFashionPart >= m_ShowFashion.Count)
            {
                return;
            }
            m_ShowFashion[nFashionPart] = pak.ShowFashion;

            if(FashionWindow.Instance() != null)
            {
                FashionWindow.Instance().HandleShowFashion(nFashionPart, pak.ShowFashion);
            }
        }

        public void HandlePacket(ProtobufPacket.GC_FASHION_DEL pak)
        {
            int nFashionPart = pak.FashionPart;
            // The part range is checked against the worn-id list, even though the entry cleaned up
            // is chosen by fashion id.
            if(nFashionPart < 0 || nFashionPart >= m_CurFashionId.Count)
            {
                return;
            }

            int nFashionId = pak.FashionId;
            if (m_FashionList.ContainsKey(nFashionId) && m_FashionList[nFashionId]!=null)
            {
                // The entry is cleaned but stays in the dictionary, so ownership queries then
                // depend on what CleanUp leaves in Deadline.
                m_FashionList[nFashionId].CleanUp();
            }

            // The part is set to -1 only when the deleted id is what that part currently wears;
            // the window is told either way and gets this flag.
            bool bIsCur = false;
            if(m_CurFashionId[nFashionPart] == nFashionId)
            {
                bIsCur = true;
                m_CurFashionId[nFashionPart] = -1;
            }

            if (FashionWindow.Instance() != null )
            {
                FashionWindow.Instance().HandleFashionDel(nFashionPart, bIsCur);
            }
        }

        public void HandlePacket(ProtobufPacket.GC_FASHION_COLOR pak)
        {
            //设置时装颜色集
            Fashion fashion = GetFashion(pak.FashionId);
		    // Unknown ids are ignored. A known entry has its deadline, colors, current color and
		    // effects replaced from the packet, and then both windows refresh.
		    if(fashion == null)
		    {
			    return;
		    }
		
		    fashion.Deadline = pak.FashionInfo.Deadline;
            
            fashion.ColorCollect.Clear();
            for (int i = 0; i < pak.FashionInfo.ColorCollect.Count; i++)
            {
                fashion.ColorCollect.Add(pak.FashionInfo.ColorCollect[i]);
            }
            fashion.CurColor = pak.FashionInfo.CurColor;
            fashion.EffectVisual.Clear();
            for (int i = 0; i < pak.FashionInfo.EffectVisual.Count; i++)
            {

                fashion.EffectVisual.Add(pak.FashionInfo.EffectVisual[i]);
            }

		    if (FashionColorWindow.Instance() != null)
		    {
                FashionColorWindow.Instance().HandleFashionColor();
		    }

            if (FashionWindow.Instance() != null)
            {
                FashionWindow.Instance().HandleFashionColor();
            }
        }
        public void HandlePacket(ProtobufPacket.GC_FASHION_COLOR_CHANGE pak)
        {
            // Changes only the current color index; unknown ids are ignored.
            Fashion fashion = GetFashion(pak.FashionId);
            if (fashion == null)
            {
                return;
            }
            fashion.CurColor = pak.CurColor;


            if (FashionWindow.Instance() != null)
            {
                FashionWindow.Instance().HandleFashionColorChange();
            }
        }
        public Fashion GetFashion(int fashionid)
        {
            // Returns null for an id not in the dictionary instead of throwing.
            return m_FashionList.ContainsKey(fashionid) ? m_FashionList[fashionid] : null;
        }
        //时装是否已拥有
        public bool IsHaveFashion(int fashionid)
        {
            // Owned means a positive deadline or exactly -1. For example, a deadline of 0 or -5
            // returns false, as do missing or null entries.
            if (m_FashionList.ContainsKey(fashionid) == false || m_FashionList[fashionid]==null)
            {
                return false;
            }
            return m_FashionList[fashionid].Deadline > 0 || m_FashionList[fashionid].Deadline == -1;
        }

        //时装颜色是否已拥有
        public bool IsHaveFashionColor(int fashionid ,int colorindex)
        {
            // Index -1 (the default color) returns true for any present entry without checking its
            // deadline. Other indexes read the owned flag at that position, and out-of-range
            // indexes return false.
            if (m_FashionList.ContainsKey(fashionid) == false || m_FashionList[fashionid] == null)
            {
                return false;
            }
		    if (colorindex == -1)
		    {
			    //用默认颜色
			    return true;
		    }
            if (colorindex < 0 || colorindex >= m_FashionList[fashionid].ColorCollect.Count)
		    {
			    return false;
		    }

            return m_FashionList[fashionid].ColorCollect[colorindex];
        }

        public int GetFashionDeadline(int fashionid)
        {
            // Missing entries give 0, which IsHaveFashion also treats as not owned.
            if (m_FashionList.ContainsKey(fashionid) == false || m_FashionList[fashionid] == null)
            {
                return 0;
            }
            return m_FashionList[fashionid].Deadline;
        }

    	public int GetCurFashionId(int nFashionPart)
		{
			// Returning -1 for an out-of-range part matches the value a delete packet writes for
			// an emptied part.
			if(nFashionPart < 0 || nFashionPart >= m_CurFashionId.Count)
			{
				return -1;
			}
			
			return m_CurFashionId[nFashionPart];
		}
		
		public bool GetShowFashion(int nFashionPart)
		{
			if(nFashionPart < 0 || nFashionPart >= m_ShowFashion.Count)
			{
				return false;
			}
			
			return m_ShowFashion[nFashionPart];
		}

        //判断是否有最新时装
        public bool IsHaveNewFashion()
        {
            return m_NewFashionList.Count > 0;
        }

        //判断是否有最新时装部位
        public bool IsHaveNewFashionPart(FashionPart fashionpart)
        {
            // Looks up each new id's table row and compares its part; ids without a row are
            // skipped.
            for (int i = 0; i < m_NewFashionList.Count; i++)
            {
                Tab_FashionData fashiontable = TableManager.GetFashionDataByID(m_NewFashionList[i], 0);
                if (fashiontable == null)
                {
                    continue;
                }
                if (fashiontable.FashionPart == (int) fashionpart)
                {
                    return true;
                }
            }
            return false;
        }

        //是否最新时装id
        public bool IsHaveNewFashionId(int fashionid)
        {
            return m_NewFashionList.Contains(fashionid);
        }

        //删除最新时装id
        public void DelNewFashionId(int fashionid)
        {
            // The pool is notified only when an id is really removed.
            if (m_NewFashionList.Contains(fashionid) == false)
            {
                return ;
            }
            
            m_NewFashionList.Remove(fashionid);

            GameManager.PlayerDataPool.OnNewFashionListChange();
        }
        //获取时装最终视觉id
        public int GetFashionVisualId(int fashionid)
        {
            // Returns -1 when the id has no table row or is not in the dictionary; otherwise it
            // starts from the table's base visual. The base visual is kept when the current color
            // is -1, the color feature is off or the color row is missing. In every other case the
            // color row chosen by the current color index supplies the visual.
            int nVisual = -1;

            Tab_FashionData fashiondata = TableManager.GetFashionDataByID(fashionid, 0);
            if (fashiondata == null)
            {
                return nVisual;
            }

            Fashion fashion = GetFashion(fashionid);
            if (fashion == null)
            {
                return nVisual;
            }

            nVisual = fashiondata.VisualId;

            if (fashion.CurColor == -1)
            {
                return nVisual;
            }


            if (GlobeVar._GameConfig.m_IsOpenFashionColor)
            {
                Tab_FashionColor fashioncolor =
                    TableManager.GetFashionColorByID(fashiondata.GetColorIdbyIndex(fashion.CurColor), 0);
                if (fashioncolor == null)
                {
                    return nVisual;
                }
                nVisual = fashioncolor.VisualId;
            }
            
            return nVisual;


        }

        /// <summary>
        /// Each property returns the internal collection itself, so a caller's changes alter this
        /// object's state directly.
        /// </summary>
        public Dictionary<int, Fashion> FashionList
        {
            get
            {
                return m_FashionList;
            }
        }

        public List<int> CurFashionId
        {
            get
            {
                return m_CurFashionId;
            }
        }

        public List<bool> ShowFashion
        {
            get
            {
                return m_ShowFashion;
            }
        }

        public List<int> NewFashionList
        {
            get
            {
                return m_NewFashionList;
            }
        }
    }
}
