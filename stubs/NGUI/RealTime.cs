// Stand-in for NGUI's RealTime (not NGUI): the time of the player loop that the game's time scale doesn't slow.
using UnityEngine;

public class RealTime : MonoBehaviour
{
    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
