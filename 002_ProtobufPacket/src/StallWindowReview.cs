/*
 * Shows the player's stall review entries from PlayerDataPool as a grid, lets one be chosen, and
 * sends appeal or delete packets for the chosen stall guid. ulong.MaxValue marks no choice; it is
 * reset on disable and after a delete, and each Handle callback rebuilds the grid from the pool.
 */
using UnityEngine;

public class StallWindowReview : MonoBehaviour 
{
    public GameObject m_StallReviewItem;
    public UIGrid m_StallReviewGrid;
    public UIScrollView m_StallReviewScroll;
    public UILabel m_PlayerMoneyLabel;

    /// <summary>
    /// ulong.MaxValue means nothing is chosen; appeal and delete show notice 7173 and send nothing
    /// while it holds that value.
    /// </summary>
    private ulong m_ChooseStallGuid = ulong.MaxValue;
    //field
    static StallWindowReview m_Instance = null;

    //property
    public static StallWindowReview Instance()
    {
        return m_Instance;
    }

    //MONO
    void OnEnable()
    {
        m_Instance = this;
        
        InitPlayerStallReview();
        PlayerData.delegateMoneyChanged += UpdatePlayerMoney;
        UpdatePlayerMoney();
    }

    void OnDisable()
    {
        PlayerData.delegateMoneyChanged -= UpdatePlayerMoney;
        m_Instance = null;
        m_ChooseStallGuid = ulong.MaxValue;
    }

    //Method
    /// <summary>
    /// 初始化主玩家摊位，从PlayerData中提取
    /// </summary>
    public void InitPlayerStallReview()
    {
        // With no review list the old grid is left as it was.
        if (GameManager.PlayerDataPool.PlayerStallReview == null)
        {
            return;
        }

        Utils.CleanGrid(m_StallReviewGrid.gameObject);

        for (int i = 0; i < GameManager.PlayerDataPool.PlayerStallReview.Count; i++)
        {
            // Items are named by index; a failed instantiation or a missing StallReviewItem skips
            // only that entry.
            GameObject stallReviewGO = AssetManager.InstantiateObjToParent(m_StallReviewItem, m_StallReviewGrid.transform, i.ToString());
            if (null == stallReviewGO)
            {
                continue;
            }

            StallReviewItem reviewItem = stallReviewGO.GetComponent<StallReviewItem>();
            if (null == reviewItem)
            {
                continue;
            }

            reviewItem.Init(GameManager.PlayerDataPool.PlayerStallReview[i]);
        }

        m_StallReviewGrid.Reposition();
        m_StallReviewScroll.ResetPosition();
    }

    public void HandleStallReviewItemClick(StallData.StallReviewGM review)
    {
        if (review == null || !review.IsValid())
        {
            return;
        }

        // Only the item whose stall guid matches the clicked review is marked chosen; every other
        // item is unmarked.
        StallReviewItem[] reviewItems = m_StallReviewGrid.GetComponentsInChildren<StallReviewItem>();
        for (int i = 0; i < reviewItems.Length; ++i)
        {
            reviewItems[i].UpdateChoose(review.StallGuid == reviewItems[i].GetStallGuid());
        }

        m_ChooseStallGuid = review.StallGuid;
    }

    void UpdatePlayerMoney()
    {
        m_PlayerMoneyLabel.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
    }

    /// <summary>
    /// Button Call back function
    /// </summary>
    public void OnClickBuyGoin()
    {
        ShoppingMallController.OpenShoppingMall(3, ShoppingMallController.FromType.NONE);
    }

    public void OnHelpClick()
    {
        Utils.HelpTips(6946, -1);
    }

    public void OnAppealClick()
    {
        if (m_ChooseStallGuid == ulong.MaxValue)
        {
            Utils.CentreNotice(7173, false, new object[0]);
            return;
        }

        CG_STALL_APPEAL_PAK packet = new CG_STALL_APPEAL_PAK();
        packet.data.StallGuid = m_ChooseStallGuid;
        packet.SendPacket();
    }

    public void OnDeleteClick()
    {
        if (m_ChooseStallGuid == ulong.MaxValue)
        {
            Utils.CentreNotice(7173, false, new object[0]);
            return;
        }

        MessageBoxController.OpenOKCancelBox(7458, -1, DeleteOK, null, -1, -1, MessageBoxController.PASSWORD.INVALID);        
    }

    void DeleteOK()
    {
        // Checked again because the choice can be cleared while the confirm box is open, for
        // example by a delete reply or by disabling the window.
        if (m_ChooseStallGuid == ulong.MaxValue)
        {
            Utils.CentreNotice(7173, false, new object[0]);
            return;
        }

        CG_STALL_REVIEW_DELETE_PAK packet = new CG_STALL_REVIEW_DELETE_PAK();
        packet.data.StallGuid = m_ChooseStallGuid;
        packet.SendPacket();
    }

    //Method
    public void HandleStallReviewAppeal()
    {
        InitPlayerStallReview();
    }

    public void HandleStallReviewDelete()
    {
        // Rebuilds the grid and drops the choice, so the next appeal or delete needs a new
        // selection.
        InitPlayerStallReview();
        m_ChooseStallGuid = ulong.MaxValue;
    }

    public void HandleStallReviewUpdate()
    {
        InitPlayerStallReview();
    }

    public void HandleStallReviewAdd()
    {
        InitPlayerStallReview();
    }
}
