// Stand-in for the standard-asset water (not the asset): a scene water surface that ActiveSceneLogic finds and lists; nothing is rendered.
// Global namespace: ActiveSceneLogic names it with no using of a standard-asset namespace.
using UnityEngine;

public class Water : MonoBehaviour
{
}
