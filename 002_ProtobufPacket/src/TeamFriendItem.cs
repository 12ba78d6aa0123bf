/*
 * Fills one row of the invite list with a player's name, level, profession text, head sprite and
 * VIP sprite, and lets the team leader invite that player. The stored guid, ulong.MaxValue when
 * the row is empty, is what the invite button sends.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Chat;

public class TeamFriendItem : MonoBehaviour {
    public UILabel  LabelName;
    public UILabel  LabelLevel;
    public UISprite SprVip;
    public UISprite SprHead;
    public UILabel  LabelPro;

    ulong m_Guid = ulong.MaxValue;

    void CleanUp() {
        m_Guid = ulong.MaxValue;
        if (LabelName) {
            LabelName.text = string.Empty;
        }
        if (LabelLevel) {
            LabelLevel.text = string.Empty;
        }
        if (LabelPro) {
            LabelPro.text = string.Empty;
        }
        if (SprHead) {
            SprHead.spriteName = string.Empty;
        }
        if (SprVip) {
            SprVip.spriteName = string.Empty;
        }
    }

    public void SetData(TeamInviteData data) {
        m_Guid = data.m_Guid;
        if (LabelName) {
            LabelName.text = data.m_szName;
        }
        if (LabelLevel) {
            LabelLevel.text = Utils.GetLevelName(data.m_Level);
        }
        if (LabelPro) {
            int prof = data.m_Prof;
            // Out-of-range professions fall back to 0 for the text only; the head sprite below
            // still receives the raw value.
            if (prof < 0 || prof >= 4) {
                prof = 0;
            }
            LabelPro.text = StrDictionary.GetClientDictionaryString("#{" + GlobeVar.PROFESSION_DICNUM[prof].ToString() + "}", new object[0]);
        }
        if (SprHead) {
            SprHead.spriteName = ChatTool.GetChatHeadPic(data.m_Prof, data.m_Sex);
        }
        if (SprVip) {
            // VIP level 1 maps to sprite index 0: level 3 picks index 2, while level 0 or a level
            // past the table clears the sprite.
            int vipIndex = data.m_VipLv - 1;
            if (0 <= vipIndex && vipIndex < GlobeVar.VipHeadPic.Length){
                SprVip.spriteName = GlobeVar.VipHeadPic[vipIndex];
            }else{
                SprVip.spriteName = string.Empty;
            }
        }
    }

    public void OnInviteClick() {
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer || !mainPlayer.IsTeamLeader()) {
            return;
        }
        // Only a team leader can invite, and not from an empty row or to themselves.
        if (ulong.MaxValue == m_Guid || m_Guid == mainPlayer.GUID) {
            return;
        }
        mainPlayer.ReqInviteTeam(m_Guid, 0);
    }
}
