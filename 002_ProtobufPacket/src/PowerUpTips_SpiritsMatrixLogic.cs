/*
 * Shows the player's attribute levels for one fixed spirits matrix against the recommended levels
 * from a power-up tips row, and pops a short attribute tip when a level label is clicked.
 * GetMatrixLevelUpLine picks that row by VIP, level and the matrix's attribute combat value, and
 * UpdateState, OnClickItem and the static IsReachPower all share it. OnClickItem starts a
 * countdown in m_TipLeftStayTime that FixedUpdate runs down to hide the tip, and OnDisable cancels
 * it. IsShowTab only asks whether the fixed matrix is active.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class PowerUpTips_SpiritsMatrixLogic : MonoBehaviour
{
    /// <summary>
    /// Number of attribute rows. Each UI array must hold exactly this many entries, and click
    /// indices wrap by it.
    /// </summary>
    private const int ATTRMAX_COUNT = 5;
    /// <summary>
    /// The only matrix this panel reads, used both as the key into SpiritsData.matrixMap and as the
    /// matrix table id.
    /// </summary>
    private const int TARGETMATRIXID = 3;
    public UILabel[] labelAttrLevelSelfArray;
    public UILabel[] labelAttrLevelTargetArray;
    public UILabel[] labelSuccessTipArray;

    public GameObject[] objSuccessArray;
    public GameObject[] objFailArray;

    public UILabel labelRecommandValue;
    public UILabel labelDesc;
    public UILabel labelTitleUp;
    public UILabel labelTitleDown;
    public UILabel labelMyValue;

    public GameObject objSuccessTip;
    public GameObject objUpArrow;
    public GameObject objAttrTipItem;

    public UILabel labelCurAttrTip;
    public UILabel labelTitle;
    /// <summary>
    /// Seconds left before the attribute tip hides; zero or below means no countdown is running.
    /// </summary>
    private float m_TipLeftStayTime;
    public float TipStayTime = 3f;

    void OnEnable()
    {
        UpdateState();
    }

    void OnDisable()
    {
        // Resetting here keeps a tip from reappearing with time left when the panel is shown
        // again.
        m_TipLeftStayTime = 0;
        if (null != objAttrTipItem) { objAttrTipItem.SetActive(false); }
    }

    void FixedUpdate()
    {
        // Counts down in fixed steps and hides the tip once the time drops below zero. The value
        // then stays negative, so the tip is hidden only once. Example: TipStayTime 3 with a 0.02
        // s fixed step hides after about 150 steps.
        if (m_TipLeftStayTime > 0f)
        {
            m_TipLeftStayTime -= Time.fixedDeltaTime;
            if (m_TipLeftStayTime < 0f)
            {
                objAttrTipItem.SetActive(false);
            }
        }
    }

    public static bool IsShowTab()
    {
        if (!SpiritsData.activeMatrixIDList.Contains(TARGETMATRIXID))
        {
            return false;
        }
        return true;
    }

    public static bool IsReachPower()
    {
        Tab_PowerUpTipsSpiritsMatrixLevelUp levelUpLine = GetMatrixLevelUpLine();
        if (null == levelUpLine) { return false; }
        if (!SpiritsData.matrixMap.ContainsKey(TARGETMATRIXID)) { return false; }
        SpiritsMatrix matrix = SpiritsData.matrixMap[TARGETMATRIXID];
        if (null == matrix) { return false; }
        // The combat value is truncated to int before comparing; equal to the target counts as
        // reached.
        int selfValue = (int)matrix.GetAttrCombatValue();
        int targetValue = levelUpLine.TargetCombatValue;

        return selfValue >= targetValue;
    }

    public void UpdateState()
    {
        // A wrong array length returns before anything is hidden, so the rows keep their last
        // state.
        if (labelAttrLevelSelfArray.Length != ATTRMAX_COUNT ||
            labelAttrLevelTargetArray.Length != ATTRMAX_COUNT ||
            labelSuccessTipArray.Length != ATTRMAX_COUNT ||
            objSuccessArray.Length != ATTRMAX_COUNT ||
            objFailArray.Length != ATTRMAX_COUNT)
        {
            return;
        }

        //隐藏全部
        for (int index = 0; index < ATTRMAX_COUNT; ++index)
        {
            labelAttrLevelSelfArray[index].gameObject.SetActive(false);
            labelAttrLevelTargetArray[index].gameObject.SetActive(false);
            labelSuccessTipArray[index].gameObject.SetActive(false);
            objSuccessArray[index].SetActive(false);
            objFailArray[index].SetActive(false);
        }

        //自己的身上有这个法阵吗？
        if (!SpiritsData.matrixMap.ContainsKey(TARGETMATRIXID))
        {
            return;
        }

        SpiritsMatrix matrix = SpiritsData.matrixMap[TARGETMATRIXID];
        if (null == matrix)
        {
            return;
        }

        Tab_SpiritsMatrix matrixTable = TableManager.GetSpiritsMatrixByID(TARGETMATRIXID, 0);
        if (null == matrixTable)
        {
            return;
        }

        Tab_SpiritsMatrix matrixLevelUpTable = TableManager.GetSpiritsMatrixByID(TARGETMATRIXID, 0);
        if (null == matrixLevelUpTable)
        {
            return;
        }

        Tab_PowerUpTipsSpiritsMatrixLevelUp levelUpLine = GetMatrixLevelUpLine();
        if (null == levelUpLine)
        {
            return;
        }
        labelTitle.text = levelUpLine.TargetDec;

        // Despite the names, these hold the matrix's attribute combat value, truncated to int, and
        // the row's target combat value.
        int attrLevel = (int)matrix.GetAttrCombatValue();
        int recommandLevel = levelUpLine.TargetCombatValue;

        labelRecommandValue.text = StrDictionary.GetClientDictionaryString("#{6550}", recommandLevel);
        labelMyValue.text = StrDictionary.GetClientDictionaryString("#{6544}", attrLevel);
        objSuccessTip.SetActive(attrLevel >= recommandLevel);
        objUpArrow.SetActive(attrLevel >= recommandLevel);

        int attrCount = matrix.GetAttrActiveCount();

        for (int index = 0; index < ATTRMAX_COUNT; ++index)
        {
            // Attribute levels are stored zero-based and shown one-based, and a slot with no
            // stored level shows level 1. Example: attrLevels[2] = 4 shows level 5 against the
            // row's target for index 2.
            int selfAttrLevel = 1;
            if (matrix.attrLevels.Count > index)
            {
                selfAttrLevel = matrix.attrLevels[index] + 1;
            }

            int targetAttrLevel = levelUpLine.GetTypeLevelbyIndex(index);

            bool bRes = false;
            if (selfAttrLevel >= targetAttrLevel)
            {
                bRes = true;
            }

            // Slots at or beyond the active attribute count always show as failed, even when their
            // level meets the target.
            if (index >= attrCount)
            {
                bRes = false;
            }

            labelAttrLevelSelfArray[index].text = StrDictionary.GetClientDictionaryString("#{7248}", selfAttrLevel);
            labelAttrLevelTargetArray[index].text = StrDictionary.GetClientDictionaryString("#{7248}", targetAttrLevel);
            labelAttrLevelSelfArray[index].gameObject.SetActive(true);
            labelAttrLevelTargetArray[index].gameObject.SetActive(true);
            labelSuccessTipArray[index].gameObject.SetActive(true);
            objSuccessArray[index].SetActive(bRes);
            objFailArray[index].SetActive(!bRes);

            labelSuccessTipArray[index].text = bRes ? StrDictionary.GetDicByID(6555) : StrDictionary.GetDicByID(6554);
            labelSuccessTipArray[index].color = bRes ? Color.black : Color.red;
        }
    }

    /// <summary>
    /// Returns the first tips row, in enumeration order, whose VIP, level and combat ranges contain
    /// the player, comparing the untruncated float combat value. Returns null when there is no main
    /// player or the fixed matrix is missing.
    /// </summary>
    static Tab_PowerUpTipsSpiritsMatrixLevelUp GetMatrixLevelUpLine()
    {
        var player = ObjManager.MainPlayer;
        if (null == player) { return null; }

        if (!SpiritsData.matrixMap.ContainsKey(TARGETMATRIXID)) { return null; }
        SpiritsMatrix matrix = SpiritsData.matrixMap[TARGETMATRIXID];
        if (null == matrix) { return null; }

        int nVipLevel = player.VipLevel;
        int nLevel = player.Level;

        foreach (var field in TableManager.GetPowerUpTipsSpiritsMatrixLevelUp())
        {
            Tab_PowerUpTipsSpiritsMatrixLevelUp line = field.Value[0];
            if (nVipLevel < line.MinVip || nVipLevel > line.MaxVip)
            {
                continue;
            }
            if (nLevel < line.MinLevel || nLevel > line.MaxLevel)
            {
                continue;
            }
            float fAttrLevel = matrix.GetAttrCombatValue();
            if (fAttrLevel < line.TypeCombatValueMin || fAttrLevel > line.TypeCombatValueMax)
            {
                continue;
            }

            return line;
        }

        return null;
    }

    public void OnClickItem(GameObject objButton)
    {
        int nIndex = -1;
        // The button's name is its index: 0-4 show the target attribute of that slot, and 5-9 show
        // the player's current one. Non-numeric or negative names are ignored.
        if (!int.TryParse(objButton.name, out nIndex) || nIndex < 0)
        {
            return;
        }

        string slotText = string.Empty;
        string attrText = string.Empty;
        string levelText = "Lv.";
        string attrName = string.Empty;
        string attrValue = string.Empty;

        // The five slots use consecutive dictionary ids, chosen by index modulo 5. Example: button
        // 7 reads 7253 and 3381.
        slotText = StrDictionary.GetDicByID(7251 + nIndex % ATTRMAX_COUNT);
        attrText = StrDictionary.GetDicByID(3379 + nIndex % ATTRMAX_COUNT);

        //显示目标属性
        if (nIndex < ATTRMAX_COUNT)
        {
            Tab_PowerUpTipsSpiritsMatrixLevelUp levelUpLine = GetMatrixLevelUpLine();
            if (null == levelUpLine)
            {
                return;
            }

            Tab_SpiritsMatrix matrixLevelUpTable = TableManager.GetSpiritsMatrixByID(TARGETMATRIXID, 0);
            if (null == matrixLevelUpTable)
            {
                return;
            }
            int targetAttrLevel = levelUpLine.GetTypeLevelbyIndex(nIndex);
            // The text keeps the raw target level; only the table index below is clamped, so a
            // target below 1 reads the first entry.
            levelText = targetAttrLevel.ToString();
            if (targetAttrLevel - 1 < 0)
            {
                targetAttrLevel = 1;
            }
            attrName = GlobeVar.GetCombatAttrNameByType(matrixLevelUpTable.GetAttrTypebyIndex(nIndex));//CombatAttr
            int attrLevelID = matrixLevelUpTable.GetAttrLevelUpIDbyIndex(nIndex);
            var attrTable = TableManager.GetSpiritsMatrixAttrLevelByID(attrLevelID, 0);
            if (null == attrTable)
            {
                return;
            }

            // Attribute value tables are zero-based, so level n is read at index n - 1.
            attrValue = attrTable.GetAttrValuebyIndex(targetAttrLevel - 1).ToString();
        }
        //显示当前属性
        else if (nIndex <= 9)
        {
            // Maps buttons 5-9 onto slots 0-4.
            nIndex -= 5;
            if (!SpiritsData.matrixMap.ContainsKey(TARGETMATRIXID))
            {
                return;
            }

            SpiritsMatrix matrix = SpiritsData.matrixMap[TARGETMATRIXID];
            if (null == matrix)
            {
                return;
            }

            Tab_SpiritsMatrix matrixTable = TableManager.GetSpiritsMatrixByID(TARGETMATRIXID, 0);
            if (null == matrixTable)
            {
                return;
            }

            // A slot without a stored level shows no tip.
            if (nIndex >= matrix.attrLevels.Count)
            {
                return;
            }

            levelText = (matrix.attrLevels[nIndex] + 1).ToString();
            attrName = GlobeVar.GetCombatAttrNameByType(matrixTable.GetAttrTypebyIndex(nIndex));//CombatAttr
            int attrLevelID = matrixTable.GetAttrLevelUpIDbyIndex(nIndex);
            var attrTable = TableManager.GetSpiritsMatrixAttrLevelByID(attrLevelID, 0);
            if (null == attrTable)
            {
                return;
            }

            // The stored level is already zero-based, so it indexes the value table directly while
            // the text adds 1.
            attrValue = attrTable.GetAttrValuebyIndex(matrix.attrLevels[nIndex]).ToString();
        }

        // Example: slot text S, attribute text A, level 3, name N and value 40 give "S ALv.3
        // N+40". Names above 9 skip both branches and still show a tip, with the default level
        // text and an empty name and value.
        string result = slotText + " " + attrText + "Lv." + levelText + " " + attrName + "+" + attrValue;
        labelCurAttrTip.text = result;
        // Restarts the countdown that FixedUpdate uses to hide the tip.
        m_TipLeftStayTime = TipStayTime;
        objAttrTipItem.SetActive(true);
    }
}
