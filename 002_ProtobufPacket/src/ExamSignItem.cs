/*
 * Shows one exam progress marker by activating only the child object that matches its state.
 */
using UnityEngine;

/// <summary>
/// 答题标识方块
/// </summary>
public class ExamSignItem : MonoBehaviour {


    /// <summary>
    /// 状态
    /// </summary>
    public enum IconState
    {
        NONE,
        RIGHT,
        WRONG,
        CURRENT
    }

    public GameObject objRight;
    public GameObject objWrong;
    public GameObject objCurrent;

    public void SetState(IconState state)
    {
        // At most one child is active at a time, and NONE hides all three.
        objRight.SetActive(state == IconState.RIGHT);
        objWrong.SetActive(state == IconState.WRONG);
        objCurrent.SetActive(state == IconState.CURRENT);
    }

} // end ExamSignItem
