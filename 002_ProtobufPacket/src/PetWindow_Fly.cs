/*
 * Declares an empty MonoBehaviour with no fields, methods or behavior.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
 


public class PetWindow_Fly : MonoBehaviour {
}
