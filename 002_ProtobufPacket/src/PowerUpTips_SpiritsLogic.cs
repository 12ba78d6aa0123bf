/*
 * Drives the spirits power-up tip panel in one of two modes chosen by the static m_nCurType, which
 * SetShowType must set before the panel is enabled. In matrix mode a tips row is picked by VIP,
 * level and the combat of the highest-numbered active matrix. In training mode only VIP and level
 * pick the row, and progress is the total training count. OnEnable resolves the row id once into
 * m_nTarId, then UpdateTarInfo fills the target side and UpdateSelfInfo fills the player side; the
 * latter relies on the target icons already being shown or hidden.
 */
using Games.LogicObj;
using Games.Table;
using UnityEngine;

/// <summary>
/// 系统提示（战候增加界面脚本）
/// </summary>
public class PowerUpTips_SpiritsLogic : UIControllerBase<PowerUpTips_SpiritsLogic>
{
    public enum PowerUpType
    {
        TYPE_ZF,//战候法阵提升
        TYPE_LN,//战候历练提升
    }
    /// <summary>
    /// Static so it can be set before the panel exists. OnEnable reads it, and any value other than
    /// TYPE_ZF is handled as training mode.
    /// </summary>
    public static PowerUpType m_nCurType;

    public UILabel m_needCombatLabel;
    public UILabel m_NoticeLabel;
    public UILabel m_TarDecLabel; 
    public OtherRoleSpiritsIcon[] m_TargetSpriteInfo; //目标战候图标
    public UILabel m_TarNumLabel;

    public UILabel m_curCombatLabel;
    public UILabel m_SelfDec;
    public UISprite m_combatSpri;
    public UISprite m_EnoughSpri;
    public UILabel m_EnoughLabel;
    public OtherRoleSpiritsIcon[] m_SelfSpriteInfo;
    public UILabel m_SelfNumLabel;

    public GameObject m_ZFInfoRoot;
    public GameObject m_LNInfoRoot;

    /// <summary>
    /// Id of the row chosen on enable, or -1 when none matched; both update methods look the row up
    /// by this id.
    /// </summary>
    private int m_nTarId;

    /// <summary>
    /// 启动提升界面
    /// </summary>
    /// <param name="showType"></param>
    public static void SetShowType(PowerUpType showType)
    {
        m_nCurType = showType;
    }

    void Awake()
    {
        SetInstance(this);
    }

    void OnEnable()
    {
        // The id must be resolved before the two updates, which both read it. Both roots are
        // hidden first, and only the current mode's root is shown after the labels are filled.
        m_nTarId = GetCurTarId(m_nCurType);
        m_ZFInfoRoot.SetActive(false);
        m_LNInfoRoot.SetActive(false);
        UpdateTarInfo();
        UpdateSelfInfo();
        if (m_nCurType == PowerUpType.TYPE_ZF)
        {
            m_ZFInfoRoot.SetActive(true);
        }
        else
        {
            m_LNInfoRoot.SetActive(true);
        }
    }

    /// <summary>
    /// Returns the Id of the first row, in table enumeration order, whose ranges contain the
    /// player. Returns -1 when there is no main player or no row fits. Rows with a null list or a
    /// null first entry are skipped.
    /// </summary>
    private static int GetCurTarId(PowerUpType powerUpType)
    {
        int nCurCombat = GetCurCombatVaule(powerUpType);
        if (ObjManager.MainPlayer != null)
        {
            if (powerUpType == PowerUpType.TYPE_ZF)
            {
                var zfData = TableManager.GetPowerUpTipsSpiritZFAll();
                foreach (var fieldInfo in zfData)
                {
                    if (fieldInfo.Value != null && fieldInfo.Value[0] != null)
                    {
                        if (fieldInfo.Value[0].MinVip > ObjManager.MainPlayer.VipLevel || fieldInfo.Value[0].MaxVip < ObjManager.MainPlayer.VipLevel)
                            continue;
                        if (fieldInfo.Value[0].MinLevel > ObjManager.MainPlayer.Level || fieldInfo.Value[0].MaxLevel < ObjManager.MainPlayer.Level)
                            continue;
                        // Only matrix mode checks the combat range, against the value from
                        // GetCurCombatVaule. The training branch below takes the first row
                        // matching VIP and level.
                        if(fieldInfo.Value[0].TypeCombatValueMin > nCurCombat || fieldInfo.Value[0].TypeCombatValueMax < nCurCombat)
                            continue;
                        return fieldInfo.Value[0].Id;
                    }
                }
            }
            else
            {
                var lnData = TableManager.GetPowerUpTipsSpiritLNAll();
                foreach (var fieldInfo in lnData)
                {
                    if (fieldInfo.Value != null && fieldInfo.Value[0] != null)
                    {
                        if (fieldInfo.Value[0].MinVip > ObjManager.MainPlayer.VipLevel || fieldInfo.Value[0].MaxVip < ObjManager.MainPlayer.VipLevel)
                            continue;
                        if (fieldInfo.Value[0].MinLevel > ObjManager.MainPlayer.Level || fieldInfo.Value[0].MaxLevel < ObjManager.MainPlayer.Level)
                            continue;
                        return fieldInfo.Value[0].Id;
                    }
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Matrix mode compares combat with TargetCombatValue, and training mode compares the total
    /// training count with TargetNum; meeting the target exactly counts. A missing row gives false.
    /// </summary>
    public static bool IsReachPower(PowerUpType powerUpType)
    {
        if (powerUpType == PowerUpType.TYPE_ZF)
        {
            int nCurCombat = GetCurCombatVaule(powerUpType);
            Tab_PowerUpTipsSpiritZFAll zfData = TableManager.GetPowerUpTipsSpiritZFAllByID(GetCurTarId(powerUpType), 0);
            if (zfData != null && zfData.TargetCombatValue <= nCurCombat)
            {
                return true;
            }
        }
        else
        {
            Tab_PowerUpTipsSpiritLNAll lnData = TableManager.GetPowerUpTipsSpiritLNAllByID(GetCurTarId(powerUpType), 0);
            if (lnData != null && lnData.TargetNum <= SpiritsData.GetTotalTrainNum())
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// GetCurTarId only returns rows whose MinLevel is at or below the player's level, so a found
    /// row passes this check. The result is false when there is no main player or the lookup yields
    /// no row.
    /// </summary>
    public static bool IsShowTab(PowerUpType powerUpType)
    {
        if (ObjManager.MainPlayer != null)
        {
            if (powerUpType == PowerUpType.TYPE_ZF)
            {
                Tab_PowerUpTipsSpiritZFAll zfData = TableManager.GetPowerUpTipsSpiritZFAllByID(GetCurTarId(powerUpType), 0);
                if (zfData != null)
                {
                    return zfData.MinLevel <= ObjManager.MainPlayer.Level;
                }
            }
            else
            {
                Tab_PowerUpTipsSpiritLNAll lnData = TableManager.GetPowerUpTipsSpiritLNAllByID(GetCurTarId(powerUpType), 0);
                if (lnData != null)
                {
                    return lnData.MinLevel <= ObjManager.MainPlayer.Level;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Matrix mode takes the highest id in the active matrix list, starting from -1, and returns
    /// that matrix's combat value without training, truncated to int. Example: active ids 1, 3 and
    /// 2 give matrix 3, and an empty list passes -1. Training mode always returns 0.
    /// </summary>
    private static int GetCurCombatVaule(PowerUpType powerUpType)
    {
        if (powerUpType == PowerUpType.TYPE_ZF)
        {
            int matrixId = -1;

            //当前激活的阵法集合
            foreach (int id in SpiritsData.activeMatrixIDList)
            {
                if (id > matrixId) matrixId = id;
            }
            return (int)SpiritsData.GetMatrixCombatValueNoTrain(matrixId);
        }
        else
        {
            return 0;
        }
    }

    private void UpdateTarInfo()
    {
        string strTarDec = string.Empty;

        if (m_nCurType == PowerUpType.TYPE_ZF)
        {
            // A missing row returns early, so every target label, including the description, keeps
            // what it showed before.
            Tab_PowerUpTipsSpiritZFAll zfData = TableManager.GetPowerUpTipsSpiritZFAllByID(m_nTarId, 0);
            if (zfData == null)
            {
                return;
            }
            m_needCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", zfData.TargetCombatValue);
            strTarDec = zfData.TargetDec;
            if (ObjManager.MainPlayer != null)
            {
                // The player's profession number is used as the column index into the row's
                // per-profession spirit ids.
                Tab_PowerUpTipsSpirit curSpirit = TableManager.GetPowerUpTipsSpiritByID(zfData.GetTypeSpiritbyIndex(ObjManager.MainPlayer.Profession), 0);

                // Every icon is hidden first and shown again only for a spirit id other than -1.
                // Unused slots stay hidden, and all slots stay hidden when no spirit row is found.
                for (int i = 0; i < m_TargetSpriteInfo.Length; i++)
                {
                    m_TargetSpriteInfo[i].gameObject.SetActive(false);
                    if (curSpirit != null && curSpirit.GetSpiritIdbyIndex(i) != -1)
                    {
                        m_TargetSpriteInfo[i].SetSpiritsData(curSpirit.GetSpiritIdbyIndex(i));
                        m_TargetSpriteInfo[i].gameObject.SetActive(true);
                    }
                }
            }
            // The notice stays empty while the target is above the current combat; at or past the
            // target the dictionary notice shows.
            if (zfData.TargetCombatValue > GetCurCombatVaule(m_nCurType))
            {
                m_NoticeLabel.text = string.Empty;
            }
            else
            {
                m_NoticeLabel.text = StrDictionary.GetClientDictionaryString("#{6556}");
            }
        }
        else
        {
            Tab_PowerUpTipsSpiritLNAll lnData = TableManager.GetPowerUpTipsSpiritLNAllByID(m_nTarId, 0);
            if (lnData == null)
            {
                return;
            }
            strTarDec = lnData.TargetDec;
            m_TarNumLabel.text = StrDictionary.GetClientDictionaryString("#{6570}", lnData.TargetNum);
            // Same rule as matrix mode, using the total training count against TargetNum.
            if (lnData.TargetNum > SpiritsData.GetTotalTrainNum())
            {
                m_NoticeLabel.text = string.Empty;
            }
            else
            {
                m_NoticeLabel.text = StrDictionary.GetClientDictionaryString("#{6556}");
            }
        }
        // Written after both branches, so the description only changes when a row was found.
        m_TarDecLabel.text = strTarDec;
    }

    private void UpdateSelfInfo()
    {
        if (m_nCurType == PowerUpType.TYPE_ZF)
        {
            Tab_PowerUpTipsSpiritZFAll zfData = TableManager.GetPowerUpTipsSpiritZFAllByID(m_nTarId, 0);
            if (zfData == null)
            {
                return;
            }
            // All self icons are cleared to spirit -1 and hidden before being refilled, so icons
            // from an earlier matrix do not linger.
            for (int i = 0; i < m_SelfSpriteInfo.Length; i++)
            {
                m_SelfSpriteInfo[i].SetSpiritsData(-1);
                m_SelfSpriteInfo[i].gameObject.SetActive(false);
            }
            int nCurCombat = GetCurCombatVaule(m_nCurType);
            m_curCombatLabel.text = nCurCombat.ToString();
            m_SelfDec.text = StrDictionary.GetClientDictionaryString("#{6560}");
            if (ObjManager.MainPlayer != null)
            {
                // Same highest-active-id rule as GetCurCombatVaule, so the shown spirits belong to
                // the matrix whose combat is displayed.
                int matrixId = -1;
                foreach (int id in SpiritsData.activeMatrixIDList)
                {
                    if (id > matrixId) matrixId = id;
                }
                if (SpiritsData.matrixMap.ContainsKey(matrixId) &&
                    SpiritsData.matrixMap[matrixId] != null)
                {
                    // Fills slots in order, up to the shorter of the icon array and the matrix's
                    // spirit list.
                    for (int i = 0;
                        i < m_SelfSpriteInfo.Length && i < SpiritsData.matrixMap[matrixId].spiritsIDs.Length;
                        ++i)
                    {
                        m_SelfSpriteInfo[i].SetSpiritsData(SpiritsData.matrixMap[matrixId].spiritsIDs[i]);
                        m_SelfSpriteInfo[i].gameObject.SetActive(true);
                    }
                }

                // Needs UpdateTarInfo to have run first. Wherever a target icon is visible but the
                // player has no spirit in that slot, an empty icon is shown, so both rows line up
                // slot by slot.
                for (int i = 0; i < m_TargetSpriteInfo.Length && i < m_SelfSpriteInfo.Length; i++)
                {
                    if (m_TargetSpriteInfo[i].gameObject.activeSelf)
                    {
                        if (!m_SelfSpriteInfo[i].gameObject.activeSelf)
                        {
                            m_SelfSpriteInfo[i].SetSpiritsData(-1);
                            m_SelfSpriteInfo[i].gameObject.SetActive(true);
                        }
                    }
                }
                // Strictly greater gives rise; combat equal to the target gives decline, although
                // IsReachPower counts equality as reached.
                if (nCurCombat > zfData.TargetCombatValue)
                {
                    m_combatSpri.spriteName = "rise";
                }
                else
                {
                    m_combatSpri.spriteName = "decline";
                }
            }
        }
        else
        {
            // Set before the row lookup, so this description shows even when no row is found.
            m_SelfDec.text = StrDictionary.GetClientDictionaryString("#{6559}");
            Tab_PowerUpTipsSpiritLNAll lnData = TableManager.GetPowerUpTipsSpiritLNAllByID(m_nTarId, 0);
            if (lnData == null)
            {
                return;
            }
            int nTotalTrainNum = SpiritsData.GetTotalTrainNum();
            m_SelfNumLabel.text = StrDictionary.GetClientDictionaryString("#{6570}", nTotalTrainNum);
            // Below the target shows one sprite and a text with one color tag prefix; meeting or
            // passing it shows the other pair.
            if (lnData.TargetNum > nTotalTrainNum)
            {
                m_EnoughSpri.spriteName = "113";
                m_EnoughLabel.text = "[FF4141FF]" + StrDictionary.GetClientDictionaryString("#{6554}");
            }
            else
            {
                m_EnoughSpri.spriteName = "23";
                m_EnoughLabel.text = "[3E1803FF]" + StrDictionary.GetClientDictionaryString("#{6555}");
            }
        }
    }

    /// <summary>
    /// The clicked object's name must be its slot index as a decimal integer. Names that do not
    /// parse, indices outside the icon array and slots holding spirit -1 are ignored.
    /// </summary>
    public void ClickTarSpirit(GameObject gameObject)
    {
        if (gameObject == null)
        {
            return;
        }
        int nIndex = -1;
        if (!int.TryParse(gameObject.name, out nIndex))
        {
            return;
        }
        if (nIndex >= 0 && nIndex < m_TargetSpriteInfo.Length && m_TargetSpriteInfo[nIndex].GetSpiritsID() != -1)
        {
            SpiritsTipWindow.ShowSpirits(m_TargetSpriteInfo[nIndex].GetSpiritsID());
        }
    }

    /// <summary>
    /// Same rules as ClickTarSpirit, applied to the player's icons.
    /// </summary>
    public void ClickSelfSpirit(GameObject gameObject)
    {
        if (gameObject == null)
        {
            return;
        }
        int nIndex = -1;
        if (!int.TryParse(gameObject.name, out nIndex))
        {
            return;
        }
        if (nIndex >= 0 && nIndex < m_SelfSpriteInfo.Length && m_SelfSpriteInfo[nIndex].GetSpiritsID() != -1)
        {
            SpiritsTipWindow.ShowSpirits(m_SelfSpriteInfo[nIndex].GetSpiritsID());
        }
    }
}
