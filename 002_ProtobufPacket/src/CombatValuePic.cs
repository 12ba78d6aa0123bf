/*
 * Passes a combat value to Utils.SetSpriteNumber to draw it on the assigned digit sprites.
 */
using UnityEngine;

public class CombatValuePic : MonoBehaviour
{
    public UISprite[] m_PicNum; 

    public void SetCombat(int combatValue)
    {
        Utils.SetSpriteNumber(combatValue, m_PicNum);
    }

}
