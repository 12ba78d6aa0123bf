/*
 * One cell of the chess board. An open cell shows its reward item; a closed cell shows one of two
 * closed icons in a checkerboard pattern. Init applies the server state, OpenChessCell reveals a
 * newly opened cell with an extra highlight icon, and HideChessCellEffect clears that highlight.
 * Clicks on closed cells forward the cell index to the ChessBoardController instance.
 */
using UnityEngine;
using ProtobufPacket;

public class ChessBoardCell : MonoBehaviour
{
    public KnapsackItem m_KnapsackItem;
    public UISprite m_CloseIcon;
    public UISprite m_CloseIcon1;
    public UISprite m_OpenBackIcon1;

    /// <summary>
    /// Position on the board, counted row by row with 8 columns, as UpdateCloseIcon assumes.
    /// </summary>
    int m_nIndex;
    bool m_bIsOpen;

    public void Init(_CHESSBOARD_CELL_INFO cellInfo, int nIndex)
    {
        if (cellInfo != null )
        {
            m_nIndex = nIndex;
            if( cellInfo.IsOpen )
            {
                // The item is built locally only for display: it is marked bound and uses the
                // packet's item id and count.
                Games.Item.Item item = new Games.Item.Item();
                item.DataID = (int)cellInfo.ItemID;
                item.Bind = true;
                item.StackCount = (int)cellInfo.ItemCount;
                m_KnapsackItem.Init_Item(item, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), true, cellInfo.ItemCount.ToString(), false, false, false);
                m_KnapsackItem.gameObject.SetActive(true);
            }
            else
            {
                m_KnapsackItem.gameObject.SetActive(false);
            }
       
            m_bIsOpen = cellInfo.IsOpen;
            m_OpenBackIcon1.gameObject.SetActive(false);
            UpdateCloseIcon();
        }
    }

    public void OnClickChessBoardCellItem()
    {
        // Open cells ignore clicks.
        if (m_bIsOpen == false)
        {
            if (ChessBoardController.Instance())
            {
                ChessBoardController.Instance().OnClickChessBoardCell(m_nIndex);
            }
        }
    }

    public void UpdateCloseIcon()
    {
        if (m_bIsOpen == false)
        {
            // m_CloseIcon is shown when row and column parity differ, otherwise m_CloseIcon1. For
            // example, index 1 is row 0, column 1, giving m_CloseIcon; index 9 is row 1, column 1,
            // giving m_CloseIcon1.
            int nLine = m_nIndex / 8;
            int nColoum = m_nIndex % 8;

            if ( nLine % 2 == 0 && nColoum % 2 != 0 ||
                nLine % 2 != 0 && nColoum % 2 == 0 )
            {
                m_CloseIcon.gameObject.SetActive(true);
                m_CloseIcon1.gameObject.SetActive(false);
            }
            else
            {
                m_CloseIcon.gameObject.SetActive(false);
                m_CloseIcon1.gameObject.SetActive(true);
            }
        }
        else
        {
            m_CloseIcon.gameObject.SetActive(false);
            m_CloseIcon1.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Unlike Init, this always shows the item whatever IsOpen says, and it turns on the open
    /// highlight. m_bIsOpen is still copied from the packet.
    /// </summary>
    public void OpenChessCell(_CHESSBOARD_CELL_INFO cellInfo, int nIndex)
    {
        if (cellInfo != null)
        {
            m_nIndex = nIndex;

            Games.Item.Item item = new Games.Item.Item();
            item.DataID = (int)cellInfo.ItemID;
            item.Bind = true;
            item.StackCount = (int)cellInfo.ItemCount;
            m_KnapsackItem.Init_Item(item, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), true, cellInfo.ItemCount.ToString(), false, false, false);
            m_KnapsackItem.gameObject.SetActive(true);

            m_bIsOpen = cellInfo.IsOpen;
            m_OpenBackIcon1.gameObject.SetActive(true);
            UpdateCloseIcon();
        }
    }

    public void HideChessCellEffect()
    {
        m_OpenBackIcon1.gameObject.SetActive(false);
    }
}
