/*
 * Represents a trap object in the scene. Init copies the spawn data, drops the object onto the
 * terrain, attaches an EffectLogic component, applies the first state and starts a table-driven
 * range warning effect. Setting SnareState goes through SwitchSnareState, which looks up the
 * trap's Tab_SnareObjInfo row and swaps effects and sounds for the not-active, active and dead
 * states. PlayDynamicRangeEffect picks an effect id from the table's type, and when that effect
 * object loads, OnLoadDynamicRangeEffect scales its warning component from the table parameters.
 * Every effect call here is skipped while m_effectLogic is null, so it must be attached before any
 * state change.
 */
using UnityEngine;
using Games.Scene;
using Games.Table;
using Games.GlobeDefine;

namespace Games.LogicObj
{
    public class Obj_Snare : Obj_Static
    {
        /// <summary>
        /// Created in Init and null until then; every effect call in this class checks it first.
        /// </summary>
        private EffectLogic         m_effectLogic;

        private int                    m_nOwerobjID      = -1;
        private ulong                m_OwnerGuid              = CommonDefine.INVALID_GUID;
        private int                    m_nSnareId    = -1;
        /// <summary>
        /// Stays -1 until Init applies the first state; SwitchSnareState compares against it to
        /// skip a repeated state.
        /// </summary>
        private int                    m_nSnareState = -1;

        public Obj_Snare()
        {
            m_ObjType = OBJ_TYPE.OBJ_SNARE;
        }

        public int OwerobjID
        {
            get { return m_nOwerobjID; }
            set { m_nOwerobjID = value; }
        }

        public ulong OwnerGuid
        {
            get { return m_OwnerGuid; }
            set { m_OwnerGuid = value; }
        }

        public int SnareId
        {
            get { return m_nSnareId; }
            set { m_nSnareId = value; }
        }

        /// <summary>
        /// Assigning this does not just store the value: it runs SwitchSnareState, which ignores a
        /// repeated value and otherwise plays the new state's effects and sounds.
        /// </summary>
        public int SnareState
        {
            get { return m_nSnareState; }
            set
            {
                SwitchSnareState(value);
            }
        }

        /// <summary>
        /// Order matters: the EffectLogic component is added before SnareState is set so that the
        /// state's effects can play, and the dynamic range effect starts last. Always returns true.
        /// </summary>
        public bool Init(ObjSnare_Init_Data initData)
        {
            ServerID = initData.m_ServerID;
            SnareId = initData.m_SnareID;
            OwerobjID = initData.m_OwnerObjId;
            OwnerGuid = initData.m_OwerGuid;
            // Only X and Z come from the spawn data; Y is passed as 0 and the final position is
            // resolved by ActiveSceneLogic.GetTerrainPosition.
            ObjTransform.position = ActiveSceneLogic.GetTerrainPosition(new Vector3(initData.m_fX,0, initData.m_fZ));

            //附身到自己受攻击者身上的陷阱特殊处理
            Obj_Char ownerChar = ObjManager.FindObjCharInScene(OwerobjID);
            // When the owner character is found in the scene, the height is replaced by the
            // owner's height so the trap sits level with that character.
            if (ownerChar != null)
            {
                Vector3 vPos = Position;
                vPos.y = ownerChar.Position.y;
                Position = vPos;
            }

            //添加组件
            m_effectLogic = Utils.TryAddComponent<EffectLogic>(this.gameObject);
            if (m_effectLogic != null)
            {
                m_effectLogic.InitEffect(this.gameObject);
            }

            //激活
            SnareState = initData.m_nState;
			
			// Runs after the state change, so the ClearEffect calls made by the active and dead
			// states do not remove this range effect.
			PlayDynamicRangeEffect();

            return true;
        }

        /// <summary>
        /// Maps the table's DynaRangEffectType to a fixed effect id: type 0 gives 256, 1 gives 257,
        /// 4 gives 258 and 5 gives 259, and any other type plays nothing. The two range parameters
        /// and the duration are passed to PlayEffect as RangeEffectData so OnLoadDynamicRangeEffect
        /// can read them from its param.
        /// </summary>
        private void PlayDynamicRangeEffect()
        {
            if (m_effectLogic == null)
            {
                return;
            }

            Games.Table.Tab_SnareObjInfo tabInfo = Games.Table.TableManager.GetSnareObjInfoByID(SnareId, 0);
            if (tabInfo != null)
            {
                int nType = tabInfo.DynaRangEffectType;
                if (nType == 0)
                {
                    RangeEffectData effectData = new RangeEffectData(nType, tabInfo.GetDynaRangeEffectParabyIndex(0),
                        tabInfo.GetDynaRangeEffectParabyIndex(1), tabInfo.DynaEffectTime);
                    m_effectLogic.PlayEffect(256, OnLoadDynamicRangeEffect, null, effectData);
                }
                else if (nType == 1)
                {
                    RangeEffectData effectData = new RangeEffectData(nType, tabInfo.GetDynaRangeEffectParabyIndex(0),
                        tabInfo.GetDynaRangeEffectParabyIndex(1), tabInfo.DynaEffectTime);
                    m_effectLogic.PlayEffect(257,  OnLoadDynamicRangeEffect, null, effectData);
                }
				else if (nType == 4)
                {
                    RangeEffectData effectData = new RangeEffectData(nType, tabInfo.GetDynaRangeEffectParabyIndex(0),
                        tabInfo.GetDynaRangeEffectParabyIndex(1), tabInfo.DynaEffectTime);
                    m_effectLogic.PlayEffect(258,  OnLoadDynamicRangeEffect, null, effectData);
                }
				else if (nType == 5)
                {
                    RangeEffectData effectData = new RangeEffectData(nType, tabInfo.GetDynaRangeEffectParabyIndex(0),
                        tabInfo.GetDynaRangeEffectParabyIndex(1), tabInfo.DynaEffectTime);
                    m_effectLogic.PlayEffect(259,  OnLoadDynamicRangeEffect, null, effectData);
                }
            }
		}
		
		/// <summary>
		/// Uses the same type-to-id mapping as PlayDynamicRangeEffect so that the same effect id is
		/// stopped; the two mappings must be changed together.
		/// </summary>
		private void StopDynamicRangeEffect()
		{
			if( m_effectLogic == null )
			{
				return;
			}
			
			Games.Table.Tab_SnareObjInfo tabInfo = Games.Table.TableManager.GetSnareObjInfoByID(SnareId, 0);
            if (tabInfo != null)
            {
                int nType = tabInfo.DynaRangEffectType;
                if (nType == 0)
                {
                    m_effectLogic.StopEffect(256);
                }
                else if (nType == 1)
                {
                    m_effectLogic.StopEffect(257);
                }
				else if (nType == 4)
                {
                    m_effectLogic.StopEffect(258);
                }
				else if (nType == 5)
                {
                    m_effectLogic.StopEffect(259);
                }
            }
		}
		
		/// <summary>
		/// Runs once the range effect object is available and returns silently if the object, the
		/// param or its RangeEffectData cast is missing. Each shape divides a table length by a
		/// fixed ratio to get a scale, then starts the fill over m_fTime.
		/// </summary>
		private void OnLoadDynamicRangeEffect( GameObject RangeEffect,object param  )
        {
            if (RangeEffect == null)
            {
                return;
            }

            if (param == null)
            {
                return;
            }

            RangeEffectData paramData = param as RangeEffectData;
            if (paramData == null)
            {
                return;
            }

            if (paramData.m_nType == RangeEffectData.TYPE_CIRCLE)
            {
                CircleSkillWarningEffect skillWarningEffect = RangeEffect.GetComponent<CircleSkillWarningEffect>();
                if (skillWarningEffect == null)
                {
                    return;
                }

                //半径计算
                //范围圈特效中纹理的XY轴都是1024 中间的圈半径为 475-480  外圈半径501-507
                float scalex1 = paramData.m_nPara1/0.455f;
                float scalez1 = paramData.m_nPara1/0.455f;
                // Example: a radius parameter of 5 gives 5 / 0.455 ≈ 10.99 on both axes, since the
                // circle uses Para1 for X and Z.
                skillWarningEffect.StartFill(scalex1,scalez1,paramData.m_fTime);
            }
            else if (paramData.m_nType == RangeEffectData.TYPE_RECT)
            {
                // The circle branch reads its component from the loaded effect object, while this
                // branch and the later shape branches search this object's children.
                RectSkillWarningEffect rectEffect = this.gameObject.GetComponentInChildren<RectSkillWarningEffect>();
                 if (rectEffect == null)
                 {
                     return;
                 }
                //长度
                //uv中长度为（704-48）/1024=0.84   gameobject下影响特效
                //实质长度/比例大小 = 0.84计算出特效大小
                float scalex = paramData.m_nPara1 / 0.84f;
				// Length and width are scaled separately: Para1 = 8 and Para2 = 2 give scalex ≈
				// 9.52 and scalez ≈ 3.46.
				float scalez = paramData.m_nPara2 / 0.5778f;
                rectEffect.StartFill(scalex, scalez, paramData.m_fTime);
            }
            else if( paramData.m_nType == RangeEffectData.TYPE_SECTOR )
            {
                SectorSkillWarningEffect sectorEffect = this.gameObject.GetComponentInChildren<SectorSkillWarningEffect>();
                if( sectorEffect == null )
                {
                    return;
                }

                // A sector uses only Para1 for both axes; Para1 = 6 gives 6 / 0.93 ≈ 6.45.
                float scalex = paramData.m_nPara1 / 0.93f;
                float scalez = paramData.m_nPara1 / 0.93f;
                sectorEffect.StartFill(scalex, scalez, paramData.m_fTime);
            }
            else if (paramData.m_nType == RangeEffectData.TYPE_RING)
            {
                RingSkillWarningEffect ringEffect = this.gameObject.GetComponentInChildren<RingSkillWarningEffect>();
                if (ringEffect == null)
                {
                     return;
                }

                // The ring scales X from Para1 and Z from Para2 with different ratios, so Para1 =
                // 4 and Para2 = 4 give about 8.79 and 9.20.
                float scalex = paramData.m_nPara1 / 0.455f;
                float scalez = paramData.m_nPara2 / 0.435f;
                ringEffect.StartFill(scalex, scalez, paramData.m_fTime);
            }
        }

        /// <summary>
        /// Does nothing when the state is unchanged, and it stores the new state before acting on
        /// it, so the SnareState getter already reports the new state during the switch. A missing
        /// table row skips both effects and sounds, and a state outside the three cases only
        /// updates the field.
        /// </summary>
        private void SwitchSnareState(int nState)
        {
            if (nState == m_nSnareState)
            {
                return;
            }
            int nOldState = m_nSnareState;
            m_nSnareState = nState;

            switch( m_nSnareState )
            {
                // Unlike the active and dead states, this case does not clear current effects, so
                // the not-active effects are added to whatever is already playing.
                case (int)SNARESTATE.STATE_NOACTIVE:
                    {
                        Games.Table.Tab_SnareObjInfo tabInfo = Games.Table.TableManager.GetSnareObjInfoByID(SnareId, 0);
                        if (tabInfo != null)
                        {
                            if (m_effectLogic != null)
                            {
                                int nCount = tabInfo.getNoActiveEffectIdCount();

                                for (int i = 0; i < nCount; i++)
                                {
                                    int nNewEffectId = tabInfo.GetNoActiveEffectIdbyIndex(i);
                                    if (nNewEffectId != -1)
                                    {
                                        // When the row is marked must-show, power-safe mode is
                                        // left before each effect plays.
                                        if (tabInfo.IsEffectMustShow == 1)
                                        {
                                            Display.LeavePowerSafeMode();
                                        }
                                        m_effectLogic.PlayEffect(nNewEffectId);
                                    }
                                }
                            }

                            // The not-active sound plays even without EffectLogic; the active
                            // state stops it later.
                            int nSound = tabInfo.NoActiveSoundId;
                            if (nSound != -1)
                            {
                                GameManager.SoundManager.PlaySoundEffect(nSound);
                            }
                        }

                        break;
                    }
                case (int)SNARESTATE.STATE_ACTIVE:
                    {
                        Games.Table.Tab_SnareObjInfo tabInfo = Games.Table.TableManager.GetSnareObjInfoByID(SnareId, 0);
                        if (tabInfo != null)
                        {
                            if (m_effectLogic != null)
                            {
                                // Clearing first removes the not-active effects before the active
                                // set starts.
                                m_effectLogic.ClearEffect();

                                int nCount = tabInfo.getActivateEffectIdCount();

                                for (int i = 0; i < nCount; i++)
                                {
                                    int nNewEffectId = tabInfo.GetActivateEffectIdbyIndex(i);
                                    if (nNewEffectId != -1)
                                    {
                                        if (tabInfo.IsEffectMustShow == 1)
                                        {
                                            Display.LeavePowerSafeMode();
                                        }
                                        m_effectLogic.PlayEffect(nNewEffectId);
                                    }
                                }
                            }
                            // When the previous state was STATE_INVALID, both sound changes are
                            // skipped and only the effects play; otherwise the not-active sound is
                            // stopped before the active sound starts.
                            if (nOldState != (int)SNARESTATE.STATE_INVALID) //第一次效果不需要播声音
                            {
                                //静默声音
                                int nNoActiveSoundID = tabInfo.NoActiveSoundId;
                                if (nNoActiveSoundID != -1)
                                {
                                    GameManager.SoundManager.StopSoundEffect(nNoActiveSoundID);
                                }

                                //激活状态声音
                                int nActiveSoundID = tabInfo.ActivateSoundId;
                                if (nActiveSoundID != -1)
                                {
                                    GameManager.SoundManager.PlaySoundEffect(nActiveSoundID);
                                }
                            }
                        }
                        break;
                    }
                case (int)SNARESTATE.STATE_DEAD:
                    {
                        // The dead state clears effects, stops the active sound and plays the dead
                        // sound; the not-active sound is not stopped here.
                        Games.Table.Tab_SnareObjInfo tabInfo = Games.Table.TableManager.GetSnareObjInfoByID(SnareId, 0);
                        if (tabInfo != null)
                        {
                            if (m_effectLogic != null)
                            {
                                m_effectLogic.ClearEffect();

                                int nCount = tabInfo.getDeadEffectIdCount();

                                for (int i = 0; i < nCount; i++)
                                {
                                    int nNewEffectId = tabInfo.GetDeadEffectIdbyIndex(i);
                                    if (nNewEffectId != -1)
                                    {
                                        if (tabInfo.IsEffectMustShow == 1)
                                        {
                                            Display.LeavePowerSafeMode();
                                        }
                                        m_effectLogic.PlayEffect(nNewEffectId);
                                    }
                                }
                            }

                            //静默声音
                            int nActiveSoundID = tabInfo.ActivateSoundId;
                            if (nActiveSoundID != -1)
                            {
                                GameManager.SoundManager.StopSoundEffect(nActiveSoundID);
                            }

                            //死亡状态声音
                            int nDeadSoundID = tabInfo.DeadSoundId;
                            if (nDeadSoundID != -1)
                            {
                                GameManager.SoundManager.PlaySoundEffect(nDeadSoundID);
                            }
                        }

                        break;
                    }
                // Other state values change m_nSnareState and nothing else.
                default:
                    {
                        break;
                    }
            }
        }
    }
}
