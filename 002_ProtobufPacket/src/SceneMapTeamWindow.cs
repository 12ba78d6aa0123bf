/*
 * Lists the player's teammates in the map window and lets a click locate one. OnEnable walks the
 * team slots, skips invalid entries and the main player, and packs the rest into consecutive rows
 * with a profession icon, a name and a position text. It stores each member's GUID as the name of
 * that row's objIndex object. OnClickFellow reads that name back, then either path-finds to a
 * teammate in the same scene instance or asks the server to follow one elsewhere and closes the
 * map window.
 */
using System;
using Games.GlobeDefine;
using UnityEngine;

/// @brief 地图界面下查看队伍的窗口

public class SceneMapTeamWindow : MonoBehaviour
{
    public GameObject[] objMemberGroup;
    public GameObject[] objIndex;
    public UISprite[] sprProfession;
    public UILabel[] labelRoleName;
    public UILabel[] labelPosition;
    public UIGrid gridMemberList;

    public void OnEnable()
    {
        if (ObjManager.MainPlayer == null)
            return;

        // validCount is the next free row, so skipped slots leave no gaps. The loop stops once any
        // of the four checked arrays is full.
        int validCount = 0;
        for (int i = 0; i < GameManager.PlayerDataPool.TeamInfo.teamMember.Length; i++)
        {
            if (validCount >= sprProfession.Length ||
                validCount >= labelRoleName.Length ||
                validCount >= objIndex.Length ||
                validCount >= objMemberGroup.Length)
            {
                break;
            }

            TeamMember member = GameManager.PlayerDataPool.TeamInfo.teamMember[i];
            ulong guid = member.Guid;
            if (member.IsValid() && ObjManager.MainPlayer.GUID != guid)
            {
                sprProfession[validCount].spriteName = GetProfessionIcon(member.Profession);
                labelRoleName[validCount].text = member.MemberName;

                if (member.SceneClassID == 26) // 当地图ID为26时，为野外，显示野外名字
                {
                    Games.Table.Tab_SceneClass sceneClass = Games.Table.TableManager.GetSceneClassByID(member.SceneClassID, 0);
                    if (sceneClass != null)
                    {
                        labelPosition[validCount].text = sceneClass.Name;
                    }
                }
                else if (member.SceneClassID == GameManager.RunningScene)
                {
                    // Same scene and instance shows integer x and z coordinates. Same scene but
                    // another instance shows the instance number plus one, so SceneInstID 0
                    // appears as 1.
                    if (member.SceneInstID == SceneData.SceneInst)
                    {
                        labelPosition[validCount].text = StrDictionary.GetClientDictionaryString("#{35}", (int)member.ScenePos.x, (int)member.ScenePos.z);
                    }
                    else
                    {
                        labelPosition[validCount].text = StrDictionary.GetClientDictionaryString("#{160}", member.SceneInstID + 1);
                    }
                }
                else
                {
                    // In another scene the table's scene name is shown; if the lookup fails, the
                    // label keeps its earlier text.
                    Games.Table.Tab_SceneClass sceneClass = Games.Table.TableManager.GetSceneClassByID(member.SceneClassID, 0);
                    if (sceneClass != null)
                    {
                        labelPosition[validCount].text = sceneClass.Name;
                    }
                }
                // OnClickFellow parses this GUID string to find the member.
                objIndex[validCount].name = guid.ToString();
                objMemberGroup[validCount].SetActive(true);
                ++validCount;
            }
        }

        // Unused rows are hidden and named "0" so no stale GUID remains.
        for (int i = validCount; i < sprProfession.Length && i < objMemberGroup.Length && i < objIndex.Length; i++)
        {
            objMemberGroup[i].SetActive(false);
            objIndex[i].name = "0";
        }
        // Asks the grid to lay out the visible rows again after rows were shown or hidden.
        gridMemberList.repositionNow = true;
    }

    /// @brief 点击队友进行定位

    public void OnClickFellow(GameObject objIndex)
    {
        ulong guid = 0;
        // A name that does not parse as a number ends the click; a hidden row's "0" parses and
        // matches only a member whose Guid is 0.
        bool bParse = ulong.TryParse(objIndex.name, out guid);
        if (!bParse)
        {
            return;
        }

        for (int i = 0; i < GameManager.PlayerDataPool.TeamInfo.teamMember.Length; i++)
        {
            TeamMember member = GameManager.PlayerDataPool.TeamInfo.teamMember[i];
            if (member == null || member.IsValid() == false)
            {
                continue;
            }

            ulong memberGuid = member.Guid;
            if (memberGuid == guid)
            {
                // Only a teammate in the same scene instance is reached by local path-finding.
                // AutoSearch and the main player are checked through their bool conversion. If the
                // terrain point cannot be reached by the nav agent, the click ends without
                // building a path.
                if (member.SceneClassID == GameManager.RunningScene && member.SceneInstID == SceneData.SceneInst)
                {
                    AutoSearchPoint targetPoint = new AutoSearchPoint(member.SceneClassID, member.ScenePos.x, member.ScenePos.z, false, 0.0f);
                    if ((bool)GameManager.AutoSearch)
                    {
                        if ((bool)ObjManager.MainPlayer)
                        {
                            Vector3 Target = new Vector3(targetPoint.PosX, 0, targetPoint.PosZ);
                            Target = Games.Scene.ActiveSceneLogic.GetTerrainPosition(Target);
                            if (false == ObjManager.MainPlayer.IsMoveNavAgent(Target))
                            {
                                return;
                            }
                        }
                        GameManager.AutoSearch.BuildPath(targetPoint);
                    }
                }
                else
                {
                    // Elsewhere, the server is asked to follow the teammate by GUID, and the map
                    // window is closed.
                    CG_FELLOWTEAMMEMBER_PAK packet = new CG_FELLOWTEAMMEMBER_PAK();
                    packet.data.targetguid = memberGuid;
                    packet.SendPacket();

                    UIManager.CloseUI(UIInfo.SceneMapWindow);
                }
                return;
            }
        }
    }

    /// <summary>
    /// Maps the four handled professions to sprite names; any other value falls back to the same
    /// sprite as QINGYUN.
    /// </summary>
    static String GetProfessionIcon(int profession)
    {
        switch ((PROFESSION)profession)
        {
            case PROFESSION.GUIWANG:
                {
                    return ("53");
                }
            case PROFESSION.HEHUAN:
                {
                    return ("54");
                }
            case PROFESSION.QINGYUN:
                {
                    return ("55");
                }
            case PROFESSION.TIANYIN:
                {
                    return ("56");
                }
        }
        return ("55");
    }
}
