/*
 * Drives one character's skill cast on the client. A cast starts with UseSkill, which looks up the
 * extended and base skill table records and turns the caster toward a target. It then plays the
 * cast animation and the bullet, lightning-chain and ground-warning effects, shows the skill name
 * and raises the name board; for the main player it also opens a progress bar and plays camera
 * animation and voice. The records, the caster set by InitSkillLogic, the begin time and the using
 * flag are shared by every helper and hold only while a cast runs. Each frame, Update ends the
 * cast through FinshCurSkill once the table duration in milliseconds has passed, and it also
 * lowers the name board after its delay. BreakCurSkill, which also runs when a new cast starts
 * over a running one, stops animation, sound, camera and effects before the same FinshCurSkill
 * clears the state.
 */
using System;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;
using Games.Events;

namespace Skill
{
    public class SkillLogic : MonoBehaviour
    {
        /// <summary>
        /// Extended and base records of the skill being cast. UseSkill fills them and FinshCurSkill
        /// sets both to null. Most helpers return early while either is null, so the records only
        /// describe the running cast.
        /// </summary>
        private Tab_SkillBase m_curSkillBaseData = null;
        private Tab_SkillEx m_curSkillExData = null;

        /// <summary>
        /// True from the end of a successful UseSkill until FinshCurSkill. Update and
        /// CheckSkillShouldFinish do nothing while it is false. UseSkill breaks the running cast
        /// when it is true.
        /// </summary>
        private bool m_bIsUsingSkill = false;

        /// <summary>
        /// Caster this logic acts on, set only through InitSkillLogic. UseSkill logs and returns
        /// while it is null, so InitSkillLogic must run first.
        /// </summary>
        private Obj_Char m_SkillSendChar = null;

        //开始、结束施法时间
        private float m_fBeginUseSkillTime = 0;
        /// <summary>
        /// Both times come from Time.time, in seconds. The table durations compared with the begin
        /// time are in milliseconds, so elapsed time is multiplied by 1000 before each comparison.
        /// FinshCurSkill writes the finish time whether the cast ran out or was broken.
        /// </summary>
        private float m_fFinishUseSkillTime = 0;

        /// <summary>
        /// Name board component of the caster's HeadInfo. UseSkill fetches it once and keeps it for
        /// later casts, so RestNameBoradHight lowers the same board that was raised.
        /// </summary>
        private NameBoard m_SenderNameBoard = null;

        //技能伤害触发索引.
        private int m_nSkillHitIndex = 0;

        /// <summary>
        /// Set by UseSkill only when the target id is neither -1 nor the caster's own ServerID, and
        /// null when no such character is in the scene. While it is null, the lightning effect and
        /// the facing step in Update are skipped.
        /// </summary>
        private Obj_Char m_TargetChar = null;

        //是否播放过幻缠绵脸部淡入淡出
        private bool m_bHeHuanChanMianChangeFaceFlag = false;

        //施法开始动作
        private int m_nCurStartAnimId = -1;

        //当前是否使用了默认的名字板高度
        private bool m_bIsNameBroadNomal = true;

        /// <summary>
        /// A value assigned through this setter is treated like one from UseSkill: the next
        /// FinshCurSkill clears it.
        /// </summary>
        public Tab_SkillBase CurSkillBaseData
        {
            get
            {
                return m_curSkillBaseData;
            }
            set
            {
                m_curSkillBaseData = value;
            }
        }

        public Tab_SkillEx CurSkillExData
        {
            get
            {
                return m_curSkillExData;
            }
            set
            {
                m_curSkillExData = value;
            }
        }

        /// <summary>
        /// Writing false here stops Update from running the timeout check. The records then stay
        /// set until another UseSkill or BreakCurSkill runs.
        /// </summary>
        public bool IsUsingSkill
        {
            get
            {
                return m_bIsUsingSkill;
            }
            set
            {
                m_bIsUsingSkill = value;
            }
        }

        public float BeginUseSkillTime
        {
            get
            {
                return m_fBeginUseSkillTime;
            }
        }

        public float FinishUseSkillTime
        {
            get
            {
                return m_fFinishUseSkillTime;
            }
            set
            {
                m_fFinishUseSkillTime = value;
            }
        }

        /// <summary>
        /// Must be called before UseSkill. It only stores the caster, so calling it mid-cast
        /// changes which character the later steps of that cast act on.
        /// </summary>
        public void InitSkillLogic(Obj_Char SkillSender)
        {
            m_SkillSendChar = SkillSender;

        }

        /// <summary>
        /// Reset to 0 at the start of every cast; otherwise it changes only through this property.
        /// </summary>
        public int SkillHitIndex
        {
            get
            {
                return m_nSkillHitIndex;
            }
            set
            {
                m_nSkillHitIndex = value;
            }
        }

        public Obj_Char TargetChar
        {
            get
            {
                return m_TargetChar;
            }

            set
            {
                m_TargetChar = value;
            }
        }


        /// <summary>
        /// The timeout check runs before the using-flag test, so a cast whose time is up is
        /// finished in the same frame. After that the flag is false and the rest of Update is
        /// skipped.
        /// </summary>
        void Update()
        {
            CheckSkillShouldFinish();
            if (!m_bIsUsingSkill)
            {
                return;
            }

            if (m_curSkillBaseData==null || m_curSkillExData==null||
                m_SkillSendChar==null)
            {
                return;
            }

            //判断是否需要恢复默认名字板高度
            if (!m_bIsNameBroadNomal)
            {
                // Example: begin time 10.0 s, NameBoradNormalTime 800 ms. At Time.time 10.9 the
                // interval is 900 ms and 900 - 800 > 0, so the board is lowered. The flag set by
                // RestNameBoradHight then stops further checks.
                float BroadIntervalTime = (Time.time - m_fBeginUseSkillTime) * 1000;
                if (BroadIntervalTime-m_curSkillBaseData.NameBoradNormalTime>0)
                {
                    RestNameBoradHight();
                }
            }

            //检测幻缠绵脸部换妆。
            CheckChangeFaceForHeHuanChanMian();
        }

        /// <summary>
        /// 恢复到默认名字板高度
        /// </summary>
        void RestNameBoradHight()
        {
            // Lowers the board raised by UseSkill by setting the Skill height refix back to 0. It
            // resets and marks the board normal only when all of these hold: the board was raised,
            // base data is present, the table refix is positive, and caster, HeadInfo and board
            // all exist. Otherwise the flag is left as it was.
            if (m_bIsNameBroadNomal)
            {
                return;
            }

            if (m_curSkillBaseData == null)
            {
                return;
            }

            if (m_curSkillBaseData.NameBoradHeightRefix<=0)
            {
                return;
            }

            if (m_SkillSendChar!=null&&m_SkillSendChar.HeadInfo!=null
                &&m_SenderNameBoard!=null)
            {
                m_SenderNameBoard.SetHeightRefix(NameBoardRefixType.Skill, 0f);
                m_bIsNameBroadNomal = true;
            }
        }

        /// <summary>
        /// Ends the cast normally, with bBreak false, once SkillContinueTime has passed. Example:
        /// SkillContinueTime 1500, begun at 10.0 s; at 11.6 s the interval is 1600 ms and 1600 -
        /// 1500 &gt; 0, so FinshCurSkill(false) runs. At exactly 1500 ms it does not, because the
        /// test is strictly greater.
        /// </summary>
        void CheckSkillShouldFinish()
        {
            if (!m_bIsUsingSkill)
            {
                return;
            }

            if (m_curSkillBaseData == null || m_curSkillExData == null)
            {
                return;
            }

            int SkillWholeTime = m_curSkillExData.SkillContinueTime;
            float IntervalTime = (Time.time - m_fBeginUseSkillTime) * 1000;
            if (IntervalTime - SkillWholeTime > 0)
            {
                FinshCurSkill(false);
            }
        }

        /// <summary>
        /// Starts a cast of skill ex nSkillExId toward nTarObjID, where -1 means no target.
        /// nAutoSkillIndex is stored on the main player, isClietPlayFirst goes to
        /// PlaySkillAnimation, and nUseItemDataId selects the progress bar text. Any running cast
        /// is broken first, so the old skill's effects and state are cleared before the new records
        /// overwrite them.
        /// </summary>
        public void UseSkill(int nSkillExId, int nTarObjID, string skillname, int nAutoSkillIndex, bool isClietPlayFirst = true, int nUseItemDataId = -1)
        {
            if(IsUsingSkill)
            {
                BreakCurSkill();
            }
            if (m_SkillSendChar == null)
            {
                LogModule.DebugLog("SkillSender is Null!!!!!!!!!!");
                return;
            }

            // The ex record is stored before its null check, so after a failed lookup the field is
            // null. The method then returns before the using flag is set, and no cast starts.
            m_curSkillExData = TableManager.GetSkillExByID(nSkillExId, 0);
            if (m_curSkillExData == null)
            {
                LogModule.DebugLog("SkillExData is Null!!!!!!!!" + nSkillExId);
                return;
            }

            m_curSkillBaseData = TableManager.GetSkillBaseByID(m_curSkillExData.SkillBaseId, 0);
            if (m_curSkillBaseData == null)
            {
                LogModule.DebugLog("SkillBaseData is Null!!!!!!!" + m_curSkillExData.SkillBaseId);
                return;
            }

            if (m_SkillSendChar.IsMoving)
            {
                m_SkillSendChar.StopMove();
            }

            // A target equal to the caster's own ServerID counts as no target: the caster does not
            // turn and m_TargetChar is not looked up.
            if (nTarObjID != -1 && nTarObjID != m_SkillSendChar.ServerID)
            {
                m_TargetChar = ObjManager.FindObjCharInScene(nTarObjID);
                if (m_TargetChar != null)
                {
                    m_SkillSendChar.FaceTo(m_TargetChar.Position);
                }
            }

            // The timeout, the name board delay and the facing delay are all measured from this
            // begin time.
            m_fBeginUseSkillTime = Time.time;

            PlaySkillAnimation(isClietPlayFirst);

            // Bullet and lightning effects receive both ids; the range effect reads only table
            // data.
            PlayBulletEffect(m_SkillSendChar.ServerID, nTarObjID);
            PlayLightningEffect(m_SkillSendChar.ServerID, nTarObjID);
            PlayDynamicRangeEffect();

            // Only a value of exactly 1 shows the name. ShowSkillName gets the sender and ex ids
            // and looks the records up again itself.
            if(m_curSkillBaseData.IsShowSkillName == 1)
            {
                ShowSkillName(m_SkillSendChar.ServerID, m_curSkillExData.Id);
            }

            //尝试加高名字板
            if (m_SkillSendChar.HeadInfo != null)
            {
                // The board is fetched once and cached, so later casts reuse it even if HeadInfo
                // later holds a different board.
                if (m_SenderNameBoard == null)
                {
                    m_SenderNameBoard = m_SkillSendChar.HeadInfo.GetComponent<NameBoard>();
                }

                if (m_SenderNameBoard != null)
                {
                    // Raising the board clears m_bIsNameBroadNomal. That makes Update call
                    // RestNameBoradHight after NameBoradNormalTime, and FinshCurSkill call it when
                    // the cast ends.
                    m_SenderNameBoard.SetHeightRefix(NameBoardRefixType.Skill, m_curSkillBaseData.NameBoradHeightRefix);
                    m_bIsNameBroadNomal = false;
                }
            }

            if (m_SkillSendChar.IsMainPlayer() && ObjManager.MainPlayer!=null)
            {
                if (null != GameManager.AutoSearch && GameManager.AutoSearch.IsAutoSearching)
                {
                    GameManager.AutoSearch.Stop();
                }

                //如果为非瞬发技，且技能有个读条过程。则需要打开技能读条界面。
                if ((m_curSkillBaseData.SkillClass == (int)SkillBaseClass.SKILL_CLASS_ACTIVE)&&
                    (m_curSkillBaseData.SkillSubClass&(int)SkillBaseSubClass.SKILL_SUBCLASS_NEED_PROGRESS)!=0)
                {
                    // Active skills with the progress sub-class bit show a bar for SkillDelayTime;
                    // passive ones use SkillContinueTime. The milliseconds are divided by 1000f,
                    // so 2500 gives 2.5 seconds. SkillSubClass is tested as bit flags, so other
                    // sub-class bits may be set as well.
                    SkillProgressController.Show(m_curSkillExData.SkillDelayTime / 1000f, 2, GetSkillPrograssText(nUseItemDataId));
                }
                else if(m_curSkillBaseData.SkillClass == (int)SkillBaseClass.SKILL_CLASS_PASSIVE&&
                    (m_curSkillBaseData.SkillSubClass&(int)SkillBaseSubClass.SKILL_SUBCLASS_NEED_PROGRESS)!=0)
                {
                    SkillProgressController.Show(m_curSkillExData.SkillContinueTime / 1000f, 3, GetSkillPrograssText(nUseItemDataId));
                }
                
                // Passes the table's camera animation name. PlayCameraAnim itself skips the value
                // -1 and checks several player settings.
                PlayCameraAnim(m_curSkillBaseData.CameraAnimName);

                PlayXpSpeakerVoice();

                //如果是自动战斗.
                ObjManager.MainPlayer.UseIndexForAutoSkill = nAutoSkillIndex;
            }

            // Flags are set last, so a cast that returned early on a missing record or caster is
            // never marked as running. The hit index and the one-time facing flag restart for each
            // cast.
            m_bIsUsingSkill = true;
            m_nSkillHitIndex = 0;
            m_bHeHuanChanMianChangeFaceFlag = false;
        }

        /// <summary>
        /// 播放Xp技能喊话
        /// </summary>
        private void PlayXpSpeakerVoice()
        {
            // Plays a voice line only when every check passes: the voice and system sound
            // preferences are on, current base data has the INSPIFLAG sub-class bit, the caster is
            // the main player, and a sound manager exists.
            if (!PlayerPreferenceData.XpSpeakerVoice)
            {
                return;
            }

            if (PlayerPreferenceData.SystemSoundEffect != (int)GlobeVar.SOUND_OPEN_FLAG.OPEN)
            {
                return;
            }

            if (m_SkillSendChar == null)
            {
                return;
            }

            if (m_curSkillBaseData == null)
            {
                return;
            }

            //不是喊话类技能，不播放X-P玩家喊话.
            if ((m_curSkillBaseData.SkillSubClass & (int)SkillBaseSubClass.SKILL_SUBCLASS_INSPIFLAG) == 0)
            {
                return;
            }

            if (!m_SkillSendChar.IsMainPlayer())
            {
                return;
            }

            if (ObjManager.MainPlayer==null)
            {
                return;
            }

            if (GameManager.SoundManager==null)
            {
                return;
            }

            // Rows are indexed by the main player's Profession and columns by SexType. The bounds
            // check below keeps out values outside 0-3 and 0-1, so such players hear nothing.
            // Example: Profession 2 and SexType 1 select 523.
            int[,] xpSpeakerSoundIdArr = new int[,] 
            {
                { 518, 519 },   //XPSXZYwav_zshn1-4
                { 520, 521 },   //XPSXZYwav_fssn1-4
                { 522, 523 },   //XPSXZYwav_sssn1-4
                { 524, 525 },   //XPSXZYwav_jssn1-4
            };

            if (ObjManager.MainPlayer.Profession >= 0 &&
                ObjManager.MainPlayer.Profession < xpSpeakerSoundIdArr.GetLength(0) &&
                ObjManager.MainPlayer.SexType >= 0 &&
                ObjManager.MainPlayer.SexType < xpSpeakerSoundIdArr.GetLength(1))
            {
                GameManager.SoundManager.PlaySoundEffect(
                    xpSpeakerSoundIdArr[ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType]);
            }
        }

        /// <summary>
        /// Plays each configured bullet effect from the caster, skipping -1 slots. Each slot gets
        /// its own BulletData with the sender and target ids, which OnLoadBullet receives once the
        /// effect object is loaded.
        /// </summary>
        void PlayBulletEffect(int senderId,int targetId)
        {
            if (m_curSkillBaseData == null)
            {
                return;
            }
            if (m_SkillSendChar==null)
            {
                return;
            }

            int bulletCount = m_curSkillBaseData.getBulletIDCount();
            for (int i = 0; i < bulletCount; i++)
            {
                int bulletId = m_curSkillBaseData.GetBulletIDbyIndex(i);
                if (bulletId != -1)
                {
                    BulletData param = new BulletData(senderId, targetId);
                    m_SkillSendChar.PlayEffect(bulletId, OnLoadBullet, null, param);                   
                }
            }
        }

        /// <summary>
        /// Stops the same bullet ids PlayBulletEffect started, read again from the current base
        /// data. It must therefore run before FinshCurSkill clears that data.
        /// </summary>
        void StopBulletEffect()
        {
            if (m_curSkillBaseData == null)
            {
                return;
            }
            if (m_SkillSendChar == null)
            {
                return;
            }

            int bulletCount = m_curSkillBaseData.getBulletIDCount();
            for (int i = 0; i < bulletCount; i++)
            {
                int bulletId = m_curSkillBaseData.GetBulletIDbyIndex(i);
                if (bulletId != -1)
                {
                    m_SkillSendChar.StopEffect(bulletId);
                }
            }            
        }

        /// <summary>
        /// Load callback that hands the ids to the Bullet component on the loaded object. Nothing
        /// happens when the object, the BulletData or the component is missing.
        /// </summary>
        void OnLoadBullet(GameObject bulletEffect, System.Object param)
        {
            BulletData bulletParam = param as BulletData;
            if (bulletEffect != null && bulletParam!=null)
            {
                Bullet bullet = bulletEffect.GetComponent<Bullet>();
                if (bullet != null)
                {
                    bullet.InitData(bulletParam._selfID, bulletParam._targetID);
                }
            }
        }

        /// <summary>
        /// Plays the base record's lightning effect only when there is a target id and UseSkill
        /// found that target in the scene. The target id is passed boxed as the callback parameter.
        /// </summary>
        void PlayLightningEffect(int senderId, int targetId)
        {
            if (m_curSkillBaseData == null)
            {
                return;
            }
            if (m_SkillSendChar == null)
            {
                return;
            }
            if (targetId == -1)
            {
                return;
            }
            if (m_TargetChar == null)
            {
                return;
            }
           
            int LightningEffectId = m_curSkillBaseData.LightningEffectId;
            if (LightningEffectId != -1)
            {
                m_SkillSendChar.PlayEffect(LightningEffectId, OnLoadLightningEffect, null, targetId);
            }
        }

        /// <summary>
        /// Unlike the play side, there are no target checks here, so the effect id is stopped
        /// whenever one is configured.
        /// </summary>
        void StopLightningEffect()
        {
            if (m_curSkillBaseData == null)
            {
                return;
            }
            if (m_SkillSendChar == null)
            {
                return;
            }

            int LightningEffectId = m_curSkillBaseData.LightningEffectId;
            if (LightningEffectId != -1)
            {
                m_SkillSendChar.StopEffect(LightningEffectId);
            }            
        }

        /// <summary>
        /// Unboxes the target id passed by PlayLightningEffect; the cast to int needs the parameter
        /// to be a boxed int.
        /// </summary>
        void OnLoadLightningEffect(GameObject LightningEffect, System.Object param)
        {
            if (LightningEffect != null&&param!=null)
            {
                LightingChain lightningBullet = LightningEffect.GetComponent<LightingChain>();
                if (lightningBullet != null)
                {
                    lightningBullet.InitData((int)param);
                }
            }
        }

        /// <summary>
        /// Maps each DynaRangEffectType value to one fixed effect id: circle 256, rect 257, sector
        /// 258, ring 259. Any other type plays no warning. All four pass the same kind of
        /// RangeEffectData, built from the first two range parameters and DynaEffectTime.
        /// </summary>
        void PlayDynamicRangeEffect()
        {
            if (m_curSkillBaseData == null)
            {
                return;
            }

            if (m_SkillSendChar == null)
            {
                return;
            }

            int dynaRangeEffectType = m_curSkillBaseData.DynaRangEffectType;
            if (dynaRangeEffectType == (int)DynaRangeEffectType.DYNARANGE_CIRCLE)
            {
                RangeEffectData param = new RangeEffectData(dynaRangeEffectType,
                    m_curSkillBaseData.GetDynaRangeEffectParabyIndex(0), m_curSkillBaseData.GetDynaRangeEffectParabyIndex(1),
                    m_curSkillBaseData.DynaEffectTime);
                m_SkillSendChar.PlayEffect(256, OnLoadDynamicRangeEffect, null, param);
            }
            else if (dynaRangeEffectType == (int)DynaRangeEffectType.DYNARANGE_RECT)
            {
                RangeEffectData param = new RangeEffectData(dynaRangeEffectType,
                    m_curSkillBaseData.GetDynaRangeEffectParabyIndex(0), m_curSkillBaseData.GetDynaRangeEffectParabyIndex(1),
                    m_curSkillBaseData.DynaEffectTime);
                m_SkillSendChar.PlayEffect(257, OnLoadDynamicRangeEffect, null, param);
            }
            else if (dynaRangeEffectType == (int)DynaRangeEffectType.DYNARANGE_SECTOR)
            {
                RangeEffectData param = new RangeEffectData(dynaRangeEffectType,
                    m_curSkillBaseData.GetDynaRangeEffectParabyIndex(0), m_curSkillBaseData.GetDynaRangeEffectParabyIndex(1),
                    m_curSkillBaseData.DynaEffectTime);
                m_SkillSendChar.PlayEffect(258, OnLoadDynamicRangeEffect, null, param);
            }
            else if (dynaRangeEffectType == (int)DynaRangeEffectType.DYNARANGE_RING)
            {
                RangeEffectData param = new RangeEffectData(dynaRangeEffectType,
                    m_curSkillBaseData.GetDynaRangeEffectParabyIndex(0), m_curSkillBaseData.GetDynaRangeEffectParabyIndex(1),
                    m_curSkillBaseData.DynaEffectTime);
                m_SkillSendChar.PlayEffect(259, OnLoadDynamicRangeEffect, null, param);
            }
        }

        /// <summary>
        /// Must use the same type-to-id mapping as PlayDynamicRangeEffect, so a change to one needs
        /// the same change in the other. StopEffect is called with false here, unlike the bullet
        /// and lightning stops.
        /// </summary>
        void StopDynamicRangeEffect()
        {
            if (m_curSkillBaseData == null)
            {
                return;
            }

            if (m_SkillSendChar == null)
            {
                return;
            }

            int dynaRangeEffectType = m_curSkillBaseData.DynaRangEffectType;
            if (dynaRangeEffectType == (int)DynaRangeEffectType.DYNARANGE_CIRCLE)
            {
                m_SkillSendChar.StopEffect(256, false);
            }
            else if (dynaRangeEffectType == (int)DynaRangeEffectType.DYNARANGE_RECT)
            {
                m_SkillSendChar.StopEffect(257, false);
            }
            else if (dynaRangeEffectType == (int)DynaRangeEffectType.DYNARANGE_SECTOR)
            {
                m_SkillSendChar.StopEffect(258, false);
            }
            else if (dynaRangeEffectType == (int)DynaRangeEffectType.DYNARANGE_RING)
            {
                m_SkillSendChar.StopEffect(259, false);
            }
            
         }

        /// <summary>
        /// Scales the loaded warning effect from the range parameters and starts its fill over
        /// m_fTime. The type stored in RangeEffectData selects the branch, not the current base
        /// data.
        /// </summary>
        void OnLoadDynamicRangeEffect(GameObject RangeEffect, System.Object param)
        {
            if (RangeEffect == null)
            {
                return;
            }

            if (param == null)
            {
                return;
            }                       

            if (m_SkillSendChar == null)
            {
                return;
            }

            RangeEffectData rangeData = param as RangeEffectData;
            if (rangeData == null)
            {
                return;
            }

            if (rangeData.m_nType == (int)DynaRangeEffectType.DYNARANGE_CIRCLE)
            {
                CircleSkillWarningEffect circleEffect = RangeEffect.GetComponent<CircleSkillWarningEffect>();
                if (circleEffect == null)
                {
                    return;
                }

                //具体数字是算出来的，跟图片的半径有关系。
                float fMaxScale = (rangeData.m_nPara1 / 0.455f);
                // For the circle, max and original scale are equal. Example: Para1 5 gives 5 /
                // 0.455 ≈ 10.99 for both.
                float fOriScale = (rangeData.m_nPara1 / 0.455f);

                circleEffect.StartFill(fMaxScale, fOriScale, rangeData.m_fTime);              
            }
            else if (rangeData.m_nType == (int)DynaRangeEffectType.DYNARANGE_RECT)
            {
                RectSkillWarningEffect rectEffect = gameObject.GetComponentInChildren<RectSkillWarningEffect>();
                if (rectEffect == null)
                {
                    return;
                }

                // Width and height scale independently. Example: Para1 4 and Para2 6 give 4 / 0.84
                // ≈ 4.76 and 6 / 0.5778 ≈ 10.38.
                float fMaxWidth = (rangeData.m_nPara1 / 0.84f);
                float fMaxHeight = (rangeData.m_nPara2 / 0.5778f);

                rectEffect.StartFill(fMaxWidth, fMaxHeight, rangeData.m_fTime);
            }
            else if (rangeData.m_nType == (int)DynaRangeEffectType.DYNARANGE_SECTOR)
            {
                SectorSkillWarningEffect sectorEffect = gameObject.GetComponentInChildren<SectorSkillWarningEffect>();
                if (sectorEffect == null)
                {
                    return;
                }

                // Both scales come from Para1. Example: Para1 3 gives 3 / 0.93 ≈ 3.23.
                float fMaxScale = (rangeData.m_nPara1 / 0.93f);
                float fOriScale = (rangeData.m_nPara1 / 0.93f);

                sectorEffect.StartFill(fMaxScale, fOriScale, rangeData.m_fTime);
            }
            else if (rangeData.m_nType == (int)DynaRangeEffectType.DYNARANGE_RING)
            {
                RingSkillWarningEffect ringEffect = gameObject.GetComponentInChildren<RingSkillWarningEffect>();
                if (ringEffect == null)
                {
                    return;
                }

                // Unlike the circle and sector, the original scale comes from Para2. Example:
                // Para1 5 and Para2 2 give 5 / 0.455 ≈ 10.99 and 2 / 0.435 ≈ 4.60.
                float fMaxScale = (rangeData.m_nPara1 / 0.455f);
                float fOriScale = (rangeData.m_nPara2 / 0.435f);

                ringEffect.StartFill(fMaxScale, fOriScale, rangeData.m_fTime);
            }
        }

        /// <summary>
        /// Random.Range with int bounds returns 0-99, so AttackSoundRate acts as a percent. A rate
        /// of 30 plays for values 0-29, and any rate of 100 or more always plays. Only base records
        /// marked with ZeroOneType one, on models with a sound id above -1, qualify.
        /// </summary>
        void PlayAttackAddtionSound()
        {            
            if (m_curSkillBaseData != null &&
                m_curSkillBaseData.IsAttackAddtionSound == (byte)ZeroOneType.TYPE_ONE &&
                m_SkillSendChar != null)
            {                
                Tab_CharModel charModel = TableManager.GetCharModelByID(m_SkillSendChar.ModelID, 0);
                if (charModel != null && charModel.AttackSoundRate > 0 && charModel.AttcackSoundId > -1)
                {
                    int iRandomValue = UnityEngine.Random.Range(0, 100);
                    if (iRandomValue < charModel.AttackSoundRate)
                    {
                        SoundManager.PlaySoundAtPosForSkill(m_SkillSendChar.ObjType, charModel.AttcackSoundId, m_SkillSendChar.Position);
                    }                    
                }
            }           
        }

        /// <summary>
        /// Camera animation runs only for the main player, when the base record names one (not -1),
        /// and not in auto combat while a pop-up shows. It also needs the XP skill effect
        /// preference on and safe power mode off. The -1 test reads the base record's name;
        /// UseSkill passes that same name as AnimName.
        /// </summary>
        void PlayCameraAnim(string AnimName)
        {
            if (m_SkillSendChar==null)
            {
                return;
            }

            if (!m_SkillSendChar.IsMainPlayer())
            {
                return;
            }

            if (ObjManager.MainPlayer==null)
            {
                return;
            }

            if (m_curSkillBaseData==null)
            {
                return;
            }

            if (m_curSkillBaseData.CameraAnimName=="-1")
            {
                return;
            }

            //自动战斗时且弹出了界面, 不播放技能相机动画
            if(ObjManager.MainPlayer.IsInAutoCombatState() && UIManager.IsPopUIShow())
            {
                return;
            }

            if(!PlayerPreferenceData.XPSkillEffect)
            {
                return;
            }
            if (PlayerPreferenceData.SafePowerMode)
            {
                return;
            }

            if (SkillCameraLogic.Instance() != null)
            {
                SkillCameraLogic.Instance().PlayCameraAim(AnimName);
            }
        }

        /// <summary>
        /// Picks and plays the cast animation. For players with isClietPlayFirst false who are
        /// mounted or flying, only skill ex 100030 goes on; every other skill plays no animation.
        /// </summary>
        void PlaySkillAnimation(bool isClietPlayFirst)
        {
            bool bCanPlayAnimation = true;
            if (m_SkillSendChar == null)
            {
                return;
            }

            if (m_SkillSendChar.AnimLogic == null)
            {
                return;
            }

            if (m_curSkillExData == null)
            {
                return;
            }

            Obj_Player PlayerObj = null;
            if (m_SkillSendChar.IsPlayer())
            {
                PlayerObj = m_SkillSendChar as Obj_Player;
            }

            //检测是否需要播放施法动作。如果玩家处于坐骑状态，则不需要施法动作。
            //例如：骑大马状态时，只需要播放xx动作，其他动作不需要。
            if (PlayerObj != null && !isClietPlayFirst)
            {
                if (PlayerObj.IsOnMount() || PlayerObj.IsFly)
                {
                    if (m_curSkillExData.Id != 100030)
                    {
                        return;
                    }
                }
            }

            //如果允许播放动作
            //防止对GetStartMotionIdbyIndex获取值做过校验
            if (PlayerObj != null && PlayerObj.SexType == (int)GlobeVar.SEX_TYPE.SEX_F)//女性角色施法动作不同
            {
                // Female players use the female motion list; everyone else, NPCs included, uses
                // the regular one. A single -1 anywhere in the list cancels the animation
                // altogether instead of skipping that slot.
                int nFemaleStartMotionIdCount = m_curSkillExData.getFemaleStartMotionIdCount();
                for (int i = 0; i < nFemaleStartMotionIdCount; ++i)
                {
                    if (m_curSkillExData.GetFemaleStartMotionIdbyIndex(i) == -1)
                    {
                        bCanPlayAnimation = false;
                        break;
                    }
                }
                //播放取得的施法动作ID
                if (bCanPlayAnimation)
                {
                    // Int Random.Range excludes the upper bound, so with count 3 the index is 0, 1
                    // or 2 with equal chance.
                    int nAnimIndex = UnityEngine.Random.Range(0, nFemaleStartMotionIdCount);
                    m_nCurStartAnimId = m_curSkillExData.GetFemaleStartMotionIdbyIndex(nAnimIndex);
                }
            }
            else
            {
                int nStartMotionIdCount = m_curSkillExData.getStartMotionIdCount();
                for (int i = 0; i < nStartMotionIdCount; ++i)
                {
                    if (m_curSkillExData.GetStartMotionIdbyIndex(i) == -1)
                    {
                        bCanPlayAnimation = false;
                        break;
                    }
                }
                //播放取得的施法动作ID
                if (bCanPlayAnimation)
                {
                    int nAnimIndex = UnityEngine.Random.Range(0, nStartMotionIdCount);
                    m_nCurStartAnimId = m_curSkillExData.GetStartMotionIdbyIndex(nAnimIndex);
                }
            }

            // m_nCurStartAnimId keeps the chosen motion. On a break, StopCameraRock and
            // StopAnimationSound use it to stop that motion's camera rock and sound.
            if (bCanPlayAnimation)
            {
                //先强制停止当前播放的动作
                if ((m_SkillSendChar.AnimLogic.CurAnimTableInfo != null) && (m_SkillSendChar.AnimLogic.Animation != null))
                {
                    // The current animation is stopped only when both its table info and the
                    // Animation component exist.
                    m_SkillSendChar.AnimLogic.Animation.Stop();
                }
                bool bIsPlaySuccess = m_SkillSendChar.AnimLogic.Play(m_nCurStartAnimId);
                if (bIsPlaySuccess)
                {
                    // Sounds play only when AnimLogic.Play reports success. NPCs also play the
                    // model's attack sound for ATTACK_1 or ATTACK_2, skipped when that id is -1.
                    PlayAttackAddtionSound();

                    if (m_SkillSendChar.IsNpc())
                    {
                        if (m_nCurStartAnimId == (int)AnimationType.ATTACK_1)
                        {
                            Tab_CharModel charModel = TableManager.GetCharModelByID(m_SkillSendChar.ModelID, 0);
                            if (charModel != null && charModel.NpcAttack1SoundId!=-1)
                            {
                                SoundManager.PlaySoundAtPosForSkill(m_SkillSendChar.ObjType, charModel.NpcAttack1SoundId, m_SkillSendChar.Position);
                            }
                        }
                        else if (m_nCurStartAnimId == (int)AnimationType.ATTACK_2)
                        {
                            Tab_CharModel charModel = TableManager.GetCharModelByID(m_SkillSendChar.ModelID, 0);
                            if (charModel != null && charModel.NpcAttack2SoundId!=-1)
                            {
                                SoundManager.PlaySoundAtPosForSkill(m_SkillSendChar.ObjType, charModel.NpcAttack2SoundId, m_SkillSendChar.Position);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 玩家主动打断当前技能
        /// </summary>
        public void BreakCurSkill()
        {
            // Interrupts the running cast and ends it with bBreak true. It does nothing when there
            // is no current record or caster.
            if (m_curSkillExData == null || m_curSkillBaseData==null ||
                m_SkillSendChar==null)
            {
                return;
            }
            
            // Animation, its sound and its camera rock are stopped only when the current animation
            // is a skill animation, so a non-skill animation that replaced the cast motion keeps
            // playing. The sound and rock helpers read CurAnimTableInfo themselves.
            if (m_SkillSendChar.AnimLogic != null &&
                m_SkillSendChar.AnimLogic.CurAnimTableInfo != null &&
                m_SkillSendChar.AnimLogic.CurAnimTableInfo.IsSkillAnim)
            {
                //停止施法动作音效
                StopAnimationSound();

                m_SkillSendChar.AnimLogic.Stop();

                //停止Camera震动
                StopCameraRock();
            }

            if (m_SkillSendChar.IsMainPlayer())
            {
                //关闭进度条界面.
                if (SkillProgressController.Instance() != null && (m_curSkillBaseData.SkillSubClass & (int)SkillBaseSubClass.SKILL_SUBCLASS_NEED_PROGRESS) != 0)
                {
                    SkillProgressController.Instance().CloseProgress();
                }

                //重置AutoSkill
                if (ObjManager.MainPlayer != null)
                {
                    ObjManager.MainPlayer.UseIndexForAutoSkill = -1;
                }

                //如果主角中断了技能,则重置掉相关状态(正在切换技能等等)
                if (UIControllerBase<SwitchSkillAndTalentLogic>.Instance() != null)
                {
                    UIControllerBase<SwitchSkillAndTalentLogic>.Instance().BreakSwitchSkill();
                }
            }

            //关闭相关Camera动画
            StopSkillCameraAnim(m_curSkillBaseData.CameraAnimName);

            //停止播放子弹特效
            StopBulletEffect();
            //停止闪电链特效
            StopLightningEffect();
            //关闭动态范围特效
            StopDynamicRangeEffect();

            // Every stop above reads m_curSkillBaseData, so they must all come before
            // FinshCurSkill, which sets it to null.
            FinshCurSkill(true);
        }

        /// <summary>
        /// 停止摄像机震动
        /// </summary>
        void StopCameraRock()
        {
            // Stops the current animation's camera rock. If the chosen start motion is a different
            // table record with its own rock, that rock is stopped too. Comparing AnimID keeps the
            // same rock from being stopped twice.
            if (m_SkillSendChar != null && m_SkillSendChar.AnimLogic != null &&
                m_SkillSendChar.AnimLogic.CurAnimTableInfo != null)
            {
                int CameraRockID = m_SkillSendChar.AnimLogic.CurAnimTableInfo.CameraRockID;
                if (CameraRockID > 0)
                {
                    m_SkillSendChar.AnimLogic.StopSkillCameraRock(CameraRockID);
                }

                if (m_curSkillExData != null)
                {
                    Tab_Animation StartAnimRecord = TableManager.GetAnimationByID(m_nCurStartAnimId, 0);
                    if (StartAnimRecord != null && StartAnimRecord.CameraRockID > 0
                        && StartAnimRecord.AnimID != m_SkillSendChar.AnimLogic.CurAnimTableInfo.AnimID)
                    {
                        m_SkillSendChar.AnimLogic.StopSkillCameraRock(StartAnimRecord.CameraRockID);
                    }
                }
            }
        }

        /// <summary>
        /// 停止施法动作音效
        /// </summary>
        void StopAnimationSound()
        {
            // Same pattern as StopCameraRock, for sound: it stops the current animation's SoundID
            // and, if the start motion is a different record, that motion's SoundID too. Ids of 0
            // or less mean no sound.
            if (m_SkillSendChar != null && m_SkillSendChar.AnimLogic != null &&
                m_SkillSendChar.AnimLogic.CurAnimTableInfo != null)
            {
                int SoundID = m_SkillSendChar.AnimLogic.CurAnimTableInfo.SoundID;
                if (SoundID > 0)
                {
                    GameManager.SoundManager.StopSoundEffect(SoundID);
                }

                if (m_curSkillExData != null)
                {
                    Tab_Animation StartAnimRecord = TableManager.GetAnimationByID(m_nCurStartAnimId, 0);
                    if (StartAnimRecord != null && StartAnimRecord.SoundID > 0
                        && StartAnimRecord.AnimID != m_SkillSendChar.AnimLogic.CurAnimTableInfo.AnimID)
                    {
                        GameManager.SoundManager.StopSoundEffect(StartAnimRecord.SoundID);
                    }
                }
            }
        }

        /// <summary>
        /// 施法完成。
        /// </summary>
        public void FinshCurSkill(bool bBreak)
        {
            // Ends the cast. bBreak is true from BreakCurSkill and false from the timeout, and is
            // passed on to the main player's OnSkillFinish. Name board and effect cleanup run
            // first because they need the base record that is cleared below.
            RestNameBoradHight();

            ClearSkillEffect();
            // The ex id is saved before the records are cleared, for the finish event sent at the
            // end.
            int nSkillExDataId = m_curSkillExData.Id;

            bool bIsCurPlayer = false;
            if (m_SkillSendChar!=null&&m_SkillSendChar.IsMainPlayer())
            {
                bIsCurPlayer = true;
                if (ObjManager.MainPlayer!=null)
                {
                    ObjManager.MainPlayer.AutoLastSkillEndTime = Time.time;
                }
            }

            //记录施法结束时间
            m_fFinishUseSkillTime = Time.time;

            //Reset All
            m_bIsUsingSkill = false;
            // From here on, every helper that checks the records returns early until the next
            // UseSkill.
            m_curSkillExData = null;
            m_curSkillBaseData = null;
            m_nCurStartAnimId = -1;
            m_TargetChar = null;

            //发送技能取消或者成功释放事件.
            if (bIsCurPlayer && ObjManager.MainPlayer != null)
            {
                // Sent last, after the state is reset, so a handler that starts a new cast finds
                // this logic idle.
                ObjManager.MainPlayer.OnSkillFinish(nSkillExDataId, bBreak);
            }
        }

        /// <summary>
        /// 清除技能特效
        /// </summary>
        void ClearSkillEffect()
        {
            // Stops every effect id the base record lists as needing a stop, skipping -1 entries.
            // The count is read again on each loop pass.
            if (m_curSkillBaseData != null)
            {
                for (int i = 0; i < m_curSkillBaseData.getIsNeedStopEffectIdCount(); i++)
                {
                    int EffectId = m_curSkillBaseData.GetIsNeedStopEffectIdbyIndex(i);
                    if (EffectId != -1 && m_SkillSendChar != null)
                    {
                        m_SkillSendChar.StopEffect(EffectId);
                    }
                }
            }
        }

        /// <summary>
        /// -1 means no camera animation. The camera is finished only when this named animation is
        /// the one playing, so an animation started elsewhere is left alone.
        /// </summary>
        void StopSkillCameraAnim(string AnimName)
        {
            if (AnimName == "-1")
            {
                return;
            }
            if (SkillCameraLogic.Instance() != null
                && SkillCameraLogic.Instance().IsAnimPlaying(AnimName))
            {
                SkillCameraLogic.Instance().FinishPlayCameraAim();
            }
        }

        /// <summary>
        /// 检测播放换妆脸部。
        /// </summary>
        void CheckChangeFaceForHeHuanChanMian()
        {
            // Turns the caster toward the target once per cast, more than 0.5 s after the start.
            // This interval is in seconds, unlike the millisecond checks. Example: begun at 10.0,
            // the first frame after 10.5 turns the caster, and the flag blocks later frames until
            // UseSkill clears it.
            if (!m_bIsUsingSkill)
            {
                return;
            }

            if (m_curSkillBaseData == null)
            {
                return;
            }
            
            //只有幻缠绵对应技能才播放换脸特效。
            if (m_curSkillBaseData.Id != 325)
            {
                return;
            }


            if (m_TargetChar == null)
            {
                return;
            }

            if (m_SkillSendChar == null)
            {
                return;
            }

            float fIntervalTime = Time.time - m_fBeginUseSkillTime;
            if (fIntervalTime > 0.5f&&!m_bHeHuanChanMianChangeFaceFlag)
            {
                //换到对方脸部。
                m_SkillSendChar.FaceTo(m_TargetChar.Position);
                m_bHeHuanChanMianChangeFaceFlag = true;
            }
        }
        /// <summary>
        /// 获取读条文字
        /// </summary>
        public string GetSkillPrograssText(int nUseItemDataId)
        {
            // Returns the progress bar text for the main player; it is empty for anyone else or
            // when there is no current record. An item record for nUseItemDataId takes priority,
            // with its name inserted into dictionary entry 4030. Otherwise fixed base ids map to
            // fixed dictionary entries, and any other skill uses its own name. UseSkill calls this
            // after the new records are set.
            string prograssText = string.Empty;
            if (m_curSkillBaseData == null)
            {
                return string.Empty;
            }

            if(m_SkillSendChar == null)
            {
                return string.Empty;
            }
            if(!m_SkillSendChar.IsMainPlayer())
            {
                return string.Empty;
            }

            Tab_CommonItem itemTalkingData = TableManager.GetCommonItemByID(nUseItemDataId,0);
            if (itemTalkingData != null)
            {
                prograssText = StrDictionary.GetClientDictionaryString("#{4030}", itemTalkingData.Name);
            }
            else if (m_curSkillBaseData.Id == 900)            //匹配中
            { 
                prograssText = StrDictionary.GetClientDictionaryString("#{3992}");
            }
            else if(m_curSkillBaseData.Id == 1006 || m_curSkillBaseData.Id == 1007 || m_curSkillBaseData.Id == 1010)              //帮会运镖
            {
                prograssText = StrDictionary.GetClientDictionaryString("#{4214}");
            }
            else if (m_curSkillBaseData.Id == 1017)               //正在领取
            {
                prograssText = StrDictionary.GetClientDictionaryString("#{4215}");
            }
            else if (m_curSkillBaseData.Id == 1018)              //正在提交
            {
                prograssText = StrDictionary.GetClientDictionaryString("#{4216}");
            }
            else
            {
                prograssText = m_curSkillBaseData.Name;
            }

            return prograssText;
        }

        /// <summary>
        /// Static, so it looks up the sender and records by id instead of using this instance's
        /// state; each failed lookup is logged and ends the call. An empty skillName shows the
        /// table name: assist skills and non-player senders pass false, players casting other
        /// classes pass true, and NPCs use a separate board type. A given skillName always uses
        /// SKILL_NAME with false.
        /// </summary>
        public static void ShowSkillName(int nSenderId,int skillId, string skillName = "")
        {
            Obj_Char Sender = ObjManager.FindObjCharInScene(nSenderId);
            if (Sender == null)
            {
                LogModule.DebugLog("Sender is Null:" + nSenderId);
                return;
            }

            Tab_SkillEx SkillExInfo = TableManager.GetSkillExByID(skillId, 0);
            if (SkillExInfo == null)
            {
                LogModule.DebugLog("SkillExinfo is Null: " + skillId);
                return;
            }


            int SkillBaseId = SkillExInfo.SkillBaseId;
            Tab_SkillBase SkillBaseInfo = TableManager.GetSkillBaseByID(SkillBaseId, 0);
            if (SkillBaseInfo == null)
            {
                LogModule.DebugLog("SkillBaseInfo is Null" + SkillBaseId);
                return;
            }

            if(skillName == string.Empty)
            {
                if (SkillBaseInfo.SkillClass == (byte)SkillBaseClass.SKILL_CLASS_ASSIST)
                {
                    Sender.ShowDamageBoard_SkillName(DAMAGEBOARD_TYPE.SKILL_NAME, SkillBaseInfo.Name, false);
                }
                else
                {
                    if (Sender.IsPlayer())
                    {
                        Sender.ShowDamageBoard_SkillName(DAMAGEBOARD_TYPE.SKILL_NAME, SkillBaseInfo.Name, true);
                    }
                    else if (Sender.IsNpc())
                    {
                        Sender.ShowDamageBoard_SkillName(DAMAGEBOARD_TYPE.SKILL_NAME_NPC, SkillBaseInfo.Name, false);
                    }
                    else
                    {
                        Sender.ShowDamageBoard_SkillName(DAMAGEBOARD_TYPE.SKILL_NAME, SkillBaseInfo.Name, false);
                    }
                }
            }
            else
            {
                Sender.ShowDamageBoard_SkillName(DAMAGEBOARD_TYPE.SKILL_NAME, skillName, false);
            }
        }
    }
}
