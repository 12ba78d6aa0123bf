/*
 * Holds one challenge from the server, a type id, a question and answer characters each with a
 * rotation; SyncVerifyCodeData replaces it all.
 */
using System.Collections.Generic;
using UnityEngine;

public class VerifyCodeData
{
    public List<AnswerNode> answerNodeList
    { get { return m_answerList; } }

    public string question
    { get { return m_question; } }

    public int typeId
    { get { return m_typeId; } }

    public struct AnswerNode
    {
        public string answerChar;
        public float rotate;
    }

    private int m_typeId;

    private string m_question;

    private List<AnswerNode> m_answerList = new List<AnswerNode>();

    public void ClearData()
    {
        // -1 marks no challenge; VerifyCodeLogic then sends nothing.
        m_typeId = -1;
        m_question = string.Empty;
        m_answerList.Clear();
    }

    public void SyncVerifyCodeData( ProtobufPacket.GC_VERIFYCODE_SYNC info )
    {
        ClearData();
        m_typeId = info.typeId;
        m_question = info.question;

        foreach( var node in info.verifyNode  )
        {
            AnswerNode answerNode = new AnswerNode();
            answerNode.answerChar = node.answer;
            answerNode.rotate = node.rotate;
            m_answerList.Add( answerNode );
        }
    }

}
