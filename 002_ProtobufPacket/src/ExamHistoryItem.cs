/*
 * Declares an empty behaviour with no fields or methods.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;

public class ExamHistoryItem : MonoBehaviour {
}
