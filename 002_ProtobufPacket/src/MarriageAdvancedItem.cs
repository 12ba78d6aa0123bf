/*
 * Holds the five labels of one mission row and fills them from Init's five strings, as built by
 * MarriageCommonMissionRoot.
 */
using UnityEngine;

public class MarriageAdvancedItem : MonoBehaviour {

    public UILabel m_Label1;    //副本名字
    public UILabel m_Label2;    //亲密度要求
    public UILabel m_Label3;    //时间要求
    public UILabel m_Label4;    //奖励(称谓)
    public UILabel m_Label5;    //奖励(道具)

    void CleanUp()
    {
        m_Label1.text = string.Empty;
        m_Label2.text = string.Empty;
        m_Label3.text = string.Empty;
        m_Label4.text = string.Empty;
        m_Label5.text = string.Empty;
    }

    /// <summary>
    /// Each argument overwrites its label as given: s1 goes to m_Label1 and so on through s5 to
    /// m_Label5.
    /// </summary>
    public void Init(string s1,string s2,string s3,string s4,string s5)
    {
        m_Label1.text = s1;
        m_Label2.text = s2;
        m_Label3.text = s3;
        m_Label4.text = s4;
        m_Label5.text = s5;
    }
}
