/*
 * Keeps the client's view of multiplier events for each copy scene, rebuilt in full from each
 * GC_ACTIVITYMULTI_SYNC packet. ActivityMultiInfo.HandlePacket turns the packet's parallel lists
 * into one ActivityMulti per scene that has a table row. Each ActivityMulti holds four channels
 * (experience, gold coin, silver coin and item), and each channel has a factor plus a start and
 * end time. GetActivityMultiType checks these channels against server time when it is called, so
 * the same stored data can give a different answer later without a new packet. Callers query
 * ActivityMultiInfo by copy scene ID, and a scene with no entry reads as MultiType.None.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;

namespace Games.ActivityMulti
{
    /// <summary>
    /// 副本多倍活动
    /// </summary>
    public class ActivityMulti
    {
        /// <summary>
        /// Result of GetActivityMultiType: Exp when only the experience channel is live, Drop when
        /// any of the gold, silver or item channels is live, and ExpDrop when both kinds are live.
        /// </summary>
        public enum MultiType
        {
            None     = 0,
            Exp      = 1,
            Drop     = 2,
            ExpDrop  = 3,
        }

        /// <summary>
        /// The defaults here and in CleanUp (factor 0, times -1) leave every channel inactive,
        /// because GetActivityMultiType needs a positive factor and positive start and end times.
        /// </summary>
        private int m_CopySceneId  = -1;
        private float m_ExpFactor  = 0.0f;
        private long m_ExpStartTime = -1;
        private long m_ExpEndTime = -1;

        private float m_GoldCoinFactor = 0.0f;
        private long m_GoldCoinStartTime = -1;
        private long m_GoldCoinEndTime = -1;

        private float m_SilverCoinFactor  = 0.0f;
        private long m_SilverCoinStartTime = -1;
        private long m_SilverCoinEndTime = -1;

        private float m_ItemFactor = 0.0f;
        private long m_ItemStartTime = -1;
        private long m_ItemEndTime = -1;

        public ActivityMulti()
        {
            CleanUp();
        }

        /// <summary>
        /// Resets the object to the inactive state; the constructor calls it, so a new object
        /// reports None until its fields are set.
        /// </summary>
        public void CleanUp()
        {
            m_CopySceneId = -1;

            m_ExpFactor = 0.0f;
            m_ExpStartTime = -1;
            m_ExpEndTime = -1;

            m_GoldCoinFactor = 0.0f;
            m_GoldCoinStartTime = -1;
            m_GoldCoinEndTime = -1;

            m_SilverCoinFactor = 0.0f;
            m_SilverCoinStartTime = -1;
            m_SilverCoinEndTime = -1;

            m_ItemFactor = 0.0f;
            m_ItemStartTime = -1;
            m_ItemEndTime = -1;
        }

        ///<summary>
        /// 获取多倍活动类型
        ///</summary>
        public MultiType GetActivityMultiType()
        {
            // Exp is judged from the experience channel alone, while any one of the three drop
            // channels is enough to set hasMultiDrop.
            bool hasMultiExp  = false;
            bool hasMultiDrop = false;
            // A channel is live when its factor is above zero, both times are positive, and server
            // time lies in the range from start to end, with start included and end excluded. For
            // example, a channel whose converted end time is 20:00 no longer counts at exactly
            // 20:00.
            if (m_ExpFactor > 0.0f
                && m_ExpStartTime > 0
                && m_ExpEndTime > 0
                && Utils.GetServerDateTime() >= Utils.GetNumeralDateTime(m_ExpStartTime)
                && Utils.GetServerDateTime() < Utils.GetNumeralDateTime(m_ExpEndTime))
            {
                hasMultiExp = true;
            }

            if (m_GoldCoinFactor > 0.0f
                && m_GoldCoinStartTime > 0
                && m_GoldCoinEndTime > 0
                && Utils.GetServerDateTime() >= Utils.GetNumeralDateTime(m_GoldCoinStartTime)
                && Utils.GetServerDateTime() < Utils.GetNumeralDateTime(m_GoldCoinEndTime))
            {
                hasMultiDrop = true;
            }

            if (m_SilverCoinFactor > 0.0f
                && m_SilverCoinStartTime > 0
                && m_SilverCoinEndTime > 0
                && Utils.GetServerDateTime() >= Utils.GetNumeralDateTime(m_SilverCoinStartTime)
                && Utils.GetServerDateTime() < Utils.GetNumeralDateTime(m_SilverCoinEndTime))
            {
                hasMultiDrop = true;
            }

            if (m_ItemFactor > 0.0f
                && m_ItemStartTime > 0
                && m_ItemEndTime > 0
                && Utils.GetServerDateTime() >= Utils.GetNumeralDateTime(m_ItemStartTime)
                && Utils.GetServerDateTime() < Utils.GetNumeralDateTime(m_ItemEndTime))
            {
                hasMultiDrop = true;
            }

            // Example: live experience with only silver live gives ExpDrop, and expired experience
            // with item live gives Drop.
            if (hasMultiExp && hasMultiDrop)
            {
                return MultiType.ExpDrop;
            }
            else if (hasMultiExp && !hasMultiDrop)
            {
                return MultiType.Exp;
            }
            else if (!hasMultiExp && hasMultiDrop)
            {
                return MultiType.Drop;
            }
            else
            { 
                return MultiType.None;
            }
        }

        /// <summary>
        /// 多倍参数-副本ID
        /// </summary>
        public int CopySceneId 
        { 
            // Holds the table's CopySceneID, not the packet's scene ID, and
            // ActivityMultiInfo.GetActivityMultiType matches on this value.
            get { return m_CopySceneId; } 
            set { m_CopySceneId = value; } 
        }

        /// <summary>
        /// 多倍参数-EXP系数
        /// </summary>
        public float ExpFactor 
        { 
            get { return m_ExpFactor; } 
            set { m_ExpFactor = value; } 
        }

        /// <summary>
        /// 多倍参数-EXP时间
        /// </summary>
        public long ExpStartTime
        {
            // Times are stored as the packet sends them and are turned into dates by
            // Utils.GetNumeralDateTime only when GetActivityMultiType runs.
            get { return m_ExpStartTime; }
            set { m_ExpStartTime = value; }
        }
        public long ExpEndTime
        {
            get { return m_ExpEndTime; }
            set { m_ExpEndTime = value; }
        }

        /// <summary>
        /// 多倍参数-金币掉落系数
        /// </summary>
        public float GoldCoinFactor
        {
            get { return m_GoldCoinFactor; }
            set { m_GoldCoinFactor = value; }
        }
        public long GoldCoinStartTime
        {
            get { return m_GoldCoinStartTime; }
            set { m_GoldCoinStartTime = value; }
        }
        public long GoldCoinEndTime
        {
            get { return m_GoldCoinEndTime; }
            set { m_GoldCoinEndTime = value; }
        }

        /// <summary>
        /// 多倍参数-银币掉落系数
        /// </summary>
        public float SilverCoinFactor
        {
            get { return m_SilverCoinFactor; }
            set { m_SilverCoinFactor = value; }
        }
        public long SilverCoinStartTime
        {
            get { return m_SilverCoinStartTime; }
            set { m_SilverCoinStartTime = value; }
        }
        public long SilverCoinEndTime
        {
            get { return m_SilverCoinEndTime; }
            set { m_SilverCoinEndTime = value; }
        }

        /// <summary>
        /// 多倍参数-物品掉落系数
        /// </summary>
        public float ItemFactor
        {
            get { return m_ItemFactor; }
            set { m_ItemFactor = value; }
        }
        public long ItemStartTime
        {
            get { return m_ItemStartTime; }
            set { m_ItemStartTime = value; }
        }
        public long ItemEndTime
        {
            get { return m_ItemEndTime; }
            set { m_ItemEndTime = value; }
        }

    }

    /// <summary>
    /// 副本多倍活动信息
    /// </summary>
    public class ActivityMultiInfo
    {
        /// <summary>
        /// HandlePacket rebuilds this list in packet order, leaving out scenes that have no table
        /// row.
        /// </summary>
        private List<ActivityMulti> m_ActivityMultiList  = new List<ActivityMulti>();
        public ActivityMultiInfo()
        {
            CleanUp();
        }

        public void CleanUp()
        {
            m_ActivityMultiList.Clear();
        }

        public void HandlePacket(GC_ACTIVITYMULTI_SYNC pak)
        {
            // Clearing first makes each sync replace the previous set, so an event missing from
            // the new packet disappears.
            m_ActivityMultiList.Clear();
            // SceneId drives the loop, and the other lists are parallel to it by index.
            for (int i=0; i<pak.SceneId.Count; ++i)
            {
                ActivityMulti activityMulti = new ActivityMulti();

                Games.Table.Tab_SceneClass sceneInfo = Games.Table.TableManager.GetSceneClassByID(pak.SceneId[i], 0);
                // A scene ID with no table row is dropped, and the values at the same index in the
                // other lists are skipped with it.
                if (sceneInfo == null)
                    continue;

                activityMulti.CopySceneId = sceneInfo.CopySceneID;
                // Each list is checked against i because it may be shorter than SceneId; a missing
                // value keeps the CleanUp default and leaves that channel inactive. For example,
                // with three scenes and two ExpFactor values, the third scene keeps factor 0 and
                // cannot report Exp.
                if (i < pak.ExpFactor.Count)
                    activityMulti.ExpFactor = pak.ExpFactor[i];
                if (i < pak.ExpStartTime.Count)
                    activityMulti.ExpStartTime = pak.ExpStartTime[i];
                if (i < pak.ExpEndTime.Count)
                    activityMulti.ExpEndTime = pak.ExpEndTime[i];
                
                if (i < pak.GoldCoinFactor.Count)
                    activityMulti.GoldCoinFactor = pak.GoldCoinFactor[i];
                if (i < pak.GoldCoinStartTime.Count)
                    activityMulti.GoldCoinStartTime = pak.GoldCoinStartTime[i];
                if (i < pak.GoldCoinEndTime.Count)
                    activityMulti.GoldCoinEndTime = pak.GoldCoinEndTime[i];

                if (i < pak.SilverCoinFactor.Count)
                    activityMulti.SilverCoinFactor = pak.SilverCoinFactor[i];
                if (i < pak.SilverCoinStartTime.Count)
                    activityMulti.SilverCoinStartTime = pak.SilverCoinStartTime[i];
                if (i < pak.SilverCoinEndTime.Count)
                    activityMulti.SilverCoinEndTime = pak.SilverCoinEndTime[i];

                if (i < pak.ItemFactor.Count)
                    activityMulti.ItemFactor = pak.ItemFactor[i];
                if (i < pak.ItemStartTime.Count)
                    activityMulti.ItemStartTime = pak.ItemStartTime[i];
                if (i < pak.ItemEndTime.Count)
                    activityMulti.ItemEndTime = pak.ItemEndTime[i];

                m_ActivityMultiList.Add(activityMulti);
            }
        }

        /// <summary>
        /// 获取多倍活动类型
        /// </summary>
        /// <param name="nActivityId"></param>
        /// <returns></returns>
        public ActivityMulti.MultiType GetActivityMultiType(int nActivityId)
        {
            // This is a linear search by copy scene ID, and the first match wins if two scenes map
            // to the same copy scene.
            for (int i=0; i<m_ActivityMultiList.Count; ++i)
            {
                if (m_ActivityMultiList[i].CopySceneId == nActivityId)
                {
                    return m_ActivityMultiList[i].GetActivityMultiType();
                }
            }
            // An ID with no entry gives the same result as an entry with nothing live.
            return ActivityMulti.MultiType.None;
        }

        /// <summary>
        /// 所有多倍活动
        /// </summary>
        public List<ActivityMulti> ActivityMultiList 
        {
            // Returns the field itself, so callers see HandlePacket clear and refill this same
            // list.
            get { return m_ActivityMultiList; }
        }
    }
}
