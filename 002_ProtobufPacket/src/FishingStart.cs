/*
 * Starts fishing for the main player and closes the start UI; nothing happens when there is no
 * main player.
 */
using Games.LogicObj;
using UnityEngine;

public class FishingStart : MonoBehaviour
{
    public void StartFish()
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.StartFishing();
            UIManager.CloseUI(UIInfo.FishingStart);
        }
    }
}
