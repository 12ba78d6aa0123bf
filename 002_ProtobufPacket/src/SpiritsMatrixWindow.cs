using UnityEngine;

/// <summary>
/// The matrix page of the spirits window: the spirits set in one matrix, slot by slot, whether the
/// matrix is active, and its combat value; it opens on the first active matrix. Its level-up button
/// (OnClickLevelUp) opens the attribute level-up window (SpiritsMatrixLevelUpWindow) on the matrix
/// shown, which follows the matrix's updates while it is open.
/// </summary>
public class SpiritsMatrixWindow : MonoBehaviour
{
    public SpiritsIconItem[] slotItems;
    public GameObject objActive;
    public UILabel labelCombatValue;
    public SpiritsMatrixLevelUpWindow levelUpWindow;

    private int m_curMatrixID = -1;

    void OnEnable()
    {
        if (m_curMatrixID == -1 && SpiritsData.activeMatrixIDList != null && SpiritsData.activeMatrixIDList.Count > 0)
        {
            ShowMatrix(SpiritsData.activeMatrixIDList[0]);
        }
    }

    public void OnClickLevelUp()
    {
        if (null != levelUpWindow)
        {
            levelUpWindow.ShowMatrixInfo(m_curMatrixID);
        }
    }

    public void ShowMatrix(int matrixID)
    {
        m_curMatrixID = matrixID;
        UpdateMatrixIcon();
    }

    public void UpdateMatrixIcon()
    {
        SpiritsMatrix matrix;
        if (SpiritsData.matrixMap == null || !SpiritsData.matrixMap.TryGetValue(m_curMatrixID, out matrix))
        {
            return;
        }
        for (int i = 0; i < slotItems.Length; i++)
        {
            bool bSet = matrix.spiritsIDs != null && i < matrix.spiritsIDs.Length && matrix.spiritsIDs[i] != -1;
            slotItems[i].gameObject.SetActive(bSet);
            if (bSet)
            {
                slotItems[i].SetSpiritsData(matrix.spiritsIDs[i]);
            }
        }
        objActive.SetActive(matrix.isActive);
        labelCombatValue.text = ((int)SpiritsData.GetMatrixCombatValue(m_curMatrixID)).ToString();
        if (null != levelUpWindow && levelUpWindow.gameObject.activeSelf)
        {
            levelUpWindow.UpdateState();
        }
    }
}
