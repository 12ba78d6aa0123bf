/*
 * Shows the upgrade rows for one spirit matrix. For each attribute level stored in the matrix's
 * SpiritsMatrix, it reads that attribute's level table and shows the current value, the next value
 * and the coin cost, or a full-level label when no next level exists. ShowMatrixInfo sets
 * m_curShowMatrix and redraws, and OnEnable redraws again each time the window is shown. A row's
 * button name is parsed as the attribute index sent in the level-up packet.
 */
using Games.Table;
using UnityEngine;

public class SpiritsMatrixLevelUpWindow : MonoBehaviour
{
    public UILabel[] labelCoinCostArray;
    public UILabel[] labelAttrPreArray;
    public UILabel[] labelAttrNextArray;
    public GameObject[] objAttrArrowArray;
    public UIButton[] btnLevelUpArray;
    public GameObject[] objCoinIcon;
    public UILabel labelCoinTotal;
    public UILabel[] labelCoinBtnName;
    public UILabel[] labelLevelFullName;

    /// <summary>
    /// -1 until ShowMatrixInfo runs; UpdateState then updates only the coin total.
    /// </summary>
    private int m_curShowMatrix = -1;


    void OnEnable()
    {
        UpdateState();
    }

    public void ShowMatrixInfo(int matrixID)
    {
        m_curShowMatrix = matrixID;

        UpdateState();
        gameObject.SetActive(true);
    }

    public void UpdateState()
    {
        // The coin total is set before the matrix checks, so it is current even when no matrix can
        // be shown.
        labelCoinTotal.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();

        if (!SpiritsData.matrixMap.ContainsKey(m_curShowMatrix)) return;

        Tab_SpiritsMatrix matData = TableManager.GetSpiritsMatrixByID(m_curShowMatrix, 0);
        if (matData == null) return;



        SpiritsMatrix matInfo = SpiritsData.matrixMap[m_curShowMatrix];
        if (matInfo == null) return;

        for (int i = 0; i < matInfo.attrLevels.Count; i++)
        {
            // A row is drawn only if its index fits the table's attribute list and every UI array;
            // rows that don't fit are skipped and left untouched.
            if (i >= matData.getAttrLevelUpIDCount() ||
                i >= matData.getAttrLevelUpIDCount() ||
                i >= labelAttrNextArray.Length ||
                i >= labelCoinCostArray.Length ||
                i >= labelAttrPreArray.Length ||
                i >= objAttrArrowArray.Length ||
                i >= btnLevelUpArray.Length ||
                i >= objCoinIcon.Length ||
                i >= labelCoinBtnName.Length ||
                i >= labelLevelFullName.Length)
                continue;

            // The stored level is a 0-based index into the level arrays, and the label adds one: a
            // stored 0 shows "Lv.1" with the value from column 0.
            int nCurLevel = matInfo.attrLevels[i];
            int type = matData.GetAttrTypebyIndex(i);
            int nextLevelIDValue = matData.GetAttrLevelUpIDbyIndex(i);
            int nextLevel = nCurLevel + 1;

            Tab_SpiritsMatrixAttrLevel levelData = TableManager.GetSpiritsMatrixAttrLevelByID(nextLevelIDValue, 0);

            if (null == levelData)
            {
                continue;
            }

            // A stored level at or past the end of the table skips the row entirely.
            if (nCurLevel >= levelData.getAttrValueCount())
            {
                continue;
            }
            // Attributes below GetAttrActiveCount get the first colour tag; the rest get the
            // second.
            string colorEx = matInfo.GetAttrActiveCount() > i ? "[2E9908]" : "[FF0000FF]";
            labelAttrPreArray[i].text =colorEx+ "Lv." + (nCurLevel + 1).ToString()+ Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(matData.GetAttrTypebyIndex(i)) + " + " + levelData.GetAttrValuebyIndex(nCurLevel);
            int nCost = levelData.GetCoinCostbyIndex(nCurLevel);
            // A negative cost entry is shown as 0.
            if (nCost < 0)
            {
                nCost = 0;
            }
            // The level counts as full when the next index lies outside the table or its value is
            // negative: the button is disabled, the cost and arrow are hidden, and text 7360 is
            // shown.
            if (nextLevel >= levelData.getAttrValueCount() || levelData.GetAttrValuebyIndex(nextLevel) < 0)
            {
                labelAttrNextArray[i].gameObject.SetActive(false);
                objAttrArrowArray[i].gameObject.SetActive(false);
                btnLevelUpArray[i].isEnabled = false;
                objCoinIcon[i].SetActive(false);
                objAttrArrowArray[i].gameObject.SetActive(false);
                labelCoinCostArray[i].gameObject.SetActive(false);
                labelLevelFullName[i].text = StrDictionary.GetDicByID(7360);
                labelLevelFullName[i].gameObject.SetActive(true);
                labelCoinBtnName[i].gameObject.SetActive(false);
            }
            else
            {
                labelAttrNextArray[i].text =colorEx+ StrDictionary.GetDicByID(7288) + Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(matData.GetAttrTypebyIndex(i)) + " + " + levelData.GetAttrValuebyIndex(nextLevel);
                objAttrArrowArray[i].gameObject.SetActive(true);
                labelAttrNextArray[i].gameObject.SetActive(true);
                btnLevelUpArray[i].isEnabled = true;
                objCoinIcon[i].SetActive(true);
                objAttrArrowArray[i].gameObject.SetActive(true);
                labelCoinCostArray[i].text = nCost.ToString();
                labelCoinCostArray[i].gameObject.SetActive(true);
                labelCoinBtnName[i].text = StrDictionary.GetDicByID(655);
                labelCoinBtnName[i].gameObject.SetActive(true);
                labelLevelFullName[i].gameObject.SetActive(false);
            }
            
        }
    }

    public void OnClickLevelUp(GameObject objButton)
    {
        int attrIndex = -1;
        // The button's GameObject name must be the attribute index as digits, such as "0"; any
        // other name is ignored.
        if (!int.TryParse(objButton.name, out attrIndex)) return;

        if (!SpiritsData.matrixMap.ContainsKey(m_curShowMatrix)) return;

        SpiritsMatrix matInfo = SpiritsData.matrixMap[m_curShowMatrix];
        // The index is checked against attrLevels only, not against the table or the UI arrays.
        if (attrIndex < 0 || attrIndex >= matInfo.attrLevels.Count) return;

        CG_SPIRITSMATRIX_LEVELUPATTR_PAK pak = new CG_SPIRITSMATRIX_LEVELUPATTR_PAK();
        pak.data.attrIndex = attrIndex;
        pak.data.matrixID = m_curShowMatrix;
        // Only the request is sent; the rows change when UpdateState runs again.
        pak.SendPacket();
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

}
