/*
 * Plays a character's animations on a Unity legacy Animation component from rows of the animation
 * table, and keeps optional "Face" and "Hair" sub-animations in step with it. Play looks up the
 * row for an id, swapping the id while the owner is mounted, and checks whether the current clip
 * may be interrupted. If the Animation lacks the clip, Play loads it from the common path or the
 * own path. OnLoadAnimation then sets speed, wrap mode and layer, starts the clip, and handles the
 * sound, start effects and camera rock. Rows flagged IsCallEnd go into a watch list that Update
 * polls, firing finish listeners, chaining NextAnimId or counting loops. InitAnimInfo must run
 * first, since every play and stop path returns early while the main Animation is null.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

namespace Games.Animation_Modle
{
    /// <summary>
    /// InitAnimInfo looks up the owner Obj_Char and the EffectLogic on this component's own
    /// GameObject, while the animated Animation may sit on a different object passed in.
    /// </summary>
    public class AnimationLogic : MonoBehaviour
    {
        /// <summary>
        /// TYPE_PLAY starts a sub-animation clip at once with Play, and TYPE_CROSSFADE blends into
        /// it over the given transit time.
        /// </summary>
        public enum SUBANIMPLAYTYPE
        {
            TYPE_PLAY,
            TYPE_CROSSFADE,
        };

        #region public member data

        /// <summary>
        /// bStop is true when the animation ended through Stop, and false when polling found that a
        /// watched non-looping clip stopped playing.
        /// </summary>
        public delegate void DelAnimFinish(int nAnimId, bool bStop);
        /// <summary>
        /// Fires once per registration, and only for the animation id given to
        /// ListenAnimFinish_FirstTime.
        /// </summary>
        public delegate void DelAnimFirstTimeFinish();
       
       

        #endregion

        #region protected member data
        
        /// <summary>
        /// Taken from the object passed to InitAnimInfo; while it is null, Play, Stop and the
        /// polling all return early.
        /// </summary>
        private Animation m_animation = null;

        /// <summary>
        /// May be null; it drives the mount id swap, the death check before chaining, the sound
        /// position, camera rock, and whether Update runs the enable check.
        /// </summary>
        private Games.LogicObj.Obj_Char m_AnimOwnerObjChar = null;

        /// <summary>
        /// The state and the row of the last animation OnLoadAnimation started. Stop does not clear
        /// them, so CheckCanPlayAnimation and CheckForResetEnable still see the previous row.
        /// </summary>
        private AnimationState m_curAnimState = null;
        private Tab_Animation m_curAnimTableInfo = null;

        /// <summary>
        /// Folder prefixes for loading missing clips; Play tries the common one first and falls
        /// back to the own one.
        /// </summary>
        private string m_commonAnimResFilePath = string.Empty;
        private string m_animResFilePath = string.Empty;

        #endregion
        
        #region protected data

        /// <summary>
        /// Time.time when a looping row with LoopTime &gt; 0 started; 0 turns loop counting off.
        /// </summary>
        private float m_fLastLoopTime = 0.0f;
        /// <summary>
        /// Number of whole cycles counted so far for the current looping row.
        /// </summary>
        private int m_nLoopTimes = 0;
        /// <summary>
        /// One-shot flag that the next OnLoadAnimation uses and resets, to start with Play instead
        /// of CrossFade.
        /// </summary>
        private bool m_bPlayRightNow = false;
        /// <summary>
        /// Ids whose end is polled each frame. OnLoadAnimation clears the list before adding, so it
        /// holds at most one id.
        /// </summary>
        private List<int> m_NeedCheckEndCallBackList = new List<int>();

        /// <summary>
        /// Sound started by the previous animation, kept so the next animation can stop it; -1
        /// means none is tracked.
        /// </summary>
        private int m_nLastAnimSoundId = -1;

        /// <summary>
        /// Null disables all start, end and stop effect handling.
        /// </summary>
        private EffectLogic m_effectLogic = null;

        /// <summary>
        /// The methods that drive the main animation touch only the "Face" and "Hair" entries;
        /// other keys are reached only through the public per-name methods.
        /// </summary>
        private Dictionary<string, Animation> m_SubAnimationDic = new Dictionary<string, Animation>();

        /// <summary>
        /// A single persistent listener; each ListenAnimFinish call replaces it.
        /// </summary>
        DelAnimFinish m_delAnimFinish = null;
        DelAnimFirstTimeFinish m_delAnimFinish_FirstTime = null;
        private int m_ListenAnimFinish_FirstTimeID = -1;

        #endregion

        /// <summary>
        /// Ids collected during polling and removed from the watch list only after the loop, so the
        /// list is not changed by this step while it is being indexed.
        /// </summary>
        LinkedList<int> m_NeedRemoveAnim = new LinkedList<int>();
        /// <summary>
        /// The combined active state seen last by CheckForResetEnable; a change between frames
        /// triggers a restart.
        /// </summary>
        bool m_bAnimEnable = false;


        #region public rountin functions

        public Animation Animation
        {
            get { return m_animation; }
        }

        public string CommonAnimResFilePath
        {
            get { return m_commonAnimResFilePath; }
            set { m_commonAnimResFilePath = value; }
        }

        public string AnimResFilePath
        {
            get { return m_animResFilePath; }
            set { m_animResFilePath = value; }
        }

        public Tab_Animation CurAnimTableInfo
        {
            get { return m_curAnimTableInfo; }
            set { m_curAnimTableInfo = value; }
        }

        /// <summary>
        /// Replaces any earlier one-shot listener. The delegate is cleared after it fires, but the
        /// id stays until the next registration.
        /// </summary>
        public void ListenAnimFinish_FirstTime(int animID, DelAnimFirstTimeFinish delFinish)
        {
            m_delAnimFinish_FirstTime = delFinish;
            m_ListenAnimFinish_FirstTimeID = animID;
        }

        /// <summary>
        /// Passing null removes the persistent listener.
        /// </summary>
        public void ListenAnimFinish(DelAnimFinish delFinish)
        {
            m_delAnimFinish = delFinish;
        }


        public void SetPlayRightNow(bool bRightNow)
        {
            m_bPlayRightNow = bRightNow;

        }

        /// <summary>
        /// Resets per-model state and takes the new paths, but returns without change when animObj
        /// is null. Clip caching is left to Play.
        /// </summary>
        public void InitAnimInfo(GameObject animObj, string strCommonAnimPath, string strAnimPath)
        {
            if (null == animObj) return;
            m_commonAnimResFilePath = strCommonAnimPath;
            m_animResFilePath = strAnimPath;

            m_animation = animObj.GetComponent<Animation>();
            m_AnimOwnerObjChar = gameObject.GetComponent<Games.LogicObj.Obj_Char>();
            m_effectLogic = this.gameObject.GetComponent<EffectLogic>();

            m_NeedCheckEndCallBackList.Clear();

            m_nLastAnimSoundId = -1;

            m_fLastLoopTime = 0.0f;
            m_nLoopTimes = 0;

            if (null == m_animation) return;

            // Clips on Face or Hair that share a name with a state on the new main Animation are
            // removed. AddSubAnimationClip then adds them again from the main clip the next time
            // that name plays.
            foreach (string name in m_SubAnimationDic.Keys)
            {
                if (!name.Equals("Face") && !name.Equals("Hair")) continue;

                Animation subAnimation = m_SubAnimationDic[name];
                if (null != subAnimation)
                {
                    foreach (AnimationState item in m_animation)
                    {
                        AnimationClip clip = subAnimation.GetClip(item.name);
                        if (clip != null)
                        {
                            subAnimation.RemoveClip(clip);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces an existing entry with the same key, so a second add for a part does not throw.
        /// </summary>
        public void AddSubAnimation(string keyName, Animation _animation)
        {
            if (m_SubAnimationDic.ContainsKey(keyName))
                m_SubAnimationDic.Remove(keyName);
            m_SubAnimationDic.Add(keyName, _animation);
        }

        public void RemoveSubAnimation(string keyName)
        {
            if(m_SubAnimationDic.ContainsKey(keyName))
            {
                m_SubAnimationDic.Remove(keyName);
            }
        }

        /// <summary>
        /// Handles each watched id in one of two ways. A non-looping clip that is no longer playing
        /// gets Finish and is queued for removal. A looping row counts cycles, and after LoopTime
        /// cycles it is stopped and LoopOverAnimId is played.
        /// </summary>
        protected void CheckForNeedCallBack()
        {
            if (null == m_animation) return;

            if (null == m_NeedCheckEndCallBackList || m_NeedCheckEndCallBackList.Count <= 0) return;
            if (null == m_curAnimTableInfo) return;

            m_NeedRemoveAnim.Clear();

            for (int i = 0; i < m_NeedCheckEndCallBackList.Count;++i )
            {
                int tabeId = m_NeedCheckEndCallBackList[i];
                Tab_Animation curRunAnimInfo = TableManager.GetAnimationByID(tabeId, 0);
                if (curRunAnimInfo == null) continue;


                // The clip name is checked on the main Animation only; the sub-animations do not
                // decide when an animation ends.
                if (curRunAnimInfo.WrapMode != (int)WrapMode.Loop && !m_animation.IsPlaying(curRunAnimInfo.AinmName))
                {
                    Finish(curRunAnimInfo.AnimID);
                    m_NeedRemoveAnim.AddFirst(curRunAnimInfo.AnimID);
                }
                else if (curRunAnimInfo.WrapMode == (int)WrapMode.Loop && m_fLastLoopTime > 0.0f)
                {
                    if (curRunAnimInfo.Speed != 0.0f && m_animation[curRunAnimInfo.AinmName] != null)
                    {
                        // One cycle lasts the clip length divided by the speed of the current row.
                        // For example, length 2 s at speed 1 gives 2 s per cycle.
                        float fTimeInterval = m_animation[curRunAnimInfo.AinmName].length / m_curAnimTableInfo.Speed;
                        // The counter advances when the time elapsed passes the next cycle
                        // boundary, at most once per frame. With a start at t=10 and 2 s cycles,
                        // it reaches 1 at t≥12 and 2 at t≥14.
                        if (Time.time - m_fLastLoopTime >= (m_nLoopTimes + 1) * fTimeInterval)
                        {
                            ++m_nLoopTimes;
                        }
                    }

                    if (m_nLoopTimes >= curRunAnimInfo.LoopTime)
                    {
                        // Stop fires the finish listeners with bStop true and removes the current
                        // id from the watch list, which ends this loop early.
                        Stop();
                        m_nLoopTimes = 0;
                        m_fLastLoopTime = 0.0f;

                        if (m_curAnimTableInfo.LoopOverAnimId != -1)
                        {
                            Play(m_curAnimTableInfo.LoopOverAnimId);
                        }
                    }
                }
            }

            // Removal happens here and not inside the loop, and only for ids still in the list,
            // since a chained Play may already have replaced them.
            if (null != m_NeedRemoveAnim && m_NeedRemoveAnim.Count > 0)
            {
                foreach (int iterId in m_NeedRemoveAnim)
                {
                    if (m_NeedCheckEndCallBackList.Contains(iterId))
                        m_NeedCheckEndCallBackList.Remove(iterId);
                }
            }
        }

        /// <summary>
        /// Polls the watch list every frame. The enable check runs when there is no owner, or when
        /// the owner is not an NPC.
        /// </summary>
        void Update()
        {
            if (m_NeedCheckEndCallBackList != null && m_NeedCheckEndCallBackList.Count > 0)
            {
                CheckForNeedCallBack();
            }

            if (m_AnimOwnerObjChar == null || ( m_AnimOwnerObjChar != null && !m_AnimOwnerObjChar.IsNpc()))
                CheckForResetEnable();
        }

        /// <summary>
        /// Refuses a new animation in two cases: the current clip is still playing, cannot be
        /// broken, and has more time left than the new row's TransitTime; or the same animation id
        /// is already playing.
        /// </summary>
        private bool CheckCanPlayAnimation(Tab_Animation _needPlayAinmTableInfo)
        {
            if (null == _needPlayAinmTableInfo) return false;

            if (null == m_animation) return false;

            //判断挥剑当前播放状态，目前设置为如果当前状态时间超过合法时间，则直接设为播放完成
            float stateTime = 9999f;
            // Remaining time is measured only for a non-looping current row with no next id.
            // Otherwise it stays 9999, so an unbreakable loop or chain blocks any play while its
            // clip runs.
            if (null != m_curAnimState && null != m_curAnimTableInfo && m_curAnimTableInfo.WrapMode != (int)WrapMode.Loop && m_curAnimTableInfo.NextAnimId == -1)
            {
                stateTime = m_curAnimState.length - m_curAnimState.time;
            }

            // 在动作无法被打断的情况下，只有播放时间已经到达 transitTime 时才表示动作播放完成(需要将 transitTime 应用在动作切换到不会被打断的普攻或者受击上)
            if (null != m_curAnimTableInfo && m_animation.IsPlaying(m_curAnimTableInfo.AinmName) && !m_curAnimTableInfo.IsCanBreak && stateTime > _needPlayAinmTableInfo.TransitTime)
            {
                return false;
            }
            // 在原来动作没有播完的情况下，如果是播放相同动作，也不处理
            else if (m_animation.IsPlaying(_needPlayAinmTableInfo.AinmName))
            {
                // A missing Face or Hair entry counts as playing, so a model without sub-parts is
                // judged by the main Animation alone.
                if (!m_SubAnimationDic.ContainsKey("Face") || m_SubAnimationDic["Face"].IsPlaying(_needPlayAinmTableInfo.AinmName))
                {
                    if (!m_SubAnimationDic.ContainsKey("Hair") || m_SubAnimationDic["Hair"].IsPlaying(_needPlayAinmTableInfo.AinmName))
                    {
                        // A clip name that is playing under a different animation id is allowed
                        // through, which lets another row restart the same clip with its own
                        // settings.
                        if(null != m_curAnimTableInfo && m_curAnimTableInfo.AnimID == _needPlayAinmTableInfo.AnimID)
                        { return false; }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false when the row, the Animation, the play check or the clip load fails. It
        /// returns true once a clip has been found, even when the resource is not an AnimationClip
        /// and is only logged.
        /// </summary>
        public bool Play(int nAnimId)
        {
            if (null != m_AnimOwnerObjChar && m_AnimOwnerObjChar.IsOnMount())
            {
                // The swap happens before the table lookup, so the mounted id's row, clip and
                // settings are the ones used.
                nAnimId = m_AnimOwnerObjChar.SwitchMountAnimId(nAnimId);
            }

            Tab_Animation needPlayAinmTableInfo = TableManager.GetAnimationByID(nAnimId, 0);

            if (null == needPlayAinmTableInfo) return false;
            if (null == m_animation) return false;

            if (!CheckCanPlayAnimation(needPlayAinmTableInfo))
            {
                return false;
            }

            // A clip that is not on the Animation yet is loaded by path. For common path "C", own
            // path "P" and name "Run", "C/Run" is tried first, then "P/Run".
            if (null == m_animation[needPlayAinmTableInfo.AinmName])
            {
                if (needPlayAinmTableInfo.AinmName.Length <= 0) return false;

                // With both paths empty there is nowhere to load from, so the request fails.
                if (m_commonAnimResFilePath.Length <= 0 && m_animResFilePath.Length <= 0)
                    return false;

                string AnimFileName = string.Empty;
                Object curObject = null;
                if (m_commonAnimResFilePath.Length > 0)
                {
                    AnimFileName = m_commonAnimResFilePath + "/" + needPlayAinmTableInfo.AinmName;
                    curObject = AssetManager.LoadResource(AnimFileName);
                }

                if (null == curObject)
                {
                    AnimFileName = m_animResFilePath + "/" + needPlayAinmTableInfo.AinmName;
                    curObject = AssetManager.LoadResource(AnimFileName);

                    if (null == curObject)
                    {
                        return false;
                    }
                }

                AnimationClip clip = curObject as AnimationClip;
                if (null != clip)
                {
                    OnLoadAnimation(needPlayAinmTableInfo, clip);
                }
                else
                {
                    LogModule.DebugLog("animation load Failed!!!!!");
                }
            }
            else
            {
                // A clip that is already cached is reused, but OnLoadAnimation still applies the
                // row again and restarts it from time 0.
                OnLoadAnimation(needPlayAinmTableInfo, m_animation.GetClip(needPlayAinmTableInfo.AinmName));
            }

            return true;
        }

        /// <summary>
        /// bReload is true only when the main Animation lacked the clip. It makes Face and Hair
        /// swap any same-named clip for this one, so all three play the same asset.
        /// </summary>
        private void OnLoadAnimation(Tab_Animation _needPlayAinmTableInfo, AnimationClip curAnimClip)
        {
            if (null == _needPlayAinmTableInfo) return;

            if (null == curAnimClip)
            {
                LogModule.DebugLog("LoadAnimation Failed, ResName:" + _needPlayAinmTableInfo.AinmName);
                return;
            }

            bool bReload = false;
            if (null == m_animation[_needPlayAinmTableInfo.AinmName])
            {
                bReload = true;
                m_animation.AddClip(curAnimClip, _needPlayAinmTableInfo.AinmName);
            }
            // The first clip named "Stand" becomes the default clip when none is set.
            if (null == m_animation.clip && curAnimClip.name == "Stand")
            {
                m_animation.clip = curAnimClip;
            }
            AddSubAnimationClip("Face", curAnimClip, _needPlayAinmTableInfo.AinmName,bReload);
            AddSubAnimationClip("Hair", curAnimClip, _needPlayAinmTableInfo.AinmName,bReload);


            // Checked again after AddClip, because the state must exist before it can be set up
            // below.
            if (null == m_animation[_needPlayAinmTableInfo.AinmName])
            {
                LogModule.ErrorLog("animation is null " + _needPlayAinmTableInfo.AinmName);
                return;
            }

            m_curAnimTableInfo = _needPlayAinmTableInfo as Tab_Animation;

            // Loop counting starts only for looping rows with a positive LoopTime; other rows keep
            // the earlier counters.
            if (m_curAnimTableInfo.WrapMode == (int)WrapMode.Loop && m_curAnimTableInfo.LoopTime > 0)
            {
                m_fLastLoopTime = Time.time;
                m_nLoopTimes = 0;
            }

            // Setting time to 0 makes a replay of the same clip start from the beginning instead
            // of going on.
            m_curAnimState = m_animation[m_curAnimTableInfo.AinmName];
            m_curAnimState.speed = m_curAnimTableInfo.Speed;
            m_curAnimState.wrapMode = (WrapMode)m_curAnimTableInfo.WrapMode;
            m_curAnimState.layer = m_curAnimTableInfo.Layer;
            m_curAnimState.time = 0f;

            Animation FaceAnimation = GetSubAnimation("Face");
            if (null != FaceAnimation)
            {
                // The state is read by name with no null check. AddSubAnimationClip above put it
                // there whenever the Face entry exists.
                AnimationState tempAnimationState = FaceAnimation[m_curAnimTableInfo.AinmName];
                tempAnimationState.speed = m_curAnimTableInfo.Speed;
                tempAnimationState.wrapMode = (WrapMode)m_curAnimTableInfo.WrapMode;
                tempAnimationState.layer = m_curAnimTableInfo.Layer;
                tempAnimationState.time = 0f;
            }

            Animation HairAnimation = GetSubAnimation("Hair");
            if (null != HairAnimation)
            {
                AnimationState tempAnimationState = HairAnimation[m_curAnimTableInfo.AinmName];
                tempAnimationState.speed = m_curAnimTableInfo.Speed;
                tempAnimationState.wrapMode = (WrapMode)m_curAnimTableInfo.WrapMode;
                tempAnimationState.layer = m_curAnimTableInfo.Layer;
                tempAnimationState.time = 0f;
            }

            bool bCallEnd = m_curAnimTableInfo.IsCallEnd;

            float transitTime = 0.0f;

            // A transit time as long as or longer than the clip gives an instant switch. For
            // example, length 0.5 with TransitTime 0.8 gives 0, and length 2 with TransitTime 0.3
            // gives 0.3; a negative value is clamped to 0.
            if (m_curAnimState.length <= m_curAnimTableInfo.TransitTime)
            {
                transitTime = 0.0f;
            }
            else
            {
                transitTime = m_curAnimTableInfo.TransitTime;
            }
            if (transitTime <= 0f)
                transitTime = 0f;
            if (m_bPlayRightNow)
            {
                // The flag is reset before playing, so only this one start skips the cross-fade.
                // The 0.2 passed to the sub-animations has no effect in TYPE_PLAY mode.
                m_bPlayRightNow = false;
                m_animation.Play(m_curAnimTableInfo.AinmName, PlayMode.StopAll);
                PlaySubAnimation("Face", m_curAnimTableInfo.AinmName, 0.2f, SUBANIMPLAYTYPE.TYPE_PLAY);
                PlaySubAnimation("Hair", m_curAnimTableInfo.AinmName, 0.2f, SUBANIMPLAYTYPE.TYPE_PLAY);
            }
            else
            {
                m_animation.CrossFade(m_curAnimTableInfo.AinmName, transitTime, PlayMode.StopAll);
                PlaySubAnimation("Face", m_curAnimTableInfo.AinmName, transitTime, SUBANIMPLAYTYPE.TYPE_CROSSFADE);
                PlaySubAnimation("Hair", m_curAnimTableInfo.AinmName, transitTime, SUBANIMPLAYTYPE.TYPE_CROSSFADE);
            }

            // 停掉上一个动作播放的声音
            if (m_nLastAnimSoundId >= 0 && null != TableManager.GetSoundsByID(m_nLastAnimSoundId, 0) && m_curAnimTableInfo.SoundID >= 0 && null != GameManager.SoundManager)
            {
                GameManager.SoundManager.StopSoundEffect(m_nLastAnimSoundId);
                m_nLastAnimSoundId = -1;
            }
            else if (m_nLastAnimSoundId == 105 && null != GameManager.SoundManager)
            {
                GameManager.SoundManager.StopSoundEffect(m_nLastAnimSoundId);
                m_nLastAnimSoundId = -1;
            }


            // 播放新动作的声音
            if (m_curAnimTableInfo.SoundID >= 0 && null != GameManager.SoundManager)
            {
                bool bSkipSound = false;
                // Sound 105 plays only for a main-player owner. For any other owner it is skipped,
                // and m_nLastAnimSoundId keeps its earlier value.
                if (m_curAnimTableInfo.SoundID == 105)
                {
                    if (m_AnimOwnerObjChar == null || m_AnimOwnerObjChar.ObjType != Games.GlobeDefine.OBJ_TYPE.OBJ_MAIN_PLAYER)
                    {
                        bSkipSound = true;
                    }
                }

                if (!bSkipSound)
                {
                    m_nLastAnimSoundId = m_curAnimTableInfo.SoundID;
                    if (null != m_AnimOwnerObjChar)
                    {
                        // Sounds with an owner play at the owner's position and are tagged with
                        // its object type; without an owner they play as a plain effect.
                        SoundManager.PlaySoundAtPosForSkill(m_AnimOwnerObjChar.ObjType, m_nLastAnimSoundId, m_AnimOwnerObjChar.Position);
                    }
                    else
                    {
                        GameManager.SoundManager.PlaySoundEffect(m_nLastAnimSoundId);
                    }
                }
            }

            // 判断并播放动作的开始特效。
            if (null != m_effectLogic)
            {
                // Every start-effect slot is walked, and -1 marks an empty slot. The effect is
                // flagged with the row's IsSkillAnim.
                for (int i = 0; i < m_curAnimTableInfo.getStartEffectCount(); i++)
                {
                    int startEffect = m_curAnimTableInfo.GetStartEffectbyIndex(i);
                    if (startEffect != -1)
                    {
                        m_effectLogic.PlayEffect(startEffect, null ,null, null, m_curAnimTableInfo.IsSkillAnim);
                    }
                }
            }
            // 播放镜头震动
            PlayCameraRock();


            // Only IsCallEnd rows are watched. Clearing the list first means an earlier watched
            // animation that this one interrupts never gets its Finish from polling.
            if (bCallEnd)
            {
                m_NeedCheckEndCallBackList.Clear();
                m_NeedCheckEndCallBackList.Add(m_curAnimTableInfo.AnimID);
            }

        }

        /// <summary>
        /// Finish动作播放
        /// </summary>
        /// <param name="nAnimId"></param>
        private void Finish(int nAnimId)
        {
            // 停止指定动作的特效播放
            FinishAnimEffect(nAnimId);


            // 通知回调函数动作播放完毕。
            CallFinishDelegate(nAnimId, false);
           

            // Finish stops the effects and notifies listeners with bStop false before chaining.
            // Chaining is skipped when the owner is dead.
            Tab_Animation finishedAnimInfo = TableManager.GetAnimationByID(nAnimId, 0);
            if (null != finishedAnimInfo && finishedAnimInfo.NextAnimId != -1)
            {
                if (null != m_AnimOwnerObjChar && m_AnimOwnerObjChar.IsDie())
                {
                    return;
                }
                else
                {
                    if (null != m_animation && m_animation.isPlaying)
                    {
                        // Stopping first leaves nothing playing, so CheckCanPlayAnimation sees no
                        // unbreakable or matching clip and the next animation can start.
                        m_animation.Stop();
                    }

                    Play(finishedAnimInfo.NextAnimId);
                }
            }
        }

        /// <summary>
        /// 停止当前动作播放
        /// </summary>
        public void Stop()
        {
            // With no current row, everything on the main Animation and on both sub-animations is
            // stopped, and no listeners are called.
            if (null == m_curAnimTableInfo)
            {
                if (null != m_animation)
                {
                    m_animation.Stop();
                }
                StopSubAnimation("Face", string.Empty);
                StopSubAnimation("Hair", string.Empty);
                return;
            }

            if (null != m_animation)
            {
                // For animation ids 23 and 57, Stop returns right away: the clip keeps running,
                // stays watched, and no listener is called.
                if (m_curAnimTableInfo.AnimID == 23 || m_curAnimTableInfo.AnimID == 57)
                {
                    return;
                }

                // Unwatching it keeps the later polling from also calling Finish on a clip that
                // Stop already handled.
                if (m_NeedCheckEndCallBackList.Contains(m_curAnimTableInfo.AnimID))
                {
                    m_NeedCheckEndCallBackList.Remove(m_curAnimTableInfo.AnimID);
                }

                // 停止当前动作特效播放
                StopAnimEffect();

                // 通知回调函数动作播放完毕。
                CallFinishDelegate(m_curAnimTableInfo.AnimID, true);


                if (m_curAnimTableInfo.WrapMode == (int)WrapMode.Loop)
                {
                    m_fLastLoopTime = 0.0f;
                    m_nLoopTimes = 0;
                }

                // 判断是否有镜头震动，如果有，停掉
                StopSkillCameraRock(m_curAnimTableInfo.CameraRockID);
                
                // Only the current clip is stopped by name; other clips on the Animation keep
                // running.
                m_animation.Stop(m_curAnimTableInfo.AinmName);
                StopSubAnimation("Face", m_curAnimTableInfo.AinmName);
                StopSubAnimation("Hair", m_curAnimTableInfo.AinmName);
            }
        }


        /// <summary>
        /// 动作播放特效停止
        /// </summary>
        /// <param name="finishedAnimID">指定动作ID</param>
        public void FinishAnimEffect(int finishedAnimID)
        {
            if (null == m_effectLogic) 
                return;

            // Start effects not marked to end by themselves are stopped here, and then the row's
            // EndEffect is played. StopAnimEffect does the opposite and stops EndEffect.
            Tab_Animation finishedAnimInfo = TableManager.GetAnimationByID(finishedAnimID, 0);
            if (null == finishedAnimInfo)
            {
                LogModule.WarningLog("cur animation id is not exit " + finishedAnimID);
                return;
            }

            for (int i = 0; i < finishedAnimInfo.getStartEffectCount(); i++)
            {
                int startEffect = finishedAnimInfo.GetStartEffectbyIndex(i);
                if (startEffect != -1 && !finishedAnimInfo.GetIsStartEffectAutoEndbyIndex(i))
                {
                    m_effectLogic.StopEffect(startEffect, true);
                }
            }

            if (finishedAnimInfo.EndEffect >= 0)
            {
                m_effectLogic.PlayEffect(finishedAnimInfo.EndEffect, null ,null, null, false);
            }
        }

        /// <summary>
        /// 当前动作播放特效结束
        /// </summary>
        public void StopAnimEffect() 
        {
            if (null == m_effectLogic)
                return;

            if (null == m_curAnimTableInfo)
                return;

            // Unlike FinishAnimEffect, every start effect is stopped here whatever its auto-end
            // flag.
            for (int i = 0; i < m_curAnimTableInfo.getStartEffectCount(); ++i)
            {
                int startEffect = m_curAnimTableInfo.GetStartEffectbyIndex(i);
                if (startEffect != -1)
                {
                    m_effectLogic.StopEffect(startEffect, true);
                }
            }

            if (m_curAnimTableInfo.EndEffect != -1)
            {

                m_effectLogic.StopEffect(m_curAnimTableInfo.EndEffect,true);
            }
        }

        private void CallFinishDelegate_FirstTime(int id)
        {
            // Only the registered id triggers it. The delegate is cleared before the call, so a
            // listener that registers again from inside the callback is kept.
            if (id != m_ListenAnimFinish_FirstTimeID)
                return;
            DelAnimFirstTimeFinish tempFirstTime = m_delAnimFinish_FirstTime;
            m_delAnimFinish_FirstTime = null;
            if (tempFirstTime != null)
                tempFirstTime();
        }

        private void CallFinishDelegate(int id, bool bStop)
        {
            // The one-shot listener runs before the persistent one for the same finish.
            CallFinishDelegate_FirstTime(id);

            if (m_delAnimFinish != null)
            {
                m_delAnimFinish(id, bStop);
            }
        }

        /// <summary>
        /// 动作播放镜头震动
        /// </summary>
        private void PlayCameraRock()
        {
            // Shake is limited to main-player and NPC owners and is skipped in either power-saving
            // mode or when skill effects are turned off.
            if (m_AnimOwnerObjChar == null)
                return;

            if (!m_AnimOwnerObjChar.IsMainPlayer() && !m_AnimOwnerObjChar.IsNpc()) 
                return;

            if (null == m_curAnimTableInfo)
                return;

            if (Display.bSafePowerMode)
                return;

            if (PlayerPreferenceData.SafePowerMode)
                return;

            if (!PlayerPreferenceData.SystemSkillEffectEnable)
                return;

            if (m_curAnimTableInfo.CameraRockRate <= 0 || m_curAnimTableInfo.CameraRockID == -1)
                return;
            

            // The roll is an integer from 0 to 99. A rate of 30 shakes on 30 of the 100 values,
            // and any rate of 100 or more shakes every time.
            int nRockRate = Random.Range(0, 100);
            if (nRockRate < m_curAnimTableInfo.CameraRockRate && ObjManager.MainPlayer != null && ObjManager.MainPlayer.CameraController != null)
            {
                ObjManager.MainPlayer.CameraController.PlayCameraRock(m_curAnimTableInfo.CameraRockID);
            }
        }

        /// <summary>
        /// 停止镜头震动
        /// </summary>
        /// <param name="nRockId"></param>
        public void StopSkillCameraRock(int nRockId)
        {
            // -1 means the row has no camera rock. Clearing happens only while the camera is
            // rocking.
            if (nRockId == -1)
                return;

            if (m_AnimOwnerObjChar == null)
                return;

            if (!m_AnimOwnerObjChar.IsMainPlayer() && !m_AnimOwnerObjChar.IsNpc()) 
                return;

            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.CameraController != null && ObjManager.MainPlayer.CameraController.IsCameraPlayRock())
            {
                ObjManager.MainPlayer.CameraController.CleanUpRockInfoById(nRockId);
            }
        }
       
        public void AddSubAnimationClip(string subAnimationName, AnimationClip _clip, string _clipName, bool bReload)
        {
            // Nothing happens when the part is absent, its Animation is null, or the clip is null.
            if (m_SubAnimationDic.ContainsKey(subAnimationName) && m_SubAnimationDic[subAnimationName] != null && _clip != null)
            {
                Animation subAnimation = m_SubAnimationDic[subAnimationName];
                // A missing clip is always added; an existing one is replaced only when the main
                // Animation also had just loaded it.
                if (subAnimation[_clipName] == null)
                {
                    subAnimation.AddClip(_clip, _clipName);
                }
                else if (bReload)
                {
                    subAnimation.RemoveClip(_clipName);
                    subAnimation.AddClip(_clip, _clipName);
                }

                if (subAnimation.clip == null && _clip.name == "Stand")
                {
                    subAnimation.clip = _clip;
                }
            }
        }

        /// <summary>
        /// 动作播放
        /// </summary>
        /// <param name="subAnimationName"></param>
        /// <param name="AnimName"></param>

        public void PlaySubAnimation(string subAnimationName, string AnimName, float _animTransitTime = 0.2f, SUBANIMPLAYTYPE PlayType = SUBANIMPLAYTYPE.TYPE_CROSSFADE)
        {
            // Does nothing when the part is absent or lacks the clip, so callers can pass any name
            // safely.
            if (m_SubAnimationDic.ContainsKey(subAnimationName) && m_SubAnimationDic[subAnimationName] != null)
            {
                Animation subAnimation = m_SubAnimationDic[subAnimationName];
                if (subAnimation.GetClip(AnimName) != null)
                {
                    if (PlayType == SUBANIMPLAYTYPE.TYPE_CROSSFADE)
                    {
                        subAnimation.CrossFade(AnimName, _animTransitTime, PlayMode.StopAll);
                    }
                    else
                    {
                        subAnimation.Play(AnimName, PlayMode.StopAll);
                    }
                }
            }
        }

        /// <summary>
        /// 按顺序播放动作
        /// </summary>
        /// <param name="subAnimationName"></param>
        /// <param name="AnimName"></param>
        public void PlaySubAnimationQueued(string subAnimationName, string AnimName)
        {
            if (m_SubAnimationDic.ContainsKey(subAnimationName) && m_SubAnimationDic[subAnimationName] != null)
            {
                Animation subAnimation = m_SubAnimationDic[subAnimationName];
                if (subAnimation.GetClip(AnimName) != null)
                {
                    // With CompleteOthers the clip starts only after the other clips on that part
                    // finish.
                    subAnimation.PlayQueued(AnimName, QueueMode.CompleteOthers);
                }
            }
        }

        /// <summary>
        /// 停止动作播放
        /// </summary>
        /// <param name="subAnimationName"></param>
        /// <param name="AnimName"></param>
        public void StopSubAnimation(string subAnimationName, string AnimName)
        {
            if (m_SubAnimationDic.ContainsKey(subAnimationName) && m_SubAnimationDic[subAnimationName] != null)
            {
                Animation subAnimation = m_SubAnimationDic[subAnimationName];
                // An empty name stops every clip on the part; a named clip is stopped only if the
                // part has it.
                if (AnimName == string.Empty)
                {
                    subAnimation.Stop();
                }
                else
                {
                    if (subAnimation.GetClip(AnimName) != null)
                    {
                        subAnimation.Stop(AnimName);
                    }
                }
            }
        }

        public Animation GetSubAnimation(string subAnimationName)
        {
            // Returns null both for an unknown key and for a key stored with null.
            if (m_SubAnimationDic.ContainsKey(subAnimationName) && m_SubAnimationDic[subAnimationName] != null)
                return m_SubAnimationDic[subAnimationName];
            else
                return null;
        }

        public bool IsHasSubAnimationClip(string subAnimationName, string _clipName)
        {
            // A part that is absent or null counts as having the clip, so only an existing part
            // that lacks it returns false.
            if (!m_SubAnimationDic.ContainsKey(subAnimationName))
                return true;
            if (m_SubAnimationDic[subAnimationName] == null)
                return true;

            Animation subAnimation = m_SubAnimationDic[subAnimationName];
            if (subAnimation[_clipName] == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Combines activeInHierarchy of the main object and any present sub-parts. When that
        /// differs from the last value, it switches the components off and back on, records the
        /// value, and on activation restarts the current row with Stop then Play.
        /// </summary>
        private void CheckForResetEnable()
        {
            bool bEnable = false;
            if (m_animation != null)
            {
                bEnable = m_animation.gameObject.activeInHierarchy;
                if (m_SubAnimationDic.ContainsKey("Face") && m_SubAnimationDic["Face"] != null)
                {
                    bEnable &= m_SubAnimationDic["Face"].gameObject.activeInHierarchy;
                }
                if (m_SubAnimationDic.ContainsKey("Hair") && m_SubAnimationDic["Hair"] != null)
                {
                    bEnable &= m_SubAnimationDic["Hair"].gameObject.activeInHierarchy;
                }
            }
            if (bEnable != m_bAnimEnable)
            {
                ResetEnable(false);
                ResetEnable(true);
                m_bAnimEnable = bEnable;

                if (bEnable && null != m_curAnimTableInfo)
                {
                    Stop();
                    Play(m_curAnimTableInfo.AnimID);
                }
            }
        }
        //解决动作队列错乱问题：不同频率播放两个个动作会导致顺序错误，要先清空
        void OnDisable() 
        {
            // Clearing the flag makes the next active Update see a change, so the current
            // animation restarts cleanly.
            m_bAnimEnable = false;
            ResetEnable(false);
        }

        /// <summary>
        /// Sets enabled on the main Animation and on whichever of Face and Hair exist.
        /// </summary>
        public void ResetEnable(bool bEnable)
        {
            if (m_animation != null)
            {
                m_animation.enabled = bEnable;
            }
            if (m_SubAnimationDic.ContainsKey("Face") && m_SubAnimationDic["Face"] != null)
            {
                m_SubAnimationDic["Face"].enabled = bEnable;
            }
            if (m_SubAnimationDic.ContainsKey("Hair") && m_SubAnimationDic["Hair"] != null)
            {
                m_SubAnimationDic["Hair"].enabled = bEnable;
            }
        }

        /// <summary>
        /// 获取动作的当前播放时间。
        /// </summary>
        /// <param name="name">动作的名称</param>
        /// <returns>返回指定动作的当前播放时间。</returns>
        public float GetCurAnimStateTime(string partName, string name)
        {
            // Reads from the named sub-part only, never the main Animation; any missing part or
            // state gives 0.
            string tmpStr = name;
            if (!m_SubAnimationDic.ContainsKey(partName))
            {
                return 0;
            }

            if (m_SubAnimationDic[partName] == null)
            {
                return 0;
            }

            if (m_SubAnimationDic[partName][tmpStr] == null)
            {
                return 0;
            }

            return m_SubAnimationDic[partName][tmpStr].time;
        }

        /// <summary>
        /// 设置当前动作的播放时间。
        /// </summary>
        /// <param name="name">需要修改的动作名称</param>
        /// <param name="needTime">需要修改的时间，单位：秒。</param>
        public void SetCurAnimStateTime(string name, float needTime)
        {
            // The time is set on the main Animation and on each sub-part that has a state with
            // that name.
            string tmpStr = name;
            if (m_animation != null && m_animation[tmpStr] != null)
            {
                m_animation[tmpStr].time = needTime;
            }

            if (m_SubAnimationDic.ContainsKey("Face") && m_SubAnimationDic["Face"] != null && m_SubAnimationDic["Face"][tmpStr] != null)
            {
                m_SubAnimationDic["Face"][tmpStr].time = needTime;
            }

            if (m_SubAnimationDic.ContainsKey("Hair") && m_SubAnimationDic["Hair"] != null && m_SubAnimationDic["Hair"][tmpStr] != null)
            {
                m_SubAnimationDic["Hair"][tmpStr].time = needTime;
            }
        }


        /// <summary>
        /// 设置当前动作的播放时间。
        /// </summary>
        /// <param name="needTime">需要修改的时间，单位：秒。</param>
        public void SetCurAnimStateTime(float needTime)
        {
            // Uses the current state's name and does nothing before any animation has been played.
            if (null == m_curAnimState) { return; }

            if (m_animation != null && m_animation[m_curAnimState.name] != null)
            {
                m_animation[m_curAnimState.name].time = needTime;
            }

            if (m_SubAnimationDic.ContainsKey("Face") && m_SubAnimationDic["Face"] != null && m_SubAnimationDic["Face"][m_curAnimState.name] != null)
            {
                m_SubAnimationDic["Face"][m_curAnimState.name].time = needTime;
            }

            if (m_SubAnimationDic.ContainsKey("Hair") && m_SubAnimationDic["Hair"] != null && m_SubAnimationDic["Hair"][m_curAnimState.name] != null)
            {
                m_SubAnimationDic["Hair"][m_curAnimState.name].time = needTime;
            }
        }


        
        public static bool CheckIsPlayingAnim(Animation objAnim, int animId)
        {
            // An id with no table row counts as not playing.
            Tab_Animation animTabl = TableManager.GetAnimationByID(animId, 0);
            if (null == animTabl)
            {
                return false;
            }

            return CheckIsPlayingAnim(objAnim, animTabl.AinmName);
        }

        public static bool CheckIsPlayingAnim(Animation objAnim, string animName)
        {
            // Compares only against the first playing state found, so during a cross-fade a clip
            // that is fading in may not match.
            return  string.Equals(animName, GetIsPlayingAnimName(objAnim));
        }

        public static string GetIsPlayingAnimName(Animation objAnim)
        {
            if (null == objAnim)
            {
                return string.Empty;
            }

            // Returns the first state, in enumeration order, that reports IsPlaying; empty when
            // there is none or the Animation is null.
            foreach (AnimationState animState in objAnim)
            {
                if (objAnim.IsPlaying(animState.name))
                {
                    return animState.name;
                }
            }
            return string.Empty;
        }

        #endregion
    }
}
