/*
 * Handles what the main player does on arrival at a clicked target, the old-to-new equipment
 * inheritance prompt, and a set of smaller client hooks that mostly end in a confirmation box or a
 * request packet. OnMoveOver queues either OnShowDialog or OnAttackAfterMoveOver, and both read
 * MoveTarget. The inheritance chain shares the mOldItem/mNewItem pair through the message box
 * callbacks: CheckInheritOnChangeEquip, then ChangeEquipInheritOK, then the optional silver top-up
 * and bind prompts, then RealInherit. Every cancel or finish path clears the pair. Connection
 * checks and activity recommendation run on timers kept in fields or in a 30-second coroutine.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Network;
using Games.Item;
using Games.Chat;
using Games.Mission;
using Games.Table;
using Games.GlobeDefine;
using System.Collections;

namespace Games.LogicObj
{
    public partial class Obj_MainPlayer : Obj_Player
    {
        /// <summary>
        /// Does no work itself on arrival. It registers a callback with AddMoveOverNotify, choosing
        /// the dialog path for NPCs and the attack path for any other Obj_Char. A target that has
        /// no Obj_Char component registers nothing.
        /// </summary>
        public override void OnMoveOver()
        {
            if (null != MoveTarget)
            {
                Obj_Char ObjChar = MoveTarget.GetComponent<Obj_Char>();
                if (ObjChar != null)
                {
                    if (ObjChar.IsNpc())
                    {
                        AddMoveOverNotify(new DelegateMoveOver(OnShowDialog));
                    }
                    else
                    {
                        AddMoveOverNotify(new DelegateMoveOver(OnAttackAfterMoveOver));
                    }
                }
            }
        }

        /// <summary>
        /// Falls back to the base skill only when no skill is pending (-1), the target is not
        /// another player, and Reputation marks it as an enemy. So another player is attacked here
        /// only if a skill was already chosen before the move.
        /// </summary>
        void OnAttackAfterMoveOver()
        {
            if (null != MoveTarget)
            {
                Obj_Char ObjChar = MoveTarget.GetComponent<Obj_Char>();
                if (ObjChar != null)
                {
                    // CurUseSkillExId of -1 means no skill is pending. Once filled in, the skill
                    // is fired with the auto-skill slot index.
                    if (CurUseSkillExId == -1 && ! ObjChar.IsOtherPlayer() && Reputation.IsEnemy(ObjChar))
                    {
                        CurUseSkillExId = GetBaseSkillId();                        
                    }

                    if (CurUseSkillExId != -1)
                    {
                        ActiveCurUseSkill(ObjChar, m_nUseIndexForAutoSkill);
                    }
                }
            }
        }

        /// <summary>
        /// Decides what reaching an NPC means, checking in a fixed order: enemy attack, catch, the
        /// special role IDs, and finally the plain dialog. Because the branches are exclusive, an
        /// NPC that is both an enemy and catchable is attacked, not caught.
        /// </summary>
        void OnShowDialog()
        {
            if (null != MoveTarget)
            {
                Obj_NPC ObjNpc = MoveTarget.GetComponent<Obj_NPC>();
                if (ObjNpc)
                {
                    // For an enemy NPC, the pending skill is kept if one exists; otherwise the
                    // base skill is used.
                    if (Reputation.IsEnemy(ObjNpc)) 
                    {
                        if (CurUseSkillExId == -1)
                        {
                            CurUseSkillExId = GetBaseSkillId();
                        }
                        ActiveCurUseSkill(ObjNpc, m_nUseIndexForAutoSkill);
                    }
                    else if (ObjNpc.CanCatch())
                    {
                        CatchNpc(ObjNpc);
                    }
                    else if (GlobeVar.IsGuildWarFlag(ObjNpc.RoleBaseID) || ObjNpc.RoleBaseID == 1005)
                    {
                        ProcessGuildWarNpc(ObjNpc);
                    }
                    else if (ObjNpc.RoleBaseID == 1555)
                    {
                        ProcessGuildDragonNpc(ObjNpc);
                    }
                    else if (ObjNpc.RoleBaseID == 2371)
                    {
                        ProcessBWDragonNpc(ObjNpc);
                    }
                    else if (ObjNpc.RoleBaseID == 1710
                        || ObjNpc.RoleBaseID == 1711
                        || ObjNpc.RoleBaseID == 1712
                        || ObjNpc.RoleBaseID == 1713)
                    {
                        ProcessBWPvPGuNpc(ObjNpc);
                    }
                    else if (ObjNpc.RoleBaseID == 2362 || ObjNpc.RoleBaseID == 2361)
                    {
                        ProcessBWSceneBossBuff(ObjNpc);
                    }
                    else
                    {
                        // The NPC is turned toward the player before its dialog opens.
                        ObjNpc.FaceTo(this.gameObject.transform.position);
                        ObjNpc.ShowDialog();
                    }
                }

                // MoveTarget is cleared whenever it was set, even if the target had no Obj_NPC.
                // This stops the same arrival from being handled again.
                MoveTarget = null;
            }
        }

        /// <summary>
        /// Setting true hides the model and head info under FLAG_CUTSCENE only when the current
        /// cutscene row has HideMainPlayer == 1. The collider is disabled whenever the scene has a
        /// cutscene manager. Setting false always restores both flags and the collider, whatever
        /// the setter did before.
        /// </summary>
        public bool InCutscene
        {
            get
            {
                return m_bInCutscene;
            }
            set
            {
                m_bInCutscene = value;
                
                if( value )
                {
                    if( null != GameManager.CurActiveScene && null != GameManager.CurActiveScene.CutsceneManager )
                    {
                        Tab_Cutscene CutsceneTable = TableManager.GetCutsceneByID(GameManager.CurActiveScene.CutsceneManager.CurCutsceneId, 0);

                        if(null != CutsceneTable && 1 == CutsceneTable.HideMainPlayer)
                        {
                            SetModelVisible(ModelVisibleFlag.FLAG_CUTSCENE, false);
                            SetHeadinfoVisible(ModelVisibleFlag.FLAG_CUTSCENE, false);
                        }

                        if (m_MainPlayerCollider)
                        {
                            m_MainPlayerCollider.enabled = false;
                        }
                    }
                }
                else
                {
                    SetModelVisible(ModelVisibleFlag.FLAG_CUTSCENE, true);
                    SetHeadinfoVisible(ModelVisibleFlag.FLAG_CUTSCENE, true);

                    if (m_MainPlayerCollider)
                    {
                        m_MainPlayerCollider.enabled = true;
                    }
                }
            }
        }

        public bool FirstCutscenePlay
        {
            get
            {
                return m_bFirstCutscenePlay;
            }
            set
            {
                m_bFirstCutscenePlay = value;
            }
        }

        /// <summary>
        /// Returns true only when GameManager.RunningScene equals 3, and false for every other
        /// scene.
        /// </summary>
        bool IsNeedPlayEnterCutscene()
        {
            if (GameManager.RunningScene == 3)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends a catch request carrying only the NPC's server object ID. The result is left to
        /// the server.
        /// </summary>
        void CatchNpc(Obj_NPC npcObj)
        {
            CG_CATCH_NPC_PAK req = new CG_CATCH_NPC_PAK();
            req.data.npcobjid = npcObj.ServerID;
            req.SendPacket();
        }

        /// <summary>
        /// A role ID can match both checks below in sequence, but 1005 and a guild war flag ID
        /// would each cast their own skill. Null input returns without sending anything.
        /// </summary>
        void ProcessGuildWarNpc(Obj_NPC npcObj)
        {
            if (null == npcObj)
            {
                return;
            }


            if (GlobeVar.IsGuildWarFlag(npcObj.RoleBaseID))
            {
                CurUseSkillExId = 100027;
                ActiveCurUseSkill(npcObj, -1);
            }

            if (npcObj.RoleBaseID == 1005)
            {
                CurUseSkillExId = 100028;
                ActiveCurUseSkill(npcObj, -1);
            }
        }

        void ProcessGuildDragonNpc(Obj_NPC npcObj)
        {
            if (npcObj == null)
            {
                return;
            }

            if (npcObj.RoleBaseID == 1555)
            {
                CurUseSkillExId = 100055;
                ActiveCurUseSkill(npcObj, -1);
            }
        }

        void ProcessBWDragonNpc(Obj_NPC npcObj)
        {
            if (npcObj == null)
            {
                return;
            }

            if (npcObj.RoleBaseID == 2371)
            {
                CurUseSkillExId = 100062;
                ActiveCurUseSkill(npcObj, -1);
            }
        }

        void ProcessBWPvPGuNpc(Obj_NPC npcObj)
        {
            if (npcObj == null)
            {
                return;
            }

            if (npcObj.RoleBaseID == 1710
                || npcObj.RoleBaseID == 1711
                || npcObj.RoleBaseID == 1712
                || npcObj.RoleBaseID == 1713)
            {
                CurUseSkillExId = 100059;
                ActiveCurUseSkill(npcObj, -1);
            }
        }

        void ProcessBWSceneBossBuff(Obj_NPC npcObj)
        {
            if (npcObj == null)
            {
                return;
            }

            if (npcObj.RoleBaseID == 2362
                || npcObj.RoleBaseID == 2361)
            {
                CurUseSkillExId = 240009;
                ActiveCurUseSkill(npcObj, -1);
            }
        }

        /// <summary>
        /// Plain storage for the previous level. Nothing in this code reads or writes it besides
        /// the accessor.
        /// </summary>
        public int LastLevel
        {
            get
            {
                return m_LastLevel;
            }
            set
            {
                m_LastLevel = value;
            }
        }

        /// <summary>
        /// Utils.TryAddComponent makes sure this player object carries an AudioListener. While it
        /// does, the GameManager listener setting is switched off, because Unity expects a single
        /// active AudioListener in a scene.
        /// </summary>
        void OnEnable()
        {
            AudioListener AudioList = Utils.TryAddComponent<AudioListener>(this.gameObject);

            if (null != AudioList)
            {
                GameManager.SetAudioListenerEnable(false);
            }
        }

        /// <summary>
        /// Mirrors OnEnable by switching the GameManager listener setting back on when this object
        /// is disabled.
        /// </summary>
        void OnDisable()
        {
            AudioListener AudioList = Utils.TryAddComponent<AudioListener>(this.gameObject);

            if (null != AudioList)
            {
                GameManager.SetAudioListenerEnable(true);
            }
        }

        /// <summary>
        /// Runs after an equipment swap. It offers to move enhancement from the old item (looked up
        /// in the backpack by GUID) onto the new one. The offer is made only when both items can be
        /// refined, share a subclass, and the new one has a strictly higher naked combat value. Any
        /// failed check returns silently and opens no box.
        /// </summary>
        public void CheckInheritOnChangeEquip(ulong old_guid, Item.Item new_item)
        {
            if (new_item == null)
            {
                return;
            }

            if (!new_item.CanRefine())
            {
                return;
            }


            // The old item is looked up in the backpack, so this only works once the swapped-out
            // item has landed there.
            Item.Item old_item = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK).GetItemByGuid(old_guid);

            if (old_item == null)
            {
                return;
            }

            if (!old_item.CanRefine())
            {
                return;
            }

            if (old_item.GetSubClass() != new_item.GetSubClass())
            {
                return;
            }

            int oldCombatVal = old_item.GetNakedCombatVal();
            int newCombatVal = new_item.GetNakedCombatVal();

            // Equal combat value also stops the check. Only a real upgrade prompts.
            if (newCombatVal <= oldCombatVal)
            {
                return;
            }

            // The level requirement passed to EquipInheritCalc is bumped for attached items. Below
            // 150 and at exactly 201 it rises by c_ChatRoomRequestInfoCoolDown; at 221, 231 or 241
            // it rises by 5; any other value is left as it is.
            int itemLevelRequire = old_item.GetMinLevelRequire();

            if (old_item.IsCalledAttach())
            {
                if (itemLevelRequire < 150)
                {
                    itemLevelRequire += c_ChatRoomRequestInfoCoolDown;
                }
                else if (itemLevelRequire == 201)
                {
                    itemLevelRequire += c_ChatRoomRequestInfoCoolDown;
                }
                else if (itemLevelRequire == 221 || itemLevelRequire == 231 || itemLevelRequire == 241)
                {
                    itemLevelRequire += 5;
                }
            }

            int inheritRefineLv = EquipInheritCalc.GetInheritRefineLevel(new_item.DataID, new_item.RefineLevel, old_item.GetQuality(), itemLevelRequire, old_item.RefineLevel);

            // The refine prompt wins over the perfusion check. The perfusion comparison in the
            // else branch runs only when refining would not raise the new item's level.
            if (inheritRefineLv > new_item.RefineLevel)
            {
                // The pair is stored for the message box callbacks. Each of them reads and finally
                // clears mOldItem/mNewItem.
                mOldItem = old_item;
                mNewItem = new_item;

                string content = StrDictionary.GetClientDictionaryString("#{3053}", inheritRefineLv);

                MessageBoxController.OpenOKCancelBox(content, string.Empty, new MessageBoxController.OnOKClick(ChangeEquipInheritOK), new MessageBoxController.OnCancelClick(ChangeEquipInheritCancel));
            }
            else
            {
                PerfusionAttr[] oldItemAttr = old_item.PFAttr;
                PerfusionAttr[] newItemAttr = new_item.PFAttr;

                // Finds the lowest CurLevel among the new item's valid perfusion attributes
                // (AttrId != -1). A value of 0 counts as unset, so a later valid attribute
                // overwrites it. Example: levels 3 and 5 give curLevel 3; no valid attributes
                // leave it at 0.
                int curLevel = 0;
                for (int i = 0; i < newItemAttr.Length; ++i)
                {
                    if (newItemAttr[i] != null && newItemAttr[i].AttrId != -1)
                    {
                        if (curLevel == 0)
                        {
                            curLevel = newItemAttr[i].CurLevel;
                        }
                        else
                        {
                            if (curLevel > newItemAttr[i].CurLevel)
                            {
                                curLevel = newItemAttr[i].CurLevel;
                            }
                        }
                    }
                }
                bool bFind = false;
                // Prompts when any valid attribute on the old item sits above that minimum.
                // Example: a minimum of 3 and an old attribute at level 4 set bFind.
                for (int j = 0; j < oldItemAttr.Length; ++j)
                {
                    if (oldItemAttr[j] != null && oldItemAttr[j].AttrId != -1 && oldItemAttr[j].CurLevel > curLevel)
                    {
                        bFind = true;
                        break;
                    }
                }
                if (bFind)
                {
                    mOldItem = old_item;
                    mNewItem = new_item;

                    string content = StrDictionary.GetClientDictionaryString("#{3054}");

                    MessageBoxController.OpenOKCancelBox(content, string.Empty, new MessageBoxController.OnOKClick(ChangeEquipInheritOK), new MessageBoxController.OnCancelClick(ChangeEquipInheritCancel));
                }            
            }
        }

        /// <summary>
        /// Counts the distinct perfusion attribute IDs across both items. Example: old {A, B} and
        /// new {B, C} make 3 keys. At most 3 keys goes straight to the silver check and the server
        /// request; more than 3 hands the pair to the EquipIntensity inherit tab for manual
        /// selection.
        /// </summary>
        void ChangeEquipInheritOK()
        {
            if (mOldItem != null && mNewItem != null)
            {
                Dictionary<int, int> keys = new Dictionary<int, int>();

                PerfusionAttr[] oldItemAttr = mOldItem.PFAttr;
                for (int i = 0; i < oldItemAttr.Length; ++i)
                {
                    if (oldItemAttr[i] != null && oldItemAttr[i].AttrId != -1)
                    {
                        // Dictionary.Add throws on a duplicate key, so two slots on the old item
                        // with the same AttrId would raise here. The new-item loop guards with
                        // ContainsKey.
                        keys.Add(oldItemAttr[i].AttrId, 1);
                    }
                }
                PerfusionAttr[] newItemAttr = mNewItem.PFAttr;
                for (int j = 0; j < newItemAttr.Length; ++j )
                {
                    if (newItemAttr[j] != null && newItemAttr[j].AttrId != -1 && !keys.ContainsKey(newItemAttr[j].AttrId))
                    {
                        keys.Add(newItemAttr[j].AttrId, 1);
                    }
                }
                if (keys.Count <= 3)
                {
                    long curGold = GameManager.PlayerDataPool.GetMoney_SilverCoin();
                    // The direct path needs 1000 silver. The shortfall is rounded up to whole
                    // hundreds. Example: 750 on hand means 250 short, and 250 % 100 = 50, so
                    // neededGoldReal = 3; 3 and 300 go into the message.
                    if (1000L > curGold) 
                    {
                        long neededGold = 1000L - curGold;
                        long neededGoldReal = 0;
                        if (neededGold % 100 == 0)
                        {
                            neededGoldReal = neededGold / 100;
                        }
                        else
                        {
                            neededGoldReal = neededGold / 100 + 1;
                        }

                        string content = StrDictionary.GetClientDictionaryString("#{394}", neededGoldReal, neededGoldReal * 100);

                        MessageBoxController.OpenOKCancelBox(content, string.Empty, new MessageBoxController.OnOKClick(OkGoldUse), new MessageBoxController.OnCancelClick(OpChangeInheritCancel), MessageBoxController.PASSWORD.INVALID);
                    }
                    else
                    {
                        BindConfirm();
                    }
                }
                else
                {
                    // The items are parked in PlayerDataPool so the EquipIntensity UI can read
                    // them once it opens. OnShowEquipInherit then drops the local references.
                    GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INHERIT;
                    GameManager.PlayerDataPool.mEIEquip = mNewItem;
                    GameManager.PlayerDataPool.mEIStuf = mOldItem;
                    UIManager.ShowUI(UIInfo.EquipIntensity, OnShowEquipInherit);
                }
            }
        }

        /// <summary>
        /// Runs as the ShowUI callback whatever bSuccess is. The pair is cleared only when both
        /// references are still set.
        /// </summary>
        void OnShowEquipInherit(bool bSuccess, object param)
        {
            if (mNewItem != null && mOldItem != null)
            {
                mOldItem = null;
                mNewItem = null;
            }
        }

        void OpChangeInheritCancel()
        {
            mOldItem = null;
            mNewItem = null;
        }

        void BuyGoldCoin()
        {
            mOldItem = null;
            mNewItem = null;
        }

        /// <summary>
        /// Checks the total available silver again, which is a different query from
        /// GetMoney_SilverCoin used before. Short funds show notice 404 and leave the pending pair
        /// stored. Otherwise the chain goes on to the bind prompt.
        /// </summary>
        void OkGoldUse()
        {
            if (1000L > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
            {
                Utils.CentreNotice(404);
            }
            else
            {
                BindConfirm();
            }
            
        }

        /// <summary>
        /// Asks for one more confirmation only when the old item is bound and the new one is not.
        /// In every other case it goes straight to the request.
        /// </summary>
        void BindConfirm()
        {
            if (mNewItem == null || mOldItem == null)
            {
                return;
            }
            if (!mNewItem.Bind && mOldItem.Bind)
            {
                string content = StrDictionary.GetClientDictionaryString("#{743}");

                MessageBoxController.OpenOKCancelBox(content, string.Empty, new MessageBoxController.OnOKClick(RealInherit), new MessageBoxController.OnCancelClick(OpChangeInheritCancel), MessageBoxController.PASSWORD.INVALID);
            }
            else
            {
                RealInherit();
            }
        }

        /// <summary>
        /// Builds the inheritance request. stufPos lists each valid old-item slot whose AttrId has
        /// no strictly higher level on the new item. mainPos lists each valid new-item slot whose
        /// AttrId has no equal or higher level on the old item. With equal levels, the old slot is
        /// listed and the new one is not. Example: old A at 3 and new A at 5 list only the new
        /// slot.
        /// </summary>
        void RealInherit()
        {
            if (mNewItem == null || mOldItem == null)
            {
                return;
            }
            CG_EQUIP_INHERIT_PAK pak = new CG_EQUIP_INHERIT_PAK();
            pak.data.packtype = (int)ItemPack.Type.TYPE_BACKPACK;
            pak.data.mainguid = mNewItem.Guid;
            pak.data.stufguid = mOldItem.Guid;
            List<int> mainPos = new List<int>();
            List<int> stufPos = new List<int>();

            PerfusionAttr[] oldItemAttr = mOldItem.PFAttr;
            PerfusionAttr[] newItemAttr = mNewItem.PFAttr;
            for (int i = 0; i < oldItemAttr.Length; ++i)
            {
                if (oldItemAttr[i] != null && oldItemAttr[i].AttrId != -1)
                {
                    bool bFind = true;
                    for (int j = 0; j < newItemAttr.Length; ++j)
                    {
                        if (newItemAttr[j] != null && newItemAttr[j].AttrId != -1 && newItemAttr[j].AttrId == oldItemAttr[i].AttrId && newItemAttr[j].CurLevel > oldItemAttr[i].CurLevel)
                        {
                            bFind = false;
                            break;
                        }
                    }
                    if (bFind)
                    {
                        stufPos.Add(i);
                    }
                }
            }
            for (int i = 0; i < newItemAttr.Length; ++i)
            {
                if (newItemAttr[i] != null && newItemAttr[i].AttrId != -1)
                {
                    bool bFind = true;
                    for (int j = 0; j < oldItemAttr.Length; ++j)
                    {
                        if (oldItemAttr[j] != null && oldItemAttr[j].AttrId != -1 && oldItemAttr[j].AttrId == newItemAttr[i].AttrId && oldItemAttr[j].CurLevel >= newItemAttr[i].CurLevel)
                        {
                            bFind = false;
                            break;
                        }
                    }
                    if (bFind)
                    {
                        mainPos.Add(i);
                    }
                }
            }

            for (int i = 0; i < mainPos.Count; ++i)
            {
                pak.data.mainpos.Add(mainPos[i]);
            }
            for (int i = 0; i < stufPos.Count; ++i)
            {
                pak.data.stufpos.Add(stufPos[i]);
            }

            pak.SendPacket();
            // The combat value is captured before the server reply can change it, and the power-up
            // reminder is flagged so the gain can be shown afterward. The pair is then cleared so
            // a repeated OK click sends nothing.
            PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
            PowerUpLogic.s_bShowRemind = true;
            mOldItem = null;
            mNewItem = null;
        }

        void ChangeEquipInheritCancel()
        {
            mOldItem = null;
            mNewItem = null;
        }

        #region 使用物品
        /// <summary>
        /// The use packet goes out first. The local backpack lookup only feeds drug cooldown
        /// tracking, so using from another pack, or using an item that is no longer in the
        /// backpack, sends the packet without setting a cooldown.
        /// </summary>
        public void PlayerUserItem(ulong ItemGuid, ItemPack.Type ItemPackType, int  UseCount)
        {
            CG_USE_ITEM_PAK Packet = new CG_USE_ITEM_PAK();
            Packet.data.itemguid = ItemGuid;
            Packet.data.packtype = (int)ItemPackType;
            Packet.data.itemNum = UseCount;
            Packet.SendPacket();

            Item.Item UseItem = GameManager.PlayerDataPool.BackPack.GetItemByGuid(ItemGuid);

            if (UseItem != null && UseItem.IsValid())
            {
                if (UseItem.IsHpDrug() || UseItem.IsMpDrug())
                {
                    DealDrugCoolInfo(UseItem.IsHpDrug());
                }
            }
        }

        /// <summary>
        /// Caches the cooldown length on first use, where 0 means not yet read. The value is the
        /// table CDTime in milliseconds converted to seconds, plus 3. Example: CDTime 5000 gives 8
        /// s, and the auto-play drug CD becomes Time.time + 8. A missing table row leaves both the
        /// cache and the CD untouched.
        /// </summary>
        private void DealDrugCoolInfo(bool bHPDrug)
        {
            if (bHPDrug)
            {
                if (0f == m_HpCoolDownCd)
                {
                    Tab_CoolDownTimeInfo tabCdInfo = TableManager.GetCoolDownTimeInfoByID((int)CoolDownID.CDID_HpScsCoolDown, 0);
                    if (null == tabCdInfo)
                    {
                        return;
                    }
                    m_HpCoolDownCd = (float)tabCdInfo.CDTime / 1000f + 3f;
                }
                
                AutoPlayerData.FuserHpDrugCD = Time.time + m_HpCoolDownCd;
            }
            else
            {
                if (0f == m_MpCoolDownCd)
                {
                    Tab_CoolDownTimeInfo tabCdInfo = TableManager.GetCoolDownTimeInfoByID((int)CoolDownID.CDID_MpScsCoolDown, 0);
                    if (null == tabCdInfo)
                    {
                        return;
                    }
                    m_MpCoolDownCd = (float)tabCdInfo.CDTime / 1000f + 3f;
                }

                AutoPlayerData.FuserMpDrugCD = Time.time + m_MpCoolDownCd;
            }
        }
        #endregion

        /// <summary>
        /// Remembers the target GUID until the box is answered, because the OK callback takes no
        /// arguments.
        /// </summary>
        public void ReqWildSceneDuel(ulong targetGuid)
        {
            m_ReqWildSceneDuelGuid = targetGuid;
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3145}"), StrDictionary.GetClientDictionaryString("#{1951}"), new MessageBoxController.OnOKClick(ReqWildSceneDuelOk), new MessageBoxController.OnCancelClick(ReqWildSceneDueCancel));
        }

        void ReqWildSceneDuelOk()
        {
            CG_REQ_WILDSCENEDUEL_PAK pak = new CG_REQ_WILDSCENEDUEL_PAK();
            pak.data.DuelGuid = m_ReqWildSceneDuelGuid;
            pak.SendPacket();
            m_ReqDelRelationGuid = ulong.MaxValue;
        }

        void ReqWildSceneDueCancel()
        {
            m_ReqDelRelationGuid = ulong.MaxValue;
        }

        /// <summary>
        /// Drains the attribute-change tip queue in FIFO order, showing at most one entry every 0.3
        /// s of game time. Example: three entries queued at once appear about 0.3 s apart. This has
        /// to be polled each frame to keep draining.
        /// </summary>
        void UpdateTipsAttrChange()
        {
            if (m_ListTipsAttrChange.Count <= 0)
            {
                return;
            }

            if (Time.time - m_fTipsAttrChangeTime < 0.3f)
            {
                return;
            }

            TipsAttrChange AttrChange = m_ListTipsAttrChange[0];
            // nType is cast straight to DAMAGEBOARD_TYPE, so queued entries must hold valid enum
            // values.
            ShowDamageBoard((DAMAGEBOARD_TYPE)(AttrChange.nType), AttrChange.nValue);
            m_fTipsAttrChangeTime = Time.time;
            m_ListTipsAttrChange.RemoveAt(0);
        }

        #region 坐骑

        public int FlyIdleCount
        {
            get
            {
                return m_nFlyIdleCount;
            }
            set
            {
                m_nFlyIdleCount = value;
                
            }
        }

        public List<int> MisFlyIdelMountID
        {
            get
            {
                return m_nMisFlyIdelMountID;
            }
            set
            {
                m_nMisFlyIdelMountID = value;
            }
        }
        #endregion

        #region 场景切换表现
        /// <summary>
        /// Any assignment, including false, stops and disables an enabled NavAgent. Nothing here
        /// turns it back on.
        /// </summary>
        public bool OpenChangeSceneAnim 
        {
            get { return m_bOpenChangeSceneAnim; }
            set 
            {
                m_bOpenChangeSceneAnim = value;
                if (NavAgent != null && NavAgent.enabled)
                {
                    NavAgent.Stop();
                    NavAgent.enabled = false;
                }
            }
        }

        /// <summary>
        /// While the flag is set, the player rises 15 units per second of frame time, and both the
        /// player and the mount play the fly idle animation each frame. The NavAgent is disabled
        /// again every frame so path following cannot pull the player back down.
        /// </summary>
        void UpdateChangeSceneAnim()
        {
            if (!m_bOpenChangeSceneAnim)
            {
                return;
            }
            if (NavAgent != null && NavAgent.enabled)
            {
                NavAgent.Stop();
                NavAgent.enabled = false;
            }
            Vector3 pos = Position;
            pos.y += 15 * Time.deltaTime;
            this.Position = pos;
            this.AnimLogic.Play((int)ActionID.AT_EXT_FLY_IDLE);
            MountPlayAnim((int)ActionID.AT_EXT_FLY_IDLE);
        }
        #endregion

        #region 妖兽图西
        /// <summary>
        /// Acts only outside copy scenes, for an entry NPC of the current scene class, when a
        /// mission matching the stored common data is active, and only for a team leader. A team of
        /// fewer than 5 members must confirm first; a full team enters at once. objNpc is read
        /// without a null check.
        /// </summary>
        public void HandleYaoShouTuXiNpc(Obj_NPC objNpc)
        {
            if (null == GameManager.CurActiveScene || GameManager.CurActiveScene.IsCopyScene())
            {
                return;
            }
            if (!IsYaoShouTuXiNpc(objNpc.RoleBaseID))
            {
                return;
            }
            if (!IsHaveYaoShouTuXiMission())
            {
                return;
            }
            if (null == GameManager.PlayerDataPool.TeamInfo)
            {
                return;
            }
            if (!IsTeamLeader())
            {
                return;
            }

            // The NPC server ID is kept with -1 as the none marker, so the confirm callback can
            // send it later.
            m_YaoShouTuXiEntryNpc = objNpc.ServerID;

            if (GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() < 5)
            {
                MessageBoxController.OpenOKCancelBox(4886, -1, new MessageBoxController.OnOKClick(EnterYaoShouTuXi), new MessageBoxController.OnCancelClick(EnterYaoShouTuXiCancel), -1, -1, MessageBoxController.PASSWORD.INVALID);
            }
            else
            {
                EnterYaoShouTuXi();
            }
            
        }

        void EnterYaoShouTuXi()
        {
            if (m_YaoShouTuXiEntryNpc == -1)
            {
                return;
            }

            // After sending, the ID is reset to -1 so a second OK does nothing.
            CG_ENTER_YAOSHOUTUXI_PAK pak = new CG_ENTER_YAOSHOUTUXI_PAK();
            pak.data.SelectObjId = m_YaoShouTuXiEntryNpc;
            pak.SendPacket();

            m_YaoShouTuXiEntryNpc = -1;
        }

        void EnterYaoShouTuXiCancel()
        {
            m_YaoShouTuXiEntryNpc = -1;
        }

        /// <summary>
        /// Returns true if any active mission ID equals the ID stored in CD_YAOSHOUTUXI_MISSIONID.
        /// Zero mission IDs are skipped, so an unset common value of 0 never matches.
        /// </summary>
        bool IsHaveYaoShouTuXiMission()
        {
            List<int> misIds = MissionManager.GetAllMisID();
            for (int i = 0; i < misIds.Count; ++i)
            {
                if (misIds[i] != 0 && misIds[i] == PlayerCommonData.GetCommonData(COMMONDATA.CD_YAOSHOUTUXI_MISSIONID))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the first row of each table entry is checked, and only rows whose SceneClass equals
        /// the running scene count. The same NPC data ID therefore can match in one scene and not
        /// in another.
        /// </summary>
        bool IsYaoShouTuXiNpc(int nNpcDataId)
        {
            foreach (KeyValuePair<int, List<Tab_YaoShouTuXiInfo>> kInfo in TableManager.GetYaoShouTuXiInfo())
            {
                Tab_YaoShouTuXiInfo YaoShouTuXiInfo = kInfo.Value[0];

                if (null == YaoShouTuXiInfo)
                {
                    continue;
                }
                else
                {
                    if (YaoShouTuXiInfo.SceneClass != GameManager.RunningScene)
                    {
                        continue;
                    }

                    if (nNpcDataId == YaoShouTuXiInfo.EntryNpcDataId)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        /// <summary>
        /// StartCoroutine needs this object to be active. The 0.1 s wait defers playback to a later
        /// frame.
        /// </summary>
        public void PlayChatVoice(byte[] buffer)
        {
            StartCoroutine(DelayPlayVoice(buffer));
        }

        IEnumerator DelayPlayVoice(byte[] buffer)
        {
            yield return new WaitForSeconds(0.1f);
            PlatformHelper.SougouSpeechPlayAudioBuffer(buffer);
        }

        #region internet check
        /// <summary>
        /// Restarts the timeout window and clears the miss count. Callers use this to show the
        /// connection is alive.
        /// </summary>
        public void ResetConnectState()
        {
            m_connectCheckTimer = Time.time;
            m_connectCheckCount = 0;
        }
        /// <summary>
        /// Each 10-second window that passes without a ResetConnectState call adds one miss. On the
        /// third miss (count &gt; 2, about 30 s) it disconnects and opens the reconnect tip. A
        /// timer of 0 is taken as not started and is set from the current time.
        /// </summary>
        private void CheckConnectState()
        {
            if (!GameManager.IsInGameScene() ||
                null != UIControllerBase<ReconnectTipController>.Instance())
            {
                return;
            }
            // 进入游戏界面才开始检查网络，重连窗口出现也不检查网络
            if (m_connectCheckTimer == 0)
            {
                m_connectCheckTimer = Time.time;
            }

            // 判断10s超时
            if (Time.time - m_connectCheckTimer > 10f)
            {
                m_connectCheckCount++;
                m_connectCheckTimer = Time.time;
            }

            // 出现三次超时后就断开连接，打开重连提示窗口
            if (m_connectCheckCount > 2 && null == UIControllerBase<ReconnectTipController>.Instance())
            {
                ResetConnectState();
                NetworkLogic.Disconnect();
                UIManager.ShowUI(UIInfo.ReconnectTip);
            }
        }
        #endregion

        #region 推荐活动

        public int RecommandActID
        {
            get
            {
                return m_RecommandActId;
            }
        }

        public int RecommandActCount
        {
            get
            {
                return m_RecommandActCount;
            }
            set
            {
                m_RecommandActCount = value;
            }
        }

        /// <summary>
        /// Polls every 30 s for as long as the coroutine runs. The ID is refreshed and the mission
        /// trace rebuilt on every tick except when no activity was, or now is, recommended (both
        /// -1). In that idle case the trace is still rebuilt on the sixth idle tick in a row, about
        /// every 3 minutes.
        /// </summary>
        private IEnumerator UpdateRecommand()
        {
            while (true)
            {
                yield return new WaitForSeconds(30f);
                int nActId = GetRecommandActId();
                bool bNotUpdate = (nActId == -1 && nActId == m_RecommandActId);
                if (!bNotUpdate)
                {
                    RecommandActCount = 0;
                    m_RecommandActId = nActId;
                    if (null != MissionTrack.Instance())
                    {
                        MissionTrack.Instance().InitMisTrace();
                    }
                }
                else
                {
                    RecommandActCount++;
                    if (RecommandActCount > 5)
                    {
                        RecommandActCount = 0;
                        if (null != MissionTrack.Instance())
                        {
                            MissionTrack.Instance().InitMisTrace();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hidden when auto-recommend is off, below level 21, or when any branch mission is active.
        /// Otherwise shown if an active main mission appears in Daily_Recommand_MisId, or if no
        /// main mission is active at all. An empty mission list therefore shows it.
        /// </summary>
        private bool IsShowRecommandAct()
        {
            if (0 == AutoPlayerData.PlayerAutoData.m_AutoRecommand)
            {
                return false;
            }

            if (Level < 21)
            {
                return false;
            }

            List<int> misIds = MissionManager.GetAllMisID();
            bool bFindRecommand = false;
            bool bFindMainMisExce = true;
            for (int i = 0; i < misIds.Count; ++i)
            {
                int misId = misIds[i];
                MISTYPE type = MissionManager.GetMisType(misId);
                if (type == MISTYPE.MISTYPE_BRANCH)
                {
                    bFindMainMisExce = false;
                    return false;
                }
                else if (type == MISTYPE.MISTYPE_MAIN && bFindMainMisExce)
                {
                    bFindMainMisExce = false;
                }

                if (type == MISTYPE.MISTYPE_MAIN && !bFindRecommand)
                {
                    for (int j = 0; j < GlobeVar.Daily_Recommand_MisId.Length; ++j)
                    {
                        if (misId == GlobeVar.Daily_Recommand_MisId[j])
                        {
                            bFindRecommand = true;
                            break;
                        }
                    }
                }

            }

            return bFindRecommand || bFindMainMisExce;
        }

        private int GetRecommandActId()
        {
            if (!IsShowRecommandAct())
            {
                return -1;
            }

            System.DateTime serverTime = Utils.GetServerDateTime();
            // DayOfWeek converts with Sunday as 0 and Saturday as 6. So the window below runs from
            // Saturday 03:00 through Monday 02:59 in server time.
            int dayOfWeek = Convert.ToInt32(serverTime.DayOfWeek); // dayOfWeek = 0, sunday
            int curHour = serverTime.Hour;
            bool canDeclare = false;
            if (dayOfWeek == 6 && curHour >= 3)
            {
                canDeclare = true;
            }
            if (dayOfWeek == 0)
            {
                canDeclare = true;
            }
            if (dayOfWeek == 1 && curHour < 3)
            {
                canDeclare = true;
            }
            if (canDeclare)
            {
                // Inside that window the guild war is returned ahead of every table activity,
                // provided it can be joined, has count left, and is open now.
                int actId = (int)ACTIVITY_ID.GUILD_WAR;
                bool isActiveCanJoin = CopySceneRootLogic.IsActivityCanJoin(actId);
                if (isActiveCanJoin)
                {
                    bool isActivityHaveCount = CopySceneRootLogic.IsActivityHaveCount(actId);
                    if (isActivityHaveCount)
                    {
                        bool isActivityOpenNow = CopySceneRootLogic.IsActivityOpenNow(actId);
                        if (isActivityOpenNow)
                        {
                            return actId;
                        }
                    }
                }
            }

            // Picks the eligible activity with the lowest non-negative ShowSort. Rows with
            // ShowSort -1 or less are never chosen. On equal ShowSort, a later eligible row
            // replaces an earlier one. Example: eligible sorts 2 and 5 return the sort-2 activity.
            // Only the first row of each entry is read.
            Tab_ActivityInfo curActInfo = null;
            foreach (KeyValuePair<int, List<Tab_ActivityInfo>> kList in TableManager.GetActivityInfo())
            {
                Tab_ActivityInfo actInfo = kList.Value[0];
                if (actInfo.ShowSort <= -1)
                {
                    continue;
                }
                if (curActInfo != null && curActInfo.ShowSort < actInfo.ShowSort)
                {
                    continue;
                }

                int actId = actInfo.Id;
                bool isActiveCanJoin = CopySceneRootLogic.IsActivityCanJoin(actId);
                if (!isActiveCanJoin)
                {
                    continue;
                }
                bool isActivityHaveCount = CopySceneRootLogic.IsActivityHaveCount(actId);
                if (!isActivityHaveCount)
                {
                    continue;
                }
                bool isActivityOpenNow = CopySceneRootLogic.IsActivityOpenNow(actId);
                if (!isActivityOpenNow)
                {
                    continue;
                }

                curActInfo = actInfo;
            }
            
            return curActInfo != null ? curActInfo.Id : -1;
        }
        #endregion

        #region 举报外挂
        public void ReportOhterToGM(
            UInt64 player_guid,
            string player_name,
            string player_chat,
            int profession
        )
        {
            CG_REPORT_TOGM_PAK pak = new CG_REPORT_TOGM_PAK();
            pak.data.charguid = player_guid;
            pak.data.charname = player_name;
            pak.data.charchat = player_chat;
            pak.data.profession = profession;
            pak.SendPacket();
        }
        #endregion

        #region BWPvP
        /// <summary>
        /// Asks for confirmation. On OK the request packet is sent and all pop-up UI is closed.
        /// </summary>
        public static void ReqGoToBigWorldPvPRestScene()
        {
            MessageBoxController.OpenOKCancelBox(7052, -1, new MessageBoxController.OnOKClick(GoToBigWorldPvPRestSceneOk));
        }

        static void GoToBigWorldPvPRestSceneOk()
        {
            CG_BWPVPFINAL_ASKGOTOBIGWORLD_PAK pak = new CG_BWPVPFINAL_ASKGOTOBIGWORLD_PAK();
            pak.SendPacket();
            if (null != UIManager.Instance())
            {
                UIManager.Instance().CloseAllPopUI(false);
            }
        }

        /// <summary>
        /// The lambda captures teamGuid and teamName, so the confirm callback sends the values
        /// given at request time. This path sends HelpType 2.
        /// </summary>
        public static void ReqBigWorldPvPHelp_LeiGu(UInt64 teamGuid, string teamName)
        {
            MessageBoxController.OpenOKCancelBox(7050, -1, delegate() { BigWorldPvPHelp_LeiGuOk(teamGuid, teamName); });
        }

        static void BigWorldPvPHelp_LeiGuOk(UInt64 teamGuid, string teamName)
        {
            CG_BWPVPFINAL_ASKADDSCORE_PAK pak = new CG_BWPVPFINAL_ASKADDSCORE_PAK();
            pak.data.HelpMemGuid = teamGuid;
            pak.data.HelpType = 2;
            pak.data.HelpName = teamName;
            pak.SendPacket();
            if (null != UIManager.Instance())
            {
                UIManager.Instance().CloseAllPopUI(false);
            }
        }


        /// <summary>
        /// bIsAdd10Times picks the confirmation text and is passed on to the packet. This path
        /// sends HelpType 1 and, unlike the other two requests, leaves pop-ups open.
        /// </summary>
        public static void ReqBigWorldPvPHelp_YB(UInt64 teamGuid, bool bIsAdd10Times, string teamName)
        {
            if (bIsAdd10Times)
            {
                MessageBoxController.OpenOKCancelBox(7755, -1,delegate () { BigWorldPvPHelp_YBOK(teamGuid, true, teamName); });
            }
            else
            {
                MessageBoxController.OpenOKCancelBox(7051, -1, delegate() { BigWorldPvPHelp_YBOK(teamGuid, false, teamName); });
            }
            
        }

        static void BigWorldPvPHelp_YBOK(UInt64 teamGuid, bool bIsAdd10Times, string teamName)
        {
            CG_BWPVPFINAL_ASKADDSCORE_PAK pak = new CG_BWPVPFINAL_ASKADDSCORE_PAK();
            pak.data.HelpMemGuid = teamGuid;
            pak.data.HelpType = 1;
            pak.data.isAdd10Times = bIsAdd10Times;
            pak.data.HelpName = teamName;
            pak.SendPacket();
        }
        #endregion

        /// <summary>
        /// Resets the scene ID and weapon display values to -1, which the code uses as its none
        /// value for them.
        /// </summary>
        public void ClearMainPlayerAttr()
        {
            m_nSceneID = -1;
            m_WeaponDataID = -1;
            m_WeaponEffectGem = -1;
        }

        public int SceneID
        {
            get
            {
                return m_nSceneID;
            }
            set
            {
                m_nSceneID = value;
            }
        }

        /// <summary>
        /// Backed by PlayerDataPool rather than a field. The setter calls OnExpChange after every
        /// write, even when the value is unchanged.
        /// </summary>
        public long Exp
        {
            get
            {
                return GameManager.PlayerDataPool.Exp;
            }
            set
            {
                GameManager.PlayerDataPool.Exp = value;
                OnExpChange();
            }
        }

        public int WeaponDataID
        {
            get
            {
                return m_WeaponDataID;
            }
            set
            {
                m_WeaponDataID = value;
            }
        }

        public int WeaponEffectGem
        {
            get
            {
                return m_WeaponEffectGem;
            }
            set
            {
                m_WeaponEffectGem = value;
            }
        }

        public int StaminaCountDown
        {
            get
            {
                return m_StaminaCountDown;
            }
            set
            {
                m_StaminaCountDown = value;
            }
        }

        /// <summary>
        /// The old value is read before the pool is overwritten so that OnCombatValueChange can
        /// compare the old value with the new one.
        /// </summary>
        public int CombatValue
        {
            get
            {
                return GameManager.PlayerDataPool.CombatValue;
            }
            set
            {
                int oldVal = GameManager.PlayerDataPool.CombatValue;
                GameManager.PlayerDataPool.CombatValue = value;

                OnCombatValueChange(oldVal);
            }
        }

        public bool IsPvPAudience
        {
            get
            {
                return m_bIsPvPAudience;
            }
            set
            {
                m_bIsPvPAudience = value;
            }
        }
    }
}
