using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using ProtobufPacket;

/// <summary>
/// Walks a character that is not the main player along the path points the server sends
/// (GC_MOVE), in their serial order: one point after the other, each reached before the next is
/// taken. A stop (GC_STOP) drops the points after the stop point and ends the walk there.
/// </summary>
public class AutoMove : MonoBehaviour
{
    private struct MovePoint
    {
        public int m_nSerial;
        public Vector3 m_Pos;
    }

    private List<MovePoint> m_PosList = new List<MovePoint>();
    private Obj_Char m_Owner = null;
    private int m_nLastSerial = -1;

    private Obj_Char Owner
    {
        get
        {
            if (null == m_Owner)
            {
                m_Owner = GetComponent<Obj_Char>();
            }
            return m_Owner;
        }
    }

    public int GetPosListCount()
    {
        return m_PosList.Count;
    }

    public void InsertAutoMovePoint(GC_MOVE packet)
    {
        if (null == packet)
        {
            return;
        }
        int nCount = Mathf.Min(packet.poscount, Mathf.Min(packet.posserial.Count, Mathf.Min(packet.posx.Count, packet.posz.Count)));
        for (int i = 0; i < nCount; ++i)
        {
            int nSerial = packet.posserial[i];
            // a point already passed, or already queued, is not walked again
            if (nSerial <= m_nLastSerial || m_PosList.Exists(p => p.m_nSerial == nSerial))
            {
                continue;
            }
            MovePoint point = new MovePoint();
            point.m_nSerial = nSerial;
            point.m_Pos = new Vector3(packet.posx[i], 0.0f, packet.posz[i]);
            m_PosList.Add(point);
        }
        m_PosList.Sort((a, b) => a.m_nSerial.CompareTo(b.m_nSerial));
        MoveToNextPoint();
    }

    public void InterruptMove(GC_STOP packet)
    {
        if (null == packet)
        {
            return;
        }
        m_PosList.RemoveAll(p => p.m_nSerial > packet.posserial);
        MovePoint point = new MovePoint();
        point.m_nSerial = packet.posserial;
        point.m_Pos = new Vector3(packet.posx, 0.0f, packet.posz);
        m_PosList.RemoveAll(p => p.m_nSerial == packet.posserial);
        m_PosList.Add(point);
        m_PosList.Sort((a, b) => a.m_nSerial.CompareTo(b.m_nSerial));
        MoveToNextPoint();
    }

    public void ResetAutoMove()
    {
        m_PosList.Clear();
        m_nLastSerial = -1;
    }

    /// <summary>
    /// The character has reached the point it walked to: the next one is taken.
    /// </summary>
    public void ReachPoint()
    {
        if (m_PosList.Count > 0)
        {
            m_nLastSerial = m_PosList[0].m_nSerial;
            m_PosList.RemoveAt(0);
        }
        MoveToNextPoint();
    }

    private void MoveToNextPoint()
    {
        if (m_PosList.Count == 0 || null == Owner)
        {
            return;
        }
        Vector3 target = m_PosList[0].m_Pos;
        target.y = Games.Scene.ActiveSceneLogic.GetTerrainHeight(target);
        Owner.MoveTo(target, null, 0.1f);
    }

    void Update()
    {
        if (m_PosList.Count > 0 && null != Owner && !Owner.IsMoving)
        {
            ReachPoint();
        }
    }
}
