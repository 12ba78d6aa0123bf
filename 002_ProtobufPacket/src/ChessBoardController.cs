/*
 * Runs a 7×8 board of cells that are opened by paying currency. OnEnable hides a tab red dot and
 * requests summary info. The HandleUpdatePacket overloads apply the server replies: summary
 * labels, full cell state plus the reward tip (which also shows the window), and a single opened
 * cell. Opening the board rebuilds the cells hidden and then requests cell info, so the cell list
 * exists before that reply arrives. A cell click checks currency against the cost label and
 * confirms before sending the open request.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;

public class ChessBoardController : MonoBehaviour
{

    public UILabel m_CurUseMoney;
    public UILabel m_Process;
    public UILabel m_RemainingDays;
    public UILabel m_RewardRound1;
    public UILabel m_RewardRoundItem1;
    public UILabel m_RewardRound2;
    public UILabel m_RewardRoundItem2;
    public UILabel m_ChessBoardRewardTip;
    public GameObject m_ChessBoardWnd;
    public UIGrid m_ChessBoardGrid;
    public ChessBoardCell m_ChessBoardCell;

    static MessageBoxController.OnOKClick gc;

    /// <summary>
    /// Filled in creation order by InitChessBoardUI, so a list index equals the cell index
    /// exchanged with the server.
    /// </summary>
    List<ChessBoardCell> m_CellObjects = new List<ChessBoardCell>();
    /// <summary>
    /// Last cell revealed since enable, whose highlight is removed when the next one opens; -1
    /// means none.
    /// </summary>
    int m_nPreOpenIdx = -1;

    private static ChessBoardController m_Instance = null;
    public static ChessBoardController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnEnable()
    {
        m_nPreOpenIdx = -1;
        if (FuLiRootController.Instance())
        {
            // Hides the red dot at slot 18 of the root controller's tab list, only when that
            // controller exists.
            FuLiRootController.Instance().m_TabRedDot[18].SetActive(false);
        }
        CG_REQ_CHESSBOARD_INFO_PAK protocol = new CG_REQ_CHESSBOARD_INFO_PAK();
        protocol.SendPacket();
    }
    
    void OnDestroy()
    {
        m_Instance = null;
    }

    public void HandleUpdatePacket(GC_REQ_CHESSBOARD_INFO rPacket)
    {

        m_CurUseMoney.text = rPacket.CurNeedBindMoney.ToString();
        // Shows progress as "current/total", e.g. 3 and 10 give "3/10".
        m_Process.text = rPacket.CurProcess.ToString() + "/" + rPacket.TotalProcess.ToString();
        m_RemainingDays.text = StrDictionary.GetClientDictionaryString("#{20021}", rPacket.RemainingDays);
    }
    public void HandleUpdatePacket(GC_REQ_CHESSBOARD_CELL_INFO rPacket)
    {

        // Bounded by both the packet's cell count and the created cells, so extra entries on
        // either side are ignored.
        for (int nCellIndex = 0; nCellIndex < rPacket.ChessBoardCellsInfo.Count && nCellIndex < m_CellObjects.Count; nCellIndex++)
        {
            if (m_CellObjects[nCellIndex] != null)
            {
                m_CellObjects[nCellIndex].Init(rPacket.ChessBoardCellsInfo[nCellIndex], nCellIndex);
                m_CellObjects[nCellIndex].UpdateCloseIcon();
            }
        }

        // The HashSet drops duplicate ids. Its iteration order is not guaranteed, so names may
        // appear in a different order than in the packet.
        HashSet<int> bindItemsSet = new HashSet<int>();
        for (int nItemIndex = 0; nItemIndex < rPacket.HeightQualityItemIDS.Count; nItemIndex++ )
        {
            bindItemsSet.Add(rPacket.HeightQualityItemIDS[nItemIndex]);
        }
        string strShowTip = string.Empty;
        bool bFirst = true;
        foreach(int nItemId in bindItemsSet)
        {
            // Ids missing from the table are skipped, and bFirst only flips once a name is
            // appended, so no stray separator appears.
            Tab_CommonItem commonItem = TableManager.GetCommonItemByID(nItemId, 0);
            if (commonItem == null)
                continue;
            if (bFirst)
            {
                strShowTip += commonItem.Name;
                bFirst = false;
            }
            else
            {
                // Names are joined with "、", e.g. A and B give "A、B".
                strShowTip = strShowTip + "、" + commonItem.Name;
            }
        }

        m_ChessBoardRewardTip.text = StrDictionary.GetClientDictionaryString("#{20028}", strShowTip);

        // The window is shown only after cell state is applied; InitChessBoardUI hid it.
        m_ChessBoardWnd.SetActive(true);
    }

    public void InitChessBoardUI()
    {
        m_ChessBoardWnd.SetActive(false);
        Utils.CleanGrid(m_ChessBoardGrid.gameObject);
        m_CellObjects.Clear();

        int nCellIndex = 0;
        // 7 rows of 8 give cells 0 to 55, named "1000" to "1055".
        for (int nLineIndex = 0; nLineIndex < 7; nLineIndex++)
        {

            for (int nColomIndex = 0; nColomIndex < 8; nColomIndex++, nCellIndex++)
            {
                GameObject chessBoardCellItem = (GameObject)AssetManager.InstantiateObjToParent(
                    m_ChessBoardCell.gameObject, m_ChessBoardGrid.gameObject.transform, (nCellIndex + 1000).ToString());

                if (null != chessBoardCellItem)
                {
                    chessBoardCellItem.gameObject.SetActive(true);
                    ChessBoardCell chessBoardCell = chessBoardCellItem.GetComponent<ChessBoardCell>();
                    if (chessBoardCell != null)
                    {
                        m_CellObjects.Add(chessBoardCell);
                    }
                }
            }
        }
        m_ChessBoardGrid.Reposition();
    }

    public void OnClickCloseChessBoard()
    {
        m_ChessBoardWnd.SetActive(false);
    }

    public void OnClickChessBoardCell(int nIndex)
    {
        int nNeedBindItemCount = 0;
        // The cost is read back from the label set by the summary packet. If parsing fails, the
        // click does nothing.
        if (int.TryParse(m_CurUseMoney.text, out nNeedBindItemCount))
        {
            // Zero cost sends at once. Otherwise a confirm box is shown when bound currency covers
            // the cost, when bound is zero and unbound covers it, or when both together cover it;
            // failing all three, the shop is offered. Example: bound 30 and cost 50 with enough
            // combined shows the split message with 30 and 20.
            if (nNeedBindItemCount <= 0)
            {
                OnClickOpenChessBoardCellOk(nIndex);
            }
            else if (GameManager.PlayerDataPool.GetMoney_YuanBaoBind() >= nNeedBindItemCount)
            {
                string strInfo = StrDictionary.GetClientDictionaryString("#{20029}", nNeedBindItemCount);
                // The delegate captures nIndex, so confirming opens the clicked cell.
                MessageBoxController.OpenOKCancelBox(strInfo, string.Empty, delegate() { OnClickOpenChessBoardCellOk(nIndex); }, null, MessageBoxController.PASSWORD.INVALID);
            }
            else if (GameManager.PlayerDataPool.GetMoney_YuanBaoBind() == 0 && GameManager.PlayerDataPool.GetMoney_YuanBao() >= nNeedBindItemCount)
            {
                string strInfo = StrDictionary.GetClientDictionaryString("#{20050}", nNeedBindItemCount);
                MessageBoxController.OpenOKCancelBox(strInfo, string.Empty, delegate() { OnClickOpenChessBoardCellOk(nIndex); }, null, MessageBoxController.PASSWORD.INVALID);
            }
            else if (GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind() >= nNeedBindItemCount)
            {
                string strInfo = StrDictionary.GetClientDictionaryString("#{20049}", GameManager.PlayerDataPool.GetMoney_YuanBaoBind(), nNeedBindItemCount - GameManager.PlayerDataPool.GetMoney_YuanBaoBind());
                MessageBoxController.OpenOKCancelBox(strInfo, string.Empty, delegate() { OnClickOpenChessBoardCellOk(nIndex); }, null, MessageBoxController.PASSWORD.INVALID);
            }
            else
            {
                // Not enough currency of any kind: the OK button opens shopping mall page 2
                // instead of opening the cell.
                MessageBoxController.OpenOKCancelBox(3683, -1, delegate() { ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE); return; }, null, -1, -1, MessageBoxController.PASSWORD.INVALID);
                return;
            }
        }
    }
    public void OnClickOpenChessBoardCellOk(int nIndex)
    {
        CG_OPEN_CHESSBOARD_CELL_INFO_PAK protocol = new CG_OPEN_CHESSBOARD_CELL_INFO_PAK();
        // The result arrives as GC_OPEN_CHESSBOARD_CELL_INFO, handled by the last overload.
        protocol.data.OpenIndex = nIndex;
        protocol.SendPacket();
    }
    public void OnClickOpenChessBoard()
    {
        // The cells are rebuilt before the request, so the cell-info reply has cells to fill.
        InitChessBoardUI();

        CG_REQ_CHESSBOARD_CELL_INFO_PAK protocol = new CG_REQ_CHESSBOARD_CELL_INFO_PAK();
        protocol.SendPacket();

    }

    public void OnClickTip()
    {
        HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{20030}"), string.Empty, HelpTipsInfo.Big);
    }
    public void HandleUpdatePacket(GC_OPEN_CHESSBOARD_CELL_INFO rPacket)
    {
        
        // Out-of-range indexes and replies that report the cell as not open are ignored.
        if (rPacket.OpenIndex >= 0 && rPacket.OpenIndex < m_CellObjects.Count && m_CellObjects[rPacket.OpenIndex] != null )
        {
             if (rPacket.CellInfo.IsOpen)
             {
                 // Removes the previous highlight, so only the latest opened cell shows it.
                 if (m_nPreOpenIdx != -1 && m_nPreOpenIdx >= 0 && m_nPreOpenIdx < m_CellObjects.Count && m_CellObjects[m_nPreOpenIdx] != null )
                 {
                     m_CellObjects[m_nPreOpenIdx].HideChessCellEffect();
                 }

                 m_CellObjects[rPacket.OpenIndex].OpenChessCell(rPacket.CellInfo, rPacket.OpenIndex);
                 m_nPreOpenIdx = rPacket.OpenIndex;
             }
        }
        
    }
}
