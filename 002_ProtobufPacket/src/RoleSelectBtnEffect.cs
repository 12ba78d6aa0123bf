/*
 * Each time the object is enabled, every position and alpha tween in its arrays is rewound and
 * played forward from its start.
 */
using UnityEngine;

public class RoleSelectBtnEffect : MonoBehaviour
{
    public TweenPosition[] tweenPos;
    public TweenAlpha[] tweenAlpha;

    void OnEnable()
    {
        for (int i = 0; i < tweenPos.Length; i++)
        {
            tweenPos[i].ResetToBeginning();
            tweenPos[i].PlayForward();
        }

        for (int j = 0; j < tweenAlpha.Length; j++)
        {
            tweenAlpha[j].ResetToBeginning();
            tweenAlpha[j].PlayForward();
        }
    }
}
