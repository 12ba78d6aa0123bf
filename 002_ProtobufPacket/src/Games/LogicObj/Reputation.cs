/*
 * Decides how a character stands toward the main player: friend, hostile, neutral or invalid.
 * GetObjReputionType starts from the relation table, looked up by the target's force and indexed
 * by the main player's force. For other players it then applies game-state rules that can turn a
 * friendly base relation hostile, followed by rules that turn it friendly again. IsEnemy and
 * IsFriendly check that result, and both read game state at call time.
 */
using UnityEngine;

using Games;
using Games.GlobeDefine;
using Games.Table;
using Games.Scene;

namespace Games.LogicObj
{
    public class Reputation
    {
        /// <summary>
        /// 获取对象关系：与主角进行判定的关系
        /// </summary>
        /// <param name="objChar"></param>
        /// <returns></returns>
        public static REPUTATION_TYPE GetObjReputionType(Obj_Char objChar)
        {
            // With no main player there is nothing to compare against, so the result is invalid,
            // which IsEnemy and IsFriendly both read as false.
            if (ObjManager.MainPlayer == null)
                return REPUTATION_TYPE.REPUTATION_INVALID;

            if (objChar == null)
                return REPUTATION_TYPE.REPUTATION_INVALID;

            REPUTATION_TYPE type = REPUTATION_TYPE.REPUTATION_INVALID;

            // The row is chosen by the target's force and the column by the main player's force; a
            // missing row leaves the type invalid.
            Tab_Relation tabRelation = TableManager.GetRelationByID(objChar.Force, 0);

            if (tabRelation != null)
            {
                type = (REPUTATION_TYPE)tabRelation.GetRelationbyIndex(ObjManager.MainPlayer.Force);
            }

            //--- SpecialRegion ---
            if (objChar.ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
                return REPUTATION_TYPE.REPUTATION_FRIEND;

            // Characters that are not other players keep the table value, except the main player,
            // which returned friend above.
            if (objChar.IsOtherPlayer())
            {
                Obj_Player playerObj = objChar as Obj_Player;
                if (playerObj != null)
                {
                    // Combat overrides apply only when the table says friend and the current scene
                    // exists and is not a copy scene; inside copy scenes the table value stands.
                    if (type == REPUTATION_TYPE.REPUTATION_FRIEND)
                    {
                        if (GameManager.CurActiveScene != null && !GameManager.CurActiveScene.IsCopyScene())
                        {
                            if (ObjManager.MainPlayer.IsCanPkWithTarget(playerObj))
                            {
                                // 切磋状态下是敌对的
                                type = REPUTATION_TYPE.REPUTATION_HOSTILE;
                            }
                            else if (playerObj.InMainPlayerAttackList)
                            {
                                // 杀戮中状态下
                                type = REPUTATION_TYPE.REPUTATION_HOSTILE;
                            }
                            else if (playerObj.IsInMainPlayerWildDuelList || playerObj.IsInSelfWildDuelList)
                            {
                                // 野外切磋状态下是敌对的
                                type = REPUTATION_TYPE.REPUTATION_HOSTILE;
                            }
                            else if (playerObj.IsMainPlayerDigUpTheHatchet())
                            {
                                // 已向对方宣战（战盟）
                                type = REPUTATION_TYPE.REPUTATION_HOSTILE;
                            }

                            // The friendly overrides run after the hostile ones, so they win. For
                            // example, a team member or lover in a duel still shows as a friend,
                            // and so does anyone on a map where ActiveSceneLogic.IsCanPK is false.
                            if (GameManager.PlayerDataPool != null
                                && GameManager.PlayerDataPool.IsHaveTeam()
                                && GameManager.PlayerDataPool.IsTeamMem(playerObj.GUID))
                            {
                                type = REPUTATION_TYPE.REPUTATION_FRIEND;
                            }


                            /// 是否 情侣
                            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LoverGuid != ulong.MaxValue && GameManager.PlayerDataPool.LoverGuid == playerObj.GUID)
                            {
                                type = REPUTATION_TYPE.REPUTATION_FRIEND;
                            }

                            // 和平模式下的地图
                            if (!ActiveSceneLogic.IsCanPK(GameManager.RunningScene))
                            {
                                type = REPUTATION_TYPE.REPUTATION_FRIEND;
                            }

                            ///低于30级友好
                            if (ObjManager.MainPlayer.Level < 30 || playerObj.Level < 30)
                            {
                                // Example: a main player at level 45 and a target at level 29 give
                                // friend even while dueling.
                                type = REPUTATION_TYPE.REPUTATION_FRIEND;
                            }
                        }
                    }

                    // 变身保护期是友好的
                    if (playerObj.IsInProtectTransfor())
                    {
                        // This is checked outside the friend branch, so transformation protection
                        // makes the target friendly even when the table relation was hostile or
                        // neutral.
                        type = REPUTATION_TYPE.REPUTATION_FRIEND;
                    }
                }
            }
            //--- SpecialRegion ---

            return type;
        }

        /// <summary>
        /// 获取对象是否是敌对的
        /// </summary>
        /// <param name="objChar"></param>
        /// <returns></returns>
        public static bool IsEnemy(Obj_Char objChar)
        {
            // Neutral counts as an enemy here, and invalid counts as neither enemy nor friend.
            if (GetObjReputionType(objChar) == REPUTATION_TYPE.REPUTATION_HOSTILE
                || GetObjReputionType(objChar) == REPUTATION_TYPE.REPUTATION_NEUTRAL)
                return true;

            return false;
        }

        /// <summary>
        /// 获取对象是否是友好的
        /// </summary>
        /// <param name="objChar"></param>
        /// <returns></returns>
        public static bool IsFriendly(Obj_Char objChar)
        {
            if (GetObjReputionType(objChar) == REPUTATION_TYPE.REPUTATION_FRIEND)
                return true;

            return false;
        }
    }
}
