/*
 * One row in a black list. Init shows the player's name and profession icon and keeps the Relation
 * and the owning PersonalSpace. Tapping the row passes that Relation back to the owner, and the
 * delete button asks the main player to remove its Guid from the black list.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class FriendBlackListItem : MonoBehaviour 
{
    public UILabel m_playerName = null;
    public UISprite m_professionSp = null;

    private PersonalSpace m_instance = null;
    private Relation m_itemRelationInfo = null;
    public void Init(Relation info, PersonalSpace ins)
    {
        if(null == info)
        {
            return;
        }
        m_playerName.text = info.Name;
        // A profession outside the PROFESSION_DICNUM range leaves the sprite as it was.
        if(0 <= info.Profession && info.Profession < GlobeVar.PROFESSION_DICNUM.Length)
        {
            m_professionSp.spriteName = GlobeVar.PROFESSIONICON[info.Profession];
        }
        m_instance = ins;
        m_itemRelationInfo = info;
    }
    public void OnItemBeSelected()
    {
        if(null == m_instance)
        {
            return;
        }
        m_instance.OnBlackListItemBeSelected(m_itemRelationInfo);
    }
    public void OnClickDelBlackList()
    {
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if(null == player)
        {
            return;
        }
        // The request is sent only for a Guid still in the pooled black list, so nothing goes out
        // for an entry the pool no longer holds.
        if(false == GameManager.PlayerDataPool.BlackList.RelationDataList.ContainsKey(m_itemRelationInfo.Guid))
        {
            return;
        }
        player.ReqDelBlack(m_itemRelationInfo.Guid);

    }
}
