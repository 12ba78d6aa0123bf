/*
 * Displays one exam answer option, showing its selection and correctness by switching child
 * objects on and off. Selection and correctness are set separately.
 */
using UnityEngine;
using Games.Table;

public class ExamAnswerItem : MonoBehaviour {

    /// <summary>
    /// 是否选中
    /// </summary>
    public enum SelectState
    {
        SELECT,
        UNSELECT
    }

    /// <summary>
    /// 回答是否正确
    /// </summary>
    public enum CorrectState
    {
        NONE,
        CORRECT,
        WRONG
    }

    public UILabel labelAnswer;
    public GameObject objCorrect;
    public GameObject objWrong;
    public GameObject objSelect;
    public GameObject objNormal;

    public void SetAnswer(string answer)
    {
        labelAnswer.text = answer;
    }

    public void SetSelectState(SelectState selectState)
    {
        // Exactly one of the select and normal objects is active in either state.
        objSelect.SetActive(selectState == SelectState.SELECT);
        objNormal.SetActive(selectState == SelectState.UNSELECT);
    }

    public void SetCorrectState(CorrectState correctState)
    {
        // NONE hides both the correct and the wrong marker.
        objCorrect.SetActive(correctState == CorrectState.CORRECT);
        objWrong.SetActive(correctState == CorrectState.WRONG);
    }
}
