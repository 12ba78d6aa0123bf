/*
 * Declares an empty MonoBehaviour with no fields or methods.
 */
using UnityEngine;
using Games.LogicObj;
public class FriendAddConfirmLogic : MonoBehaviour {
}
