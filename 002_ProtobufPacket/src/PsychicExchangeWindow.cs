/*
 * Converts psychic pieces of one of four classes into pieces of another, at three source pieces
 * per target piece. Show sets the source class and defaults the target to the next class, wrapping
 * 3 to 0. A choose window lists the three classes other than the one being changed, and the picked
 * slot replaces the source or target while keeping the two apart. The count changes while the add
 * or dec buttons are held, polled each frame in Update, or through a numeric keyboard. Exchange
 * asks for confirmation, OK sends the request, and the server reply resets the count and replays
 * the effect.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Psychic;
using ProtobufPacket;
using UnityEngine;

public class PsychicExchangeWindow : MonoBehaviour
{
    public UILabel m_SourcePieceName;
    public UISprite m_SourcePieceIcon;
    public UILabel m_SourcePieceCount;
    public UILabel m_TargetPieceName;
    public UISprite m_TargetPieceIcon;
    public UILabel m_TargetPieceCount;
    public UILabel m_ExchangeCountLabel;
    public GameObject m_ChooseWindow;
    public List<UILabel> m_ChoosePieceName;
    public List<UISprite> m_ChoosePieceIcon;
    public GameObject m_ExchangeEff;

    int m_SourceClass = -1;
    int m_TargetClass = -1;
    int m_ExchangeCount;
    List<int> m_ChooseClass = new List<int>();
    /// <summary>
    /// True when the choose window replaces the source class, false when it replaces the target.
    /// </summary>
    bool m_ChooseSource = true;

    bool m_PressAdd = false;
    bool m_PressDec = false;

    /// <summary>
    /// The press flags are polled every frame, so a held button changes the count by one per frame
    /// until it is released or a limit is hit.
    /// </summary>
    void Update()
    {
        if (m_PressAdd)
        {
            UpdateAddExchange();
        }
        if (m_PressDec)
        {
            UpdateDecExchange();
        }
    }

    public void Show(int nSourceClass)
    {
        gameObject.SetActive(true);

        m_SourceClass = nSourceClass;
        // Next class with wrap-around: source 3 gives target 0, and source 1 gives 2.
        m_TargetClass = m_SourceClass + 1 >= 4 ? m_SourceClass + 1 - 4 : m_SourceClass + 1;
        UpdateSourceClass();
        UpdateTargetClass();

        m_ExchangeCountLabel.text = m_ExchangeCount.ToString();

        m_ExchangeEff.SetActive(false);
    }

    /// <summary>
    /// Clears the selection and the press flags so that neither a reopened window nor a button held
    /// while hiding carries state over.
    /// </summary>
    void OnDisable()
    {
        m_SourceClass = -1;
        m_TargetClass = -1;
        m_ExchangeCount = 0;
        m_ChooseClass.Clear();
        m_ChooseSource = true;

        m_PressAdd = false;
        m_PressDec = false;
    }

    void UpdateSourceClass()
    {
        m_SourcePieceName.text = PsychicTool.GetPsychicPieceName(m_SourceClass);
        m_SourcePieceIcon.spriteName = PsychicTool.GetClassIcon(m_SourceClass);
        string source_piece = StrDictionary.GetClientDictionaryString("#{7232}", GameManager.PlayerDataPool.PlayerPsychic.GetPsychicPieceByClass(m_SourceClass));
        if (m_ExchangeCount > 0)
        {
            // The source line shows the cost, count times three, in red markup, so 4 exchanges
            // shows -12; the target line shows +count.
            source_piece += string.Format("[E41D1D]-{0}", m_ExchangeCount * 3);
        }
        m_SourcePieceCount.text = source_piece;
    }

    void UpdateTargetClass()
    {
        m_TargetPieceName.text = PsychicTool.GetPsychicPieceName(m_TargetClass);
        m_TargetPieceIcon.spriteName = PsychicTool.GetClassIcon(m_TargetClass);
        string source_piece = StrDictionary.GetClientDictionaryString("#{7232}", GameManager.PlayerDataPool.PlayerPsychic.GetPsychicPieceByClass(m_TargetClass));
        if (m_ExchangeCount > 0)
        {
            source_piece += string.Format("[37FF01]+{0}", m_ExchangeCount);
        }
        m_TargetPieceCount.text = source_piece;
    }

    public void OnSourceClick()
    {
        m_ChooseSource = true;
        m_ChooseWindow.SetActive(true);
        m_ChooseClass.Clear();


        // Fills the choose slots with the other classes in class order, so source 1 gives [0, 2,
        // 3]. m_ChooseClass keeps the slot-to-class mapping for the click handlers, and a class is
        // added only while a name and icon slot exist for it.
        int count = 0;
        for (int i = 0; i < 4; ++i)
        {
            if (i == m_SourceClass)
            {
                continue;
            }
            if (count < m_ChoosePieceName.Count && count < m_ChoosePieceIcon.Count)
            {
                m_ChooseClass.Add(i);
                m_ChoosePieceName[count].text = PsychicTool.GetPsychicPieceName(i);
                m_ChoosePieceIcon[count].spriteName = PsychicTool.GetClassIcon(i);
                ++count;
            }
        }
    }


    public void OnTargetClick()
    {
        m_ChooseSource = false;
        m_ChooseWindow.SetActive(true);
        m_ChooseClass.Clear();


        int count = 0;
        for (int i = 0; i < 4; ++i)
        {
            if (i == m_TargetClass)
            {
                continue;
            }
            if (count < m_ChoosePieceName.Count && count < m_ChoosePieceIcon.Count)
            {
                m_ChooseClass.Add(i);
                m_ChoosePieceName[count].text = PsychicTool.GetPsychicPieceName(i);
                m_ChoosePieceIcon[count].spriteName = PsychicTool.GetClassIcon(i);
                ++count;
            }
        }
    }

    public void OnChooseCloseClick()
    {
        m_ChooseWindow.SetActive(false);
    }

    /// <summary>
    /// All three slot handlers need the full three-entry mapping, reset the count to zero and
    /// refresh both lines.
    /// </summary>
    public void OnChooseClassClick_1()
    {
        if (m_ChooseClass.Count != 3)
        {
            return;
        }

        m_ChooseWindow.SetActive(false);

        m_ExchangeCount = 0;
        if (m_ChooseSource)
        {
            m_SourceClass = m_ChooseClass[0];
            // Choosing the target's class as source moves the target to the next class, so source
            // 2 pushes the target to 3.
            if (m_SourceClass == m_TargetClass)
            {
                m_TargetClass = m_SourceClass + 1 >= 4 ? m_SourceClass + 1 - 4 : m_SourceClass + 1;
            }
        }
        else
        {
            m_TargetClass = m_ChooseClass[0];
            if (m_SourceClass == m_TargetClass)
            {
                // Choosing the source's class as target moves the source to the previous class,
                // wrapping 0 to 3.
                m_SourceClass = m_TargetClass - 1 < 0 ? m_TargetClass - 1 + 4 : m_TargetClass - 1;
            }
        }

        UpdateSourceClass();
        UpdateTargetClass();
    }

    public void OnChooseClassClick_2()
    {
        if (m_ChooseClass.Count != 3)
        {
            return;
        }

        m_ChooseWindow.SetActive(false);

        m_ExchangeCount = 0;
        if (m_ChooseSource)
        {
            m_SourceClass = m_ChooseClass[1];
            if (m_SourceClass == m_TargetClass)
            {
                m_TargetClass = m_SourceClass + 1 >= 4 ? m_SourceClass + 1 - 4 : m_SourceClass + 1;
            }
        }
        else
        {
            m_TargetClass = m_ChooseClass[1];
            if (m_SourceClass == m_TargetClass)
            {
                m_SourceClass = m_TargetClass - 1 < 0 ? m_TargetClass - 1 + 4 : m_TargetClass - 1;
            }
        }

        UpdateSourceClass();
        UpdateTargetClass();
    }

    public void OnChooseClassClick_3()
    {
        if (m_ChooseClass.Count != 3)
        {
            return;
        }

        m_ChooseWindow.SetActive(false);

        m_ExchangeCount = 0;
        if (m_ChooseSource)
        {
            m_SourceClass = m_ChooseClass[2];
            if (m_SourceClass == m_TargetClass)
            {
                m_TargetClass = m_SourceClass + 1 >= 4 ? m_SourceClass + 1 - 4 : m_SourceClass + 1;
            }
        }
        else
        {
            m_TargetClass = m_ChooseClass[2];
            if (m_SourceClass == m_TargetClass)
            {
                m_SourceClass = m_TargetClass - 1 < 0 ? m_TargetClass - 1 + 4 : m_TargetClass - 1;
            }
        }

        UpdateSourceClass();
        UpdateTargetClass();
    }

    public void OnAddExchangePress()
    {
        m_PressAdd = true;
    }

    public void OnAddExchangeRelease()
    {
        m_PressAdd = false;
    }

    /// <summary>
    /// Allows one more exchange only if three times the new count fits in the source pieces and the
    /// target total stays at or below 999999. With 10 source pieces, count 3 costs 9 and passes,
    /// while count 4 costs 12 and shows a notice.
    /// </summary>
    public void UpdateAddExchange()
    {
        int count = m_ExchangeCount + 1;
        if (count * 3 > GameManager.PlayerDataPool.PlayerPsychic.GetPsychicPieceByClass(m_SourceClass))
        {
            Utils.CentreNotice(7409, true);
            return;
        }

        if (GameManager.PlayerDataPool.PlayerPsychic.GetPsychicPieceByClass(m_TargetClass) + count > 999999)
        {
            Utils.CentreNotice(7410, true);
            return;
        }


        m_ExchangeCount = count;

        UpdateSourceClass();
        UpdateTargetClass();

        m_ExchangeCountLabel.text = m_ExchangeCount.ToString();
    }

    public void OnDecExchangePress()
    {
        m_PressDec = true;
    }

    public void OnDecExchangeRelease()
    {
        m_PressDec = false;
    }

    public void UpdateDecExchange()
    {
        // Stops at zero without a notice.
        int count = m_ExchangeCount - 1;
        if (count < 0)
        {
            return;
        }


        m_ExchangeCount = count;

        UpdateSourceClass();
        UpdateTargetClass();

        m_ExchangeCountLabel.text = m_ExchangeCount.ToString();
    }

    public void OnExchangeCountClick()
    {
        // The keyboard range is 1 up to the source pieces divided by three, rounded down, so 10
        // pieces allow at most 3.
        int ExchangeMax = GameManager.PlayerDataPool.PlayerPsychic.GetPsychicPieceByClass(m_SourceClass) / 3;
        NumericKeyboardWindow.ShowGameNumKeyBoard(ExchangeCountOK, 1, ExchangeMax);
    }

    void ExchangeCountOK(int count)
    {
        m_ExchangeCount = count;

        UpdateSourceClass();
        UpdateTargetClass();

        m_ExchangeCountLabel.text = m_ExchangeCount.ToString();
    }

    public void OnExchangeClick()
    {
        if (m_SourceClass == -1 || m_TargetClass == -1)
        {
            return;
        }

        if (m_ExchangeCount <= 0)
        {
            Utils.CentreNotice(7408);
            return;
        }

        string exchangeString = StrDictionary.GetClientDictionaryString("#{7239}", m_ExchangeCount * 3, PsychicTool.GetPsychicPieceName(m_SourceClass), m_ExchangeCount, PsychicTool.GetPsychicPieceName(m_TargetClass));
        MessageBoxController.OpenOKCancelBox(exchangeString, string.Empty, ExchangeOK);
    }

    void ExchangeOK()
    {
        // Checked again because the window may have been hidden, and its state reset, between the
        // confirmation and OK.
        if (m_SourceClass == -1 || m_TargetClass == -1)
        {
            return;
        }

        if (m_ExchangeCount <= 0)
        {
            Utils.CentreNotice(7408);
            return;
        }

        CG_PSYCHIC_EXCHANGEPIECE_PAK pak = new CG_PSYCHIC_EXCHANGEPIECE_PAK();
        pak.data.SourceClass = m_SourceClass;
        pak.data.TargetClass = m_TargetClass;
        // Only the target amount is put in the packet; the three-to-one cost is not.
        pak.data.TargetPiece = m_ExchangeCount;
        pak.SendPacket();
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    public void HandleExchangePiece()
    {
        m_ExchangeCount = 0;

        UpdateSourceClass();
        UpdateTargetClass();

        m_ExchangeCountLabel.text = m_ExchangeCount.ToString();

        // Turning the effect off before on restarts it even when it is still active from an
        // earlier exchange.
        m_ExchangeEff.SetActive(false);
        m_ExchangeEff.SetActive(true);

        GameManager.SoundManager.PlaySoundEffect(641, 1f, null);
    }
}
