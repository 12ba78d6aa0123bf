/*
 * Shows the win or lose result of a big-world PvP final from a `GC_BWPVPFINAL_COPYSCENERET`
 * packet. `OpenWindow` stores the packet in the static `m_PacketData`. It then either refreshes an
 * open instance through `Init` or asks `UIManager` to show the window, whose `OnEnable` calls
 * `Init`. `Init` toggles the win and fail objects and fills the info text from `GetDic`, which
 * picks a dictionary string by `isWinner` and `myRank`. `OnClikOk` sends a leave-copy-scene packet
 * and closes the window.
 */
using UnityEngine;


public class BigWorldPvPRetLogic: UIControllerBase<BigWorldPvPRetLogic>
{
    /// <summary>
    /// Static so `OpenWindow` can set it before any instance exists; it stays set after the window
    /// closes until the next `OpenWindow` call.
    /// </summary>
    public static ProtobufPacket.GC_BWPVPFINAL_COPYSCENERET m_PacketData = null;
    public UnityEngine.GameObject m_WinGameObj;
    public UnityEngine.GameObject m_FailGameObj;
    public UILabel m_InfoText;

    void Awake()
    {
        SetInstance(this);
    }

    void OnEnable()
    {
        Init();
    }

    public static void OpenWindow(ProtobufPacket.GC_BWPVPFINAL_COPYSCENERET pak)
    {
        // Stored before either branch so that both `Init` paths read the new packet.
        m_PacketData = pak;
        if (UIControllerBase<BigWorldPvPRetLogic>.Instance() != null)
        {
            UIControllerBase<BigWorldPvPRetLogic>.Instance().Init();
        }
        else
        {
            UIManager.ShowUI(UIInfo.BWPvPFinalRet, null, null);
        }
    }

    public void Init()
    {
        if (m_PacketData != null )
        {
            if (m_PacketData.isWinner)
            {
                m_WinGameObj.SetActive(true);
                m_FailGameObj.SetActive(false);
            }
            else
            {
                m_WinGameObj.SetActive(false);
                m_FailGameObj.SetActive(true);
            }
        }
        else
        {
            // With no packet the fail view is shown.
            m_WinGameObj.SetActive(false);
            m_FailGameObj.SetActive(true);
        }

        // The text is empty when `GetDic` matches none of its cases.
        m_InfoText.text = GetDic();
    }

    private string GetDic()
    {
        if (m_PacketData != null )
        {
            // Winners with rank 32, 16, 8, 4, 2, 1 or 3 each get their own entry, formatted with
            // the hour and minute of `nextStartTime` as converted by
            // `Utils.GetServerAnsiDateTime`.
            if (m_PacketData.isWinner)
            {
                if (m_PacketData.myRank == 32)
                {
                    return StrDictionary.GetClientDictionaryString("#{7346}", Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Hour, Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Minute);
                }
                else if ( m_PacketData.myRank == 16 )
                {
                    return StrDictionary.GetClientDictionaryString("#{7347}", Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Hour, Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Minute);
                }
                else if ( m_PacketData.myRank == 8 )
                {
                    return StrDictionary.GetClientDictionaryString("#{7348}", Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Hour, Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Minute);
                }
                else if ( m_PacketData.myRank == 4 )
                {
                    return StrDictionary.GetClientDictionaryString("#{7349}", Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Hour, Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Minute);
                }
                else if ( m_PacketData.myRank == 2 )
                {
                    return StrDictionary.GetClientDictionaryString("#{7350}", Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Hour, Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Minute);
                }
                else if (m_PacketData.myRank == 1)
                {
                    return StrDictionary.GetClientDictionaryString("#{7351}", Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Hour, Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Minute);
                }
                else if (m_PacketData.myRank == 3)
                {
                    return StrDictionary.GetClientDictionaryString("#{7352}", Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Hour, Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Minute);
                }
            }
            else
            {
                // Losers with rank 64, 32, 16, 8, 4 or 2 each get their own entry; only rank 4
                // passes the next start hour and minute.
                if (m_PacketData.myRank == 64)
                {
                    return StrDictionary.GetClientDictionaryString("#{7353}");
                }
                else if(m_PacketData.myRank == 32)
                {
                    return StrDictionary.GetClientDictionaryString("#{7354}");
                }
                else if (m_PacketData.myRank == 16)
                {
                    return StrDictionary.GetClientDictionaryString("#{7355}");
                }
                else if (m_PacketData.myRank == 8)
                {
                    return StrDictionary.GetClientDictionaryString("#{7356}");
                }
                else if (m_PacketData.myRank == 4)
                {
                    return StrDictionary.GetClientDictionaryString("#{7357}", Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Hour, Utils.GetServerAnsiDateTime(m_PacketData.nextStartTime).Minute);
                }
                else if (m_PacketData.myRank == 2)
                {
                    return StrDictionary.GetClientDictionaryString("#{7358}");
                }
            }
        }

        // Reached for a null packet or any rank not listed above.
        return string.Empty;
    }

    public void OnClikOk()
    {
        CG_LEAVE_COPYSCENE_PAK pak = new CG_LEAVE_COPYSCENE_PAK();
        pak.data.Param = 0;
        pak.SendPacket();

        // The window is closed right after the leave request is sent, without waiting for a reply.
        UIManager.CloseUI(UIInfo.BWPvPFinalRet);
    }
}
