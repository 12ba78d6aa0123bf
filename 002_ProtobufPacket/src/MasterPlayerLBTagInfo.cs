/*
 * Fills a read-only panel with one player's profession icon, portrait, name and labels. InitLbTags
 * rebuilds the label grid from the player's label ID array on each call. The close button asks
 * FindMasterAndPupilLogic to hide the panel.
 */
using UnityEngine;
using Games.GlobeDefine;

public class MasterPlayerLBTagInfo : MonoBehaviour
{
    public UISprite m_PlayerHeadSp;
    public UITexture m_PlayerPhoto;
    public UISprite m_PlayerProfession;
    public UILabel m_PlayerName;

    public UIScrollView m_ScrollRoot;
    public UIGrid m_LbItemsRoot;
    public GameObject m_LbItemRes;

    private FindMasterAndPupilLogic m_FindMasterAndPupilLogicIns;

    public void InitLbTags(MasterLbItemData info,FindMasterAndPupilLogic ins)
    {
        if (null == info || null == ins)
        {
            return;
        }
        m_FindMasterAndPupilLogicIns = ins;
        SetPro(info.m_PlayerProfession, info.m_PlayerSex, info.m_PlayerPicUrl);
        m_PlayerName.text = info.m_PlayerName;
        Utils.CleanGrid(m_LbItemsRoot.gameObject);

        // Each array slot is looked up in the label table, and slots with no row are skipped.
        // Names use the slot index plus 1000, so skipped slots leave gaps, e.g. 1000, 1003. The
        // items get no group, so clicking them does nothing.
        for (int iLbIndex = 0; iLbIndex < info.m_MasterAndPupilLbs.Length;++iLbIndex )
        {
            Games.Table.Tab_MasterAndPupilLable LbITemInfo = Games.Table.TableManager.GetMasterAndPupilLableByID(info.m_MasterAndPupilLbs[iLbIndex], 0);
            if (null == LbITemInfo)
            {
                continue;
            }

            GameObject LittleItemInsObj = AssetManager.InstantiateObjToParent(m_LbItemRes, m_LbItemsRoot.gameObject.transform, (iLbIndex + 1000).ToString());
            if (null != LittleItemInsObj)
            {
                MasterLbFilterItemLogic LittleItemIns = LittleItemInsObj.GetComponent<MasterLbFilterItemLogic>();
                if (null != LittleItemIns)
                {
                    LittleItemIns.InitItemOnlyForShow(LbITemInfo.LbItemName);
                }
            }
        }

        // Runs after all items exist, so the grid lays out the new children and the scroll view
        // returns to its start.
        m_ScrollRoot.ResetPosition();
        m_LbItemsRoot.Reposition();
    }

    public void OnClickClosePanel()
    {
        if (null == m_FindMasterAndPupilLogicIns)
        {
            return;
        }
        m_FindMasterAndPupilLogicIns.ShowMasterLbTagInfo(false);
    }

    private void SetPro(int nProfession, int sex, string picurl)
    {
        // Professions outside 0 to 3 fall back to 0 before the icon array is indexed, e.g. 7
        // becomes 0.
        if (nProfession < 0 || nProfession >= 4)
        {
            nProfession = 0;
        }

        m_PlayerProfession.spriteName = Games.GlobeDefine.GlobeVar.PROFESSIONICON[nProfession];
        m_PlayerHeadSp.spriteName = Games.Chat.ChatTool.GetChatHeadPic(nProfession, (int)sex);

        // An empty URL keeps the profession head sprite set above.
        if (picurl.Length > 0)
            SetPlayerHeadPic(picurl);
    }

    private void SetPlayerHeadPic(string headPicName)
    {
        // The downloader is created on first use and checked again in case creation fails.
        if (null == AsyncImageDownload.Instance)
        {
            AsyncImageDownload.CreateSingleton();
        }

        if (null == AsyncImageDownload.Instance)
        {
            return;
        }

        AsyncImageDownload.Instance.LoadQcloudImage(headPicName, m_PlayerHeadSp, m_PlayerPhoto, AsyncImageDownload.LoadImageStyle.LITTLE, false);
    }
}
