/*
 * Displays one ranked row of the family activity result: rank, player name and three counts, each
 * number made into label text by concatenating it with an empty string.
 */
using UnityEngine;


public class FamilyActvityItem : MonoBehaviour
{
    public UILabel m_Rank;

    public UILabel m_PlayerName;

    public UILabel m_Large;

    public UILabel m_Normal;

    public UILabel m_Little;

    public void UpdateInfo(int rank, string name, int largeNum, int normalNum, int littleNum)
    {
        m_Rank.text = rank + string.Empty;
        m_PlayerName.text = name;
        m_Large.text = largeNum + string.Empty;
        m_Normal.text = normalNum + string.Empty;
        m_Little.text = littleNum + string.Empty;
    }
}
