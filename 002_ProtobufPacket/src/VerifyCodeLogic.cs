/*
 * Shows a verification challenge and reports which answer slot the player pressed. On enable it
 * copies the pending data from the player pool into labels, rotating each answer label by its
 * angle, then clears that data. UpdateData applies a newer packet directly and hides all press
 * markers. Each press marks its slot and sends the slot index with the current type id, and
 * closing sends -1 first.
 */
using System.Collections.Generic;
using UnityEngine;

public class VerifyCodeLogic : MonoBehaviour
{
    private static VerifyCodeLogic m_Instance;

    public UILabel m_question;

    public UILabel[] m_answerList;

    public UISprite[] m_answerSpriteList;

    /// <summary>
    /// While -1, presses send nothing; it is set from the challenge and reset on disable.
    /// </summary>
    private int m_typeId = -1;

    public static VerifyCodeLogic Instance()
    {
        return m_Instance;
    }

    void InitData()
    {
        if (GameManager.PlayerDataPool.PlayerVerifyCodeData == null)
        {
            return;
        }

        VerifyCodeData data = GameManager.PlayerDataPool.PlayerVerifyCodeData;
        m_question.text = data.question;
        m_typeId = data.typeId;

        List<VerifyCodeData.AnswerNode> list = data.answerNodeList;
        // Only as many answers as both the list and the label array hold are shown; extra entries
        // on either side are ignored.
        for( int i = 0;i < list.Count && i < m_answerList.Length; i++ )
        {
            if (m_answerList[i] != null)
            {
                m_answerList[i].text = list[i].answerChar;
                m_answerList[i].transform.localRotation = Quaternion.AngleAxis( list[i].rotate, Vector3.forward );
            }
        }

        // Cleared after use, so a later enable without a new sync reads type -1 and sends nothing.
        GameManager.PlayerDataPool.PlayerVerifyCodeData.ClearData();
    }

    public void UpdateData( ProtobufPacket.GC_VERIFYCODE_SYNC info )
    {
        m_question.text = info.question;
        m_typeId = info.typeId;

        for (int j = 0; j < m_answerSpriteList.Length; ++j)
        {
            if (m_answerSpriteList[j] != null)       
            {
               m_answerSpriteList[j].gameObject.SetActive( false );
            }
        }

        for (int i = 0; i < info.verifyNode.Count && i < m_answerList.Length; ++i)
        {
            if (  m_answerList[i] != null)
            {
                m_answerList[i].text = info.verifyNode[i].answer;
                m_answerList[i].transform.localRotation = Quaternion.AngleAxis( info.verifyNode[i].rotate, Vector3.forward );
            }
        }
    }

    public void OnEnable()
    {
        InitData();

        m_Instance = this;
    }

    void OnDisable()
    {
        m_typeId = -1;

        m_Instance = null;
    }

    void SendInput( int posIndex )
    {
        if (m_typeId != -1)
        {
            // An index outside the marker array, such as -1, marks no slot but is still sent.
            if (posIndex >= 0 && posIndex < m_answerSpriteList.Length)
            {
                if(m_answerSpriteList[posIndex] != null)
                {
                     m_answerSpriteList[posIndex].gameObject.SetActive( true );
                }
            }

            CG_VERIFYCODE_INPUT_PAK packet = new CG_VERIFYCODE_INPUT_PAK();
            packet.data.typeId = m_typeId;
            packet.data.posIndex =  posIndex;
            packet.SendPacket();
        }
    }

    public void OnPress_1()
    {
        SendInput( 0 );
    }

    public void OnPress_2()
    {
        SendInput( 1 );
    }

    public void OnPress_3()
    {
        SendInput( 2 );
    }

    public void OnPress_4()
    {
        SendInput( 3 );
    }

    public void OnClickClosePanel()
    {
        // Sends -1, when a challenge is active, before the UI closes.
        SendInput( -1 );

        UIManager.CloseUI( UIInfo.VerifyCode );
    }
}
