/*
 * Keeps the main player's client state in step with server attribute packets and runs automatic
 * potion use and the auto-combat flags. UpdateSyncAttr copies each field present in a sync packet
 * into GameManager.PlayerDataPool or the player's own properties, then refreshes whichever UI
 * controllers are open. UpdateBroadcastAttr does the same for appearance IDs. AutoUseDarg runs
 * DealWithHp and then DealWithMp, and each tries its sources in order: the recovery store, the
 * saved auto-drug ID, the cached best-fit drug, then a fresh pick from GetSelfSuitDrugId. The
 * next-use timestamps in AutoPlayerData and the cached cooldown lengths m_HpCoolDownCd and
 * m_MpCoolDownCd are shared by the automatic path and ForceToUseDrug.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.Item;
using Games.Scene;
using Games.Table;
using Games.GlobeDefine;

namespace Games.LogicObj
{
    public partial class Obj_MainPlayer : Obj_Player
    {
        /// <summary>
        /// Reads and writes straight through to GameManager.PlayerDataPool, so the object keeps no
        /// copy and every access sees the pool's current value; UpdateSyncAttr writes it from sync
        /// packets.
        /// </summary>
        public int PkValue_OrgBak
        {
            get { return GameManager.PlayerDataPool.PkValue_OrgBak; }
            set { GameManager.PlayerDataPool.PkValue_OrgBak = value; }
        }
        /// <summary>
        /// Same pass-through to the data pool as PkValue_OrgBak, filled from the packet's
        /// PkValue_BwBak field.
        /// </summary>
        public int PkValue_BwBak
        {
            get { return GameManager.PlayerDataPool.PkValue_BwBak; }
            set { GameManager.PlayerDataPool.PkValue_BwBak = value; }
        }

        /// <summary>
        /// Plain wrapper over m_tmpTrackTransform with no checks, so null can be stored and
        /// returned.
        /// </summary>
        public Transform TmpTrackTransform
        {
            get { return m_tmpTrackTransform; }
            set { m_tmpTrackTransform = value; }
        }
        /// <summary>
        /// Looks up the level-up table row for the current Level with second key 0 and returns its
        /// Stamina; when no row exists for that level the result is 0.
        /// </summary>
        public int GetStaminaFull()
        {
            Tab_LevelUp levelUpData = TableManager.GetLevelUpByID(Level, 0);
            if (levelUpData != null)
            {
                return levelUpData.Stamina;
            }

            return 0;
        }
        public override void OnCombatStateChange(bool bOldCombatState)
        {
            // Adds nothing beyond the base handling of the combat-state change.
            base.OnCombatStateChange(bOldCombatState);
            
        }
        private void OnCombatValueChange(int OldComabValue)
        {
            // Each UI refresh is guarded by its Instance() check, so a combat value change while a
            // window is closed is simply skipped for that window.
            if (KnapsackWindow.Instance() != null)
            {
                KnapsackWindow.Instance().UpdateCombatValue();
            }
            
            if (UIControllerBase<RoleShowEquipLogic>.Instance() != null)
            {
                UIControllerBase<RoleShowEquipLogic>.Instance().UpdateCombatValue();
            }

            if (null != GuildController.Instance())
            {
                // The guild panel is only redrawn when its attribute-addition tab is the one
                // showing and a tab-changed delegate is registered.
                if (GuildController.Instance().CurListType == GuildController.GUILD_TAB_TYPE.GUILD_TAB_ATTRADDITION)
                {
                    if (GuildController.Instance().delGuildTabChanged != null)
                    {
                        GuildController.Instance().delGuildTabChanged();
                    }
                }
            }

            // The reminder fires only when the pooled combat value has risen above PowerUpLogic's
            // stored baseline and the remind flag is set. The shown gain is measured from the
            // OldComabValue argument, e.g. argument 1000 and pool value 1200 show a gain of 200.
            // The baseline is then moved up and the flag cleared, so later syncs show nothing
            // until the flag is set again.
            if (GameManager.PlayerDataPool.CombatValue - PowerUpLogic.s_mOldCombatValue > 0)
            {
                if (PowerUpLogic.s_bShowRemind)
                {
                    PowerUpLogic.InitPowerInfo(GameManager.PlayerDataPool.CombatValue, GameManager.PlayerDataPool.CombatValue - OldComabValue);
                    PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
                    PowerUpLogic.s_bShowRemind = false;
                }
            }

            if (PowerUpTips_Controller.Instance() != null)
            {
                PowerUpTips_Controller.Instance().UpdatePlayerCombatValue();
            }
        }
        //工会就让所有敌方玩家名字红了算了 
        public override void GuildGuidChange()
        {
            // Any guild change recomputes the enemy flag on every other player's name board, not
            // only on players of the affected guild.
            ResetOtherPlayerEnemyFlag();
        }

        public override void FamliyGuidChange()
        {
            // A family change goes through the same full recompute of other players' enemy flags.
            ResetOtherPlayerEnemyFlag();
        }

        public override void GuildDigUpTheHatchetGuidChange()
        {
            // A change to this guild relation also triggers the full recompute of other players'
            // enemy flags.
            ResetOtherPlayerEnemyFlag();
        }
          /// <summary>
          /// Wider than ResetOtherPlayerEnemyFlag: every live Obj_Char in the pool, including the
          /// main player and non-player characters, gets its name board colour redone, and players
          /// also get their enemy flag updated.
          /// </summary>
          public override void OnForceChange()
        {
            foreach (var item in ObjManager.ObjPools.Values)
            {
                if (item != null)
                {
                    // The as-cast drops pooled objects that are not characters.
                    Obj_Char objChar = item as Obj_Char;
                    if (objChar == null)
                    {
                        continue;
                    }

                    // Dead characters keep whatever name board colour they already had.
                    if (objChar.IsDie())
                    {
                        continue;
                    }

                    objChar.SetNameBoardColor();

                    if (objChar.IsPlayer())
                    {
                        // IsPlayer() alone does not guarantee the type, so the second cast is
                        // null-checked before the enemy flag is updated.
                        Obj_Player pl = item as Obj_Player;
                        if (pl != null)
                        {
                            pl.UpdateNameBordEnemyFlag();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every field is guarded by its has_ flag, so a packet carrying only one field changes
        /// only that value and all others keep their last synced state.
        /// </summary>
        public void UpdateSyncAttr(ProtobufPacket.GC_SYN_ATTR packet)
        {
            if (packet == null)
                return;

            // Without the data pool nothing is applied, and FirstSyncAttr is left untouched
            // because the clearing step at the end is never reached.
            if (GameManager.PlayerDataPool == null) { return; }
            if (packet.has_CurHp)
            {
                HP = packet.CurHp;
            }
            if (packet.has_MaxHP)
            {
                MaxHP = packet.MaxHP;
            }
            if (packet.has_CurMp)
            {
                MP = packet.CurMp;
            }
            if (packet.has_MaxMP)
            {
                MaxMP = packet.MaxMP;
            }
            if (packet.has_CurXp)
            {
                XP = packet.CurXp;
            }
            if (packet.has_MaxXP)
            {
                MaxXP = packet.MaxXP;
            }
            if (packet.has_CurExp)
            {
                // The old value is captured before assignment to get the gain. The popup shows
                // only for a positive gain from a non-zero start: 500 to 800 shows 300, 0 to 800
                // (a first fill) shows nothing, and any decrease shows nothing.
                Int64 lExp = Exp;
                Exp = packet.CurExp;
                Int64 lDelat = Exp - lExp;
                if (lDelat > 0 && lExp > 0)
                    ShowDamageBoard(DAMAGEBOARD_TYPE.PLAYER_ADD_EXP, (int)lDelat);

                // The exchange window refreshes its owned-value display only when its current
                // exchange type is 6; types 2 and 3 are refreshed below for honour and guild
                // contribution.
                if(TokensExchangeWindow.Instance()!=null && TokensExchangeWindow.GetCurExcType()==6)
                {
                    TokensExchangeWindow.Instance().UpdateExchangeOwnValue();
                }
            }
            if (packet.has_Stamina)
            {
                // Stamina lives only in the data pool; the TianGong panel is told to redraw when
                // it is open.
                GameManager.PlayerDataPool.CurStamina = packet.Stamina;

                if (TianGongController.Instance() != null)
                {
                    TianGongController.Instance().UpdateStamina();
                }
            }
            if (packet.has_combatvalue)
            {
                CombatValue = packet.combatvalue;
            }

            if (packet.has_skillPoint)
            {
                // The skill point count is narrowed to int, and the guide step is advanced on
                // every skill point update, whether the count went up or down.
                GameManager.PlayerDataPool.SkillRemaimPoint = (int)packet.skillPoint;
                NewGuideNode.NextStep_SkillAddPoint();
            }
            if (packet.has_skillWashFreeTime)
            {
                GameManager.PlayerDataPool.SkillWashFreeTimes = (int)packet.skillWashFreeTime;
            }
            if (packet.has_skillLayer)
            {
                GameManager.PlayerDataPool.SkillLayer = (int)packet.skillLayer;
            }

            if (packet.has_TalismanEnergy)
            {
                GameManager.PlayerDataPool.TalismanEnergy = packet.TalismanEnergy;
            }

            if (packet.has_PKProtectMode)
            {
                // Stored only; the enemy-flag refresh for protect mode is done by
                // PkProtectModelChange, not here.
                GameManager.PlayerDataPool.PkProtectMode = packet.PKProtectMode;
            }
            if (packet.has_PrayExp_Activity)
            {
                GameManager.PlayerDataPool.PrayExp_Activity = packet.PrayExp_Activity;

                if (ExpBarController.Instance() != null)
                {
                    ExpBarController.Instance().HandlePrayExpChange();
                }
            }
            if (packet.has_talentLayer)
            {
                GameManager.PlayerDataPool.TalentLayer = packet.talentLayer;
            }
            if (packet.has_talentAddPoint)
            {
                GameManager.PlayerDataPool.TalentAddPoint = packet.talentAddPoint;
            }
            if (packet.has_talentRemainPoint)
            {
                GameManager.PlayerDataPool.TalentRemainPoint = packet.talentRemainPoint;
            }

            if (packet.has_isOldAccountPlayer)
            {
                GameManager.PlayerDataPool.IsVaildOldAccount = packet.isOldAccountPlayer;
            }

            if (packet.has_isHaveOldAccountBonus)
            {
                GameManager.PlayerDataPool.IsHaveOldAccountBonus = packet.isHaveOldAccountBonus;
            }

            if (packet.has_Honour)
            {
                GameManager.PlayerDataPool.Honour = packet.Honour;

                if (TokensExchangeWindow.Instance() != null && TokensExchangeWindow.GetCurExcType() == 2)
                {
                    TokensExchangeWindow.Instance().UpdateExchangeOwnValue();
                }
            }

            //活力值
            if (packet.has_EnergyValue)
            {
                // The chat panel is notified so it can redraw the synced energy value when it
                // exists.
                GameManager.PlayerDataPool.EnergyValue = packet.EnergyValue;

                if (ChatInfoController.Instance() != null)
                {
                    ChatInfoController.Instance().HandleSyncEnergyValue();
                }
                
            }

            //药品储备值
            if (packet.has_HPStore)
            {
                // The previous store value is kept so that both transitions below can be detected.
                Int64 oldHp = GameManager.PlayerDataPool.HPStore;
                GameManager.PlayerDataPool.HPStore = packet.HPStore;

                if (AutoPlaySettingController.Instance() != null)
                {
                    AutoPlaySettingController.Instance().UpdateHPStore();
                }
                // The restock prompt appears only on the transition from a positive store to zero
                // or below, not on every sync while the store stays empty.
                if (oldHp > 0 && GameManager.PlayerDataPool.HPStore <= 0)
                {
                    if (FunctionButtonController.Instance() != null)
                    {
                        FunctionButtonController.Instance().ShowRecoverStore();
                    }
                }
                //记录下离线前最后是否开启过储备回复 红药  记录自动吃药的ID
                if (GameManager.PlayerDataPool.HPStore > oldHp && !GameManager.PlayerDataPool.FirstSyncAttr)
                {
                    // A store increase while FirstSyncAttr is clear sets the auto HP drug to 8100,
                    // the ID that DealWithHp and GetSelfSuitDrugId treat as the HP store. It then
                    // saves the client settings and shows notice 5667. While the flag is set, the
                    // increase is only recorded.
                    AutoPlayerData.PlayerAutoData.m_AutoHpID = 8100;
                    AutoPlayerData.SaveClientAutoData();

                    Utils.CentreNotice(5667);
                }
            }
            //药品储备值
            if (packet.has_MPStore)
            {
                // Same handling as the HP store, applied to the MP store.
                Int64 oldMp = GameManager.PlayerDataPool.MPStore;
                GameManager.PlayerDataPool.MPStore = packet.MPStore;

                if (AutoPlaySettingController.Instance() != null)
                {
                    AutoPlaySettingController.Instance().UpdateMPStore();
                }
                // As with HP, the prompt appears only on the drop from positive to empty.
                if (oldMp > 0 && GameManager.PlayerDataPool.MPStore <= 0)
                {
                    if (FunctionButtonController.Instance() != null)
                    {
                        FunctionButtonController.Instance().ShowRecoverStore();
                    }
                }

                //记录下离线前最后是否开启过储备回复 蓝药  记录自动吃药的ID
                if (GameManager.PlayerDataPool.MPStore > oldMp && !GameManager.PlayerDataPool.FirstSyncAttr)
                {
                    // The MP counterpart sets the auto MP drug to 8150, the ID treated as the MP
                    // store, and shows notice 5668.
                    AutoPlayerData.PlayerAutoData.m_AutoMpID = 8150;
                    AutoPlayerData.SaveClientAutoData();

                    Utils.CentreNotice(5668);
                }

            }

            //帮贡
            if (packet.has_GuildContribute)
            {
                GameManager.PlayerDataPool.GuildContribute = packet.GuildContribute;

                if (TokensExchangeWindow.Instance() != null && TokensExchangeWindow.GetCurExcType() == 3)
                {
                    TokensExchangeWindow.Instance().UpdateExchangeOwnValue();
                }
            }

            if (packet.has_PkValue_OrgBak)
            {
                // Written through the properties, which forward to the data pool.
                PkValue_OrgBak = packet.PkValue_OrgBak;
            }
            if (packet.has_PkValue_BwBak)
            {
                PkValue_BwBak = packet.PkValue_BwBak;
            }

            // Cleared after every packet, whatever fields it carried, so store-increase detection
            // applies from the next packet onward.
            GameManager.PlayerDataPool.FirstSyncAttr = false;
        }

        public void PkProtectModelChange()
        {
            // Protect mode affects enemy marking, so every other player's name board flag is
            // recomputed.
            ResetOtherPlayerEnemyFlag();
        }

        /// <summary>
        /// Walks the whole object pool and updates the enemy flag on every Obj_Player except the
        /// main player. Unlike OnForceChange it does not skip dead players and does not touch name
        /// board colours.
        /// </summary>
        public void ResetOtherPlayerEnemyFlag()
        {
            foreach (var item in ObjManager.ObjPools.Values)
            {
                if (item != null)
                {
                    Obj_Player pl = item as Obj_Player;
                    if (pl == null)
                    {
                        continue;
                    }

                    if (pl.IsMainPlayer())
                    {
                        continue;
                    }

                    pl.UpdateNameBordEnemyFlag();
                }
            }
        }

        private void OnExpChange()
        {
            // Only forwards the change to the experience bar when that controller exists.
            if (ExpBarController.Instance() != null)
            {
                ExpBarController.Instance().OnExpChange();
            }
        }

        public override void UpdateBroadcastAttr(ProtobufPacket.GC_BROADCAST_ATTR packet)
        {
            // The base class applies the shared broadcast fields first, and this override only
            // adds the main-player UI and login-preview updates.
            base.UpdateBroadcastAttr(packet);

            if (packet.has_BodyVisualId)
            {
                // The body ID goes to the head frame, both preview models and LoginData, and each
                // slot passes the same key string to every receiver.
                if (PlayerFrameController.Instance() != null)
                {
                    PlayerFrameController.Instance().OnPlayerHeadChange("Body", packet.BodyVisualId);
                }

                if (KnapsackWindow.Instance() != null)
                {
                    KnapsackWindow.Instance().UpdateFakeObj("Body", packet.BodyVisualId);
                }

                if (UIControllerBase<RoleShowEquipLogic>.Instance() != null)
                {
                    UIControllerBase<RoleShowEquipLogic>.Instance().UpdateFakeObj("Body", packet.BodyVisualId);
                }
                LoginData.OnMainPlayerVisualChange("Body", packet.BodyVisualId);

            }

            if (packet.has_WeaponVisualId)
            {
                // Weapon, talisman, refine and polish visuals skip the head frame and update only
                // the two preview models and LoginData.
                if (KnapsackWindow.Instance() != null)
                {
                    KnapsackWindow.Instance().UpdateFakeObj("Weapon", packet.WeaponVisualId);
                }

                if (UIControllerBase<RoleShowEquipLogic>.Instance() != null)
                {
                    UIControllerBase<RoleShowEquipLogic>.Instance().UpdateFakeObj("Weapon", packet.WeaponVisualId);
                }
                LoginData.OnMainPlayerVisualChange("Weapon", packet.WeaponVisualId);
            }

            if (packet.has_TalismanVisualId)
            {
                if (KnapsackWindow.Instance() != null)
                {
                    KnapsackWindow.Instance().UpdateFakeObj("Talisman", packet.TalismanVisualId);
                }

                if (UIControllerBase<RoleShowEquipLogic>.Instance() != null)
                {
                    UIControllerBase<RoleShowEquipLogic>.Instance().UpdateFakeObj("Talisman", packet.TalismanVisualId);
                }
                LoginData.OnMainPlayerVisualChange("Talisman", packet.TalismanVisualId);
            }

            if (packet.has_FaceVisualId)
            {
                // Face, hair and body colour effect reach the head frame as well as the previews,
                // like the body slot.
                if (PlayerFrameController.Instance() != null)
                {
                    PlayerFrameController.Instance().OnPlayerHeadChange("Face", packet.FaceVisualId);
                }

                if (KnapsackWindow.Instance() != null)
                {
                    KnapsackWindow.Instance().UpdateFakeObj("Face", packet.FaceVisualId);
                }

                if (UIControllerBase<RoleShowEquipLogic>.Instance() != null)
                {
                    UIControllerBase<RoleShowEquipLogic>.Instance().UpdateFakeObj("Face", packet.FaceVisualId);
                }
                LoginData.OnMainPlayerVisualChange("Face", packet.FaceVisualId);
            }

            if (packet.has_HairVisualId)
            {
                if (PlayerFrameController.Instance() != null)
                {
                    PlayerFrameController.Instance().OnPlayerHeadChange("Hair", packet.HairVisualId);
                }

                if (KnapsackWindow.Instance() != null)
                {
                    KnapsackWindow.Instance().UpdateFakeObj("Hair", packet.HairVisualId);
                }

                if (UIControllerBase<RoleShowEquipLogic>.Instance() != null)
                {
                    UIControllerBase<RoleShowEquipLogic>.Instance().UpdateFakeObj("Hair", packet.HairVisualId);
                }
                LoginData.OnMainPlayerVisualChange("Hair", packet.HairVisualId);
            }

            if (packet.has_WeaponRefineVisual)
            {
                if (KnapsackWindow.Instance() != null)
                {
                    KnapsackWindow.Instance().UpdateFakeObj("WeaponRefineVisual", packet.WeaponRefineVisual);
                }

                if (UIControllerBase<RoleShowEquipLogic>.Instance() != null)
                {
                    UIControllerBase<RoleShowEquipLogic>.Instance().UpdateFakeObj("WeaponRefineVisual", packet.WeaponRefineVisual);
                }
                LoginData.OnMainPlayerVisualChange("WeaponRefineVisual", packet.WeaponRefineVisual);
            }

            if (packet.has_WeaponPolishVisual)
            {
                if (KnapsackWindow.Instance() != null)
                {
                    KnapsackWindow.Instance().UpdateFakeObj("WeaponPolishVisual", packet.WeaponPolishVisual);
                }

                if (UIControllerBase<RoleShowEquipLogic>.Instance() != null)
                {
                    UIControllerBase<RoleShowEquipLogic>.Instance().UpdateFakeObj("WeaponPolishVisual", packet.WeaponPolishVisual);
                }
                LoginData.OnMainPlayerVisualChange("WeaponPolishVisual", packet.WeaponPolishVisual);
            }

            if (packet.has_BodyColorEffectVisual)
            {
                if (PlayerFrameController.Instance() != null)
                {
                    PlayerFrameController.Instance().OnPlayerHeadChange("BodyColorEffect", packet.BodyColorEffectVisual);
                }

                if (KnapsackWindow.Instance() != null)
                {
                    KnapsackWindow.Instance().UpdateFakeObj("BodyColorEffect", packet.BodyColorEffectVisual);
                }

                if (UIControllerBase<RoleShowEquipLogic>.Instance() != null)
                {
                    UIControllerBase<RoleShowEquipLogic>.Instance().UpdateFakeObj("BodyColorEffect", packet.BodyColorEffectVisual);
                }

                LoginData.OnMainPlayerVisualChange("BodyColorEffect", packet.BodyColorEffectVisual);
            }
        }
        #region  "Delay Enter Transmit Stone Scene"
        /// <summary>
        /// Returns the backing list itself, so callers that add or remove entries change the
        /// player's own list.
        /// </summary>
        public List<DelWaitLeaveTransStone> DelWaitLeaveTransStoneList
        {
            get { return m_DelWaitLeaveTransStoneList; }
        }
        public List<object> WaitLeaveTransStoneParam
        {
            get { return m_WaitLeaveTransStoneParam; }
        }
        #endregion

        public void InitAutoInfo()
        {
            if (PlayerFrameController.Instance())
            {
            }
            // Refreshes the auto-fight button state when the function button controller exists.
            if (null != FunctionButtonController.Instance())
            {
                FunctionButtonController.Instance().UpdateAutoFightBtnState();
            }
        }

        public void AutoUseDarg()
        {
            //自动使用药品

            DealWithHp();
            // HP is handled before MP, and both can act in the same call because each keeps its
            // own cooldown timestamp.
            DealWithMp();

        }

        /// <summary>

        /// 自动吃药
        /// </summary>
        private void DealWithHp()
        {
            //Hp补给
            int maxhp = MaxHP * AutoPlayerData.PlayerAutoData.m_AutoHpPercent / 100;
            // The threshold uses integer math with the multiply done first: MaxHP 5000 at 30
            // percent gives 1500, so HP 1499 triggers a refill and 1500 does not.
            if (HP < maxhp)
            {
                // The cooldown length is computed once, from cooldown row 7 in milliseconds plus 3
                // seconds: CDTime 10000 gives 13 s. If the row is missing the tick ends without
                // using anything and the cache stays 0, so the lookup is retried on the next tick.
                if (m_HpCoolDownCd == 0)
                {
                    Tab_CoolDownTimeInfo itemcooldown = TableManager.GetCoolDownTimeInfoByID(7, 0);
                    if (itemcooldown == null)
                        return;
                    m_HpCoolDownCd = (itemcooldown.CDTime / 1000.0f) + 3;//加3秒
                }
                // Acts only once the current time has passed the stored next-use time and the
                // running scene allows drugs.
                if (Time.time > AutoPlayerData.FuserHpDrugCD && ActiveSceneLogic.IsCanUseDrag(GameManager.RunningScene))
                {
                    //由于储备药和数量等值冲突 所以判断以下优先级 储备--》自选--》系统自动选择最合适的药

                    if (AutoPlayerData.PlayerAutoData.m_AutoHpID == 8100 && GameManager.PlayerDataPool.HPStore > 0)
                    {
                        // Taken when the saved choice is the store ID 8100 and the store is
                        // positive. Unlike the backpack branches, this one does not advance
                        // FuserHpDrugCD itself.
                        UseRecoverStore(true);//使用储备回复
                    }
                    else
                    {
                        // GetItemGuidByDataID yields ulong.MaxValue when the item is not held. On
                        // a hit the next-use time becomes now plus the cooldown, e.g. 100 + 13 =
                        // 113.
                        ulong guid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(AutoPlayerData.PlayerAutoData.m_AutoHpID);
                        if (guid != ulong.MaxValue)
                        {
                            UseDrug(guid);
                            AutoPlayerData.FuserHpDrugCD = Time.time + m_HpCoolDownCd;
                        }
                        else
                        {
                            // The second source is the best-fit ID cached by the last
                            // GetSelfSuitDrugId call. It is not persisted and may be a stale
                            // value.
                            guid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(m_AiChooseSuitHpDrugId);
                            if (guid != ulong.MaxValue)
                            {
                                UseDrug(guid);
                                AutoPlayerData.FuserHpDrugCD = Time.time + m_HpCoolDownCd;
                            }
                            else
                            {
                                //到这一步 不管上一次选择的药有没有 都要去选择新药
                                if (GetSelfSuitDrugId() != -1)
                                {
                                    // A fresh pick is saved as the new auto HP choice so that
                                    // later ticks try it first. When the store is positive the
                                    // pick is 8100: the backpack lookup then misses this tick, and
                                    // the next tick takes the store branch.
                                    AutoPlayerData.PlayerAutoData.m_AutoHpID = m_AiChooseSuitHpDrugId;
                                    AutoPlayerData.SaveClientAutoData();
                                    guid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(AutoPlayerData.PlayerAutoData.m_AutoHpID);
                                    if (guid != ulong.MaxValue)
                                    {
                                        UseDrug(guid);
                                        AutoPlayerData.FuserHpDrugCD = Time.time + m_HpCoolDownCd;
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>

        /// 自动吃蓝
        /// </summary>
        private void DealWithMp()
        {
            //Mp补给
            int maxmp = MaxMP * AutoPlayerData.PlayerAutoData.m_AutoMpPercent / 100;
            // Mirrors the HP check with MaxMP and the MP percent: MaxMP 2000 at 25 percent gives
            // 500.
            if (MP < maxmp)
            {
                // Uses the same cooldown row 7 and the same plus 3 seconds as HP, but caches the
                // result in a separate field.
                if (m_MpCoolDownCd == 0)
                {
                    Tab_CoolDownTimeInfo itemcooldown = TableManager.GetCoolDownTimeInfoByID(7, 0);
                    if (itemcooldown == null)
                        return;
                    m_MpCoolDownCd = (itemcooldown.CDTime / 1000.0f) + 3;//加3秒
                }
                if (Time.time > AutoPlayerData.FuserMpDrugCD && ActiveSceneLogic.IsCanUseDrag(GameManager.RunningScene))
                {
                    //由于储备药和数量等值冲突 所以判断以下优先级 储备--》自选--》系统自动选择最合适的药

                    if (AutoPlayerData.PlayerAutoData.m_AutoMpID == 8150 && GameManager.PlayerDataPool.MPStore > 0)
                    {
                        // Store branch for MP, requiring the saved choice 8150 and a positive MP
                        // store. It does not write FuserMpDrugCD here.
                        UseRecoverStore(false);//使用储备回复
                    }
                    else
                    {
                        ulong guid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(AutoPlayerData.PlayerAutoData.m_AutoMpID);
                        if (guid != ulong.MaxValue)
                        {
                            UseDrug(guid);
                            AutoPlayerData.FuserMpDrugCD = Time.time + m_MpCoolDownCd;
                        }
                        else
                        {
                            // Falls back to the cached MP best fit when the saved MP choice is not
                            // in the backpack.
                            guid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(m_AiChooseSuitMpDrugId);
                            if (guid != ulong.MaxValue)
                            {
                                UseDrug(guid);
                                AutoPlayerData.FuserMpDrugCD = Time.time + m_MpCoolDownCd;
                            }
                            else
                            {
                                //到这一步 不管上一次选择的药有没有 都要去选择新药
                                if (GetSelfSuitDrugId(false) != -1)
                                {
                                    // Persists the fresh MP pick, which is 8150 whenever the MP
                                    // store is positive, as in the HP path.
                                    AutoPlayerData.PlayerAutoData.m_AutoMpID = m_AiChooseSuitMpDrugId;
                                    AutoPlayerData.SaveClientAutoData();
                                    guid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(AutoPlayerData.PlayerAutoData.m_AutoMpID);
                                    if (guid != ulong.MaxValue)
                                    {
                                        UseDrug(guid);
                                        AutoPlayerData.FuserMpDrugCD = Time.time + m_MpCoolDownCd;
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// 使用药品储备功能 当人物低于指定hpmp后 服务端直接从储备里面读数据进行回复 并检测储备药的是否底还能支持3分钟
        /// </summary>
        private void UseRecoverStore(bool bHPStore)
        {
            // Asks the server to restore from the store, with RecoverType 1 for HP and 2 for MP,
            // and then runs DealDrugCoolInfo with the same flag.
            new CG_RECOVERSTORE_USE_PAK() { 
                data = { RecoverType = bHPStore ? 1 : 2} 
            }.SendPacket();
            
            DealDrugCoolInfo(bHPStore);
        }
        void UseDrug(ulong HpdragItemGuid)
        {
            // Checks the scene again so direct callers are covered too. When drugs are barred it
            // shows notice #{2224} and uses nothing.
            if (!ActiveSceneLogic.IsCanUseDrag(GameManager.RunningScene))
            {
                Utils.CentreNotice("#{2224}");
                return;
            }

            // Uses exactly one of the item from the backpack.
            PlayerUserItem(HpdragItemGuid, Item.ItemPack.Type.TYPE_BACKPACK,1);
        }
        
        /// <summary>
        /// m_AiChooseSuitHpDrugId
        /// m_AiChooseSuitMpDrugId
        /// </summary>
        public int AiChooseSuitHpDrugId { get { return m_AiChooseSuitHpDrugId; } }
        /// <summary>
        /// Read-only views of the cached picks, which hold whatever the last GetSelfSuitDrugId call
        /// left, possibly an item no longer held.
        /// </summary>
        public int AiChooseSuitMpDrugId { get { return m_AiChooseSuitMpDrugId; } }

        /// <summary>
        /// When the matching store is positive it returns 8100 or 8150 at once without checking the
        /// backpack. With no backpack it returns 0. Otherwise it scans for the drug whose minimum
        /// level is closest at or below the player's level; on equal gaps the strict comparison
        /// keeps the first slot. At level 45, drugs needing 30 and 40 leave 40 (gap 5).
        /// </summary>
        public int GetSelfSuitDrugId(bool isHpDrug=true)
        {
            if (ObjManager.MainPlayer != null)
            {
                if (isHpDrug && GameManager.PlayerDataPool.HPStore > 0) {
                    m_AiChooseSuitHpDrugId = 8100;
                    return m_AiChooseSuitHpDrugId;
                } else if (!isHpDrug && GameManager.PlayerDataPool.MPStore > 0) {
                    m_AiChooseSuitMpDrugId = 8150;
                    return m_AiChooseSuitMpDrugId;
                }

                // A missing backpack ends with 0, which differs from the -1 used for "nothing
                // held", so callers comparing only against -1 treat 0 as a pick.
                ItemPack backpack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
                if (backpack == null)
                {
                    return 0;
                }
                int levelminer = 0;
                // The starting gap of 999 lets the first qualifying drug win as long as the level
                // difference is below 999.
                int minLevelno = 999;

                for (int index = 0; index < backpack.ContainerSize; index++)
                {
                    Games.Item.Item item = backpack.GetItem(index);
                    

                    if (item == null)
                        continue;
                    if (item.IsValid())
                    {
                        
                        if (isHpDrug)
                        {
                            if (item.IsHpDrug())
                            {
                                levelminer = item.GetMinLevelRequire();
                                // Drugs above the player's level are skipped entirely, never
                                // chosen as a nearer match.
                                if (ObjManager.MainPlayer.Level >= levelminer)
                                {
                                    if (ObjManager.MainPlayer.Level - levelminer < minLevelno)
                                    {
                                        minLevelno = ObjManager.MainPlayer.Level - levelminer;
                                        m_AiChooseSuitHpDrugId = item.DataID;
                                    }
                                }
                            }

                        }
                        else
                        {
                            if (item.IsMpDrug())
                            {
                                levelminer = item.GetMinLevelRequire();
                                if (ObjManager.MainPlayer.Level >= levelminer)
                                {
                                    if (ObjManager.MainPlayer.Level - levelminer < minLevelno)
                                    {
                                        minLevelno = ObjManager.MainPlayer.Level - levelminer;
                                        m_AiChooseSuitMpDrugId = item.DataID;
                                    }
                                }
                            }
                        }
                    }
                }

            }


            if (isHpDrug)
            {
                // If the scan found nothing the cache keeps its previous ID, so the result is that
                // old ID while it is still in the backpack and -1 once it is gone.
                if (GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(m_AiChooseSuitHpDrugId) == ulong.MaxValue)
                    return -1;

                return m_AiChooseSuitHpDrugId;
            }
            else
            {
                if (GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(m_AiChooseSuitMpDrugId) == ulong.MaxValue)
                    return -1;

                return m_AiChooseSuitMpDrugId;
            }


          
          
        }

        //试图找到表中与当前主角等级最相近的dataid 大的话可以 小的话就没有了
        public int GetMostSimilarDrugID(bool isHp)
        {
            // With no main player it returns -1 before reading any table.
            if (ObjManager.MainPlayer == null)
                return -1;

            int level = ObjManager.MainPlayer.Level;

            // Holds a DataID, not a level gap, and stays -1 when no drug qualifies.
            int minLevelno = -1;
            // Walks the common item table in its enumeration order and builds a throwaway Item
            // from each entry's first ID to test drug type and level. It stops at the first drug
            // of the wanted kind above the player's level, so the closest match comes out only if
            // those drugs are ordered by rising level: at level 35 with drugs at 10, 30 and 50 it
            // returns the 30 one.
            var hpEquips = TableManager.GetCommonItem();
            foreach (var Items in hpEquips)
            {
                if (Items.Value.Count > 0)
                {
                    Games.Item.Item item = new Games.Item.Item();
                    item.DataID = Items.Value[0].Id;
                    if (isHp)
                    {
                        if (item.IsHpDrug())
                        {
                            if (item.GetMinLevelRequire() <= level)
                                minLevelno = item.DataID;
                            else
                                break;

                        }
                    }
                    else
                    {
                        if (item.IsMpDrug())
                        {
                            if (item.GetMinLevelRequire() <= level)
                                minLevelno = item.DataID;
                            else
                                break;
                        }
                    }
                }

            }

            return minLevelno;
        }


        /// <summary>
        /// Skips the HP or MP threshold and the next-use time check, but still stamps the next-use
        /// time after using. Unlike the automatic path it sets the timestamp in the store branch
        /// too, and it has no best-fit fallback, so nothing happens when the saved item is not
        /// held.
        /// </summary>
        public void ForceToUseDrug(bool isHpDrug = true)
        {
          

            if(isHpDrug)
            {
                if (m_HpCoolDownCd == 0)
                {
                    Tab_CoolDownTimeInfo itemcooldown = TableManager.GetCoolDownTimeInfoByID(7, 0);
                    if (itemcooldown == null)
                        return;
                    // Fills the same cached cooldown as DealWithHp when that has not run yet, so
                    // either path leaves a value the other can reuse.
                    m_HpCoolDownCd = (itemcooldown.CDTime / 1000.0f) + 3;//加3秒
                }

                if (AutoPlayerData.PlayerAutoData.m_AutoHpID == 8100 && GameManager.PlayerDataPool.HPStore > 0)
                {
                    if (!ActiveSceneLogic.IsCanUseDrag(GameManager.RunningScene))
                    {
                        // The scene check is made only once a store or item is actually available,
                        // and the notice is shown before returning.
                        Utils.CentreNotice("#{2224}");
                        return;
                    }

                    UseRecoverStore(true);//使用储备回复
                    AutoPlayerData.FuserHpDrugCD = Time.time + m_HpCoolDownCd;
                }
                else
                {
                    // Only the saved HP choice is tried; a miss ends the call silently.
                    ulong guid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(AutoPlayerData.PlayerAutoData.m_AutoHpID);
                    if (guid != ulong.MaxValue)
                    {
                        if (!ActiveSceneLogic.IsCanUseDrag(GameManager.RunningScene))
                        {
                            Utils.CentreNotice("#{2224}");
                            return;
                        }

                        UseDrug(guid);
                        AutoPlayerData.FuserHpDrugCD = Time.time + m_HpCoolDownCd;
                    }
                }
            }
            else
            {
                if (m_MpCoolDownCd == 0)
                {
                    // The MP side repeats the HP flow with the MP cooldown cache, store ID 8150
                    // and FuserMpDrugCD.
                    Tab_CoolDownTimeInfo itemcooldown = TableManager.GetCoolDownTimeInfoByID(7, 0);
                    if (itemcooldown == null)
                        return;
                    m_MpCoolDownCd = (itemcooldown.CDTime / 1000.0f) + 3;//加3秒
                }

                if (AutoPlayerData.PlayerAutoData.m_AutoMpID == 8150 && GameManager.PlayerDataPool.MPStore > 0)
                {
                    if (!ActiveSceneLogic.IsCanUseDrag(GameManager.RunningScene))
                    {
                        Utils.CentreNotice("#{2224}");
                        return;
                    }

                    UseRecoverStore(false);//使用储备回复
                    AutoPlayerData.FuserMpDrugCD = Time.time + m_MpCoolDownCd;
                }
                else
                {
                    ulong guid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(AutoPlayerData.PlayerAutoData.m_AutoMpID);
                    if (guid != ulong.MaxValue)
                    {
                        if (!ActiveSceneLogic.IsCanUseDrag(GameManager.RunningScene))
                        {
                            Utils.CentreNotice("#{2224}");
                            return;
                        }

                        UseDrug(guid);
                        AutoPlayerData.FuserMpDrugCD = Time.time + m_MpCoolDownCd;
                    }
                }
            }
           
        }

        /// <summary>
        /// Plain accessor over m_fAutoLastSkillEndTime with no checks.
        /// </summary>
        public float AutoLastSkillEndTime
        {
            set { m_fAutoLastSkillEndTime = value; }
            get { return m_fAutoLastSkillEndTime; }
        }


        //只是表面上设置
        public void BreakAutoCombatState(bool bNeedResetPointFight=false)
        {
            // Only AutoComabat is cleared, and IsOpenAutoCombat stays set, so IsInAutoCombatState
            // turns false while IsOpenAutoCombat still reports true. The break time is Unity's
            // Time.time, seconds since startup.
            GameManager.PlayerDataPool.AutoComabat = false;
            //记录下离线前最后自动战斗被破坏的时间
            GameManager.PlayerDataPool.BreakAutoCombatTime = Time.time;

            // The saved point-fight position is wiped only when the caller asks for it and point
            // fighting is on. -1 marks the scene and coordinates as unset, and the change is
            // written to client data.
            if (bNeedResetPointFight)
            {
                if (AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen == 1)
                {
                    AutoPlayerData.PlayerAutoData.m_PointAutoFightSceneID = -1;
                    AutoPlayerData.PlayerAutoData.m_PointAutoFightPosX = -1;
                    AutoPlayerData.PlayerAutoData.m_PointAutoFightPosZ = -1;
                    GameManager.PlayerDataPool.PointAutoFightElapse = 0;
                    IsPointAutoFinghtGoBack = false;

                    AutoPlayerData.SaveClientAutoData();
                }
            }
        }

        public bool IsOpenAutoCombat()
        {
            // Reports only the opened setting, which BreakAutoCombatState leaves alone.
            return GameManager.PlayerDataPool.IsOpenAutoCombat;
        }

        public bool IsInAutoCombatState()
        {
            // Both flags must hold, so a broken but still opened auto-combat counts as not active.
            return GameManager.PlayerDataPool.IsOpenAutoCombat && GameManager.PlayerDataPool.AutoComabat;
        }


        public void StartAutoCombat()
        {
            // Both flags are set together, undoing a BreakAutoCombatState, which cleared only the
            // second.
            GameManager.PlayerDataPool.IsOpenAutoCombat = true;
            GameManager.PlayerDataPool.AutoComabat = true;

            if (AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen == 1)
            {
                    // Point fighting starts only when its saved option equals 1.
                    StartPointAutoFight();
            }

            if (null != GameManager.AutoSearch)
            {
                // An ongoing auto search is stopped when auto-combat begins.
                if (GameManager.AutoSearch.IsAutoSearching)
                {
                    GameManager.AutoSearch.Stop();
                }
            }

            if (AutoCombatFlagController.Instance() != null)
            {
                //当刚开始自动战斗时显示 3秒后自动隐藏
                AutoCombatFlagController.Instance().Show();
            }
            //进入刷怪 怪物打完自动打开自动战斗 离开的时候关闭自动战斗 （进入的时候记录下之前的状态）
            if (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 1)
            {
                // With option m_OptionTypeNewPers equal to 1, starting inside a copy scene sets
                // IsBreakAutoInCopyScene. Starting anywhere else, including when no active scene
                // exists, records OldAutoStatusBeforInCopyScene as true.
                if (GameManager.CurActiveScene != null 
                    && GameManager.CurActiveScene.IsCopyScene())
                {
                    AutoPlayerData.IsBreakAutoInCopyScene = true;
                }
                else
                {
                    AutoPlayerData.OldAutoStatusBeforInCopyScene = true;
                }
            }

        }
    }

}
