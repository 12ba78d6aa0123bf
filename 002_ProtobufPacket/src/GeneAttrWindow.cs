/*
 * Shows a panel of the player's gene bonuses, filled once each time it is enabled: a combat value
 * from the gene data and a "+N" label for each of the twelve combat attributes. GetAttrRefix finds
 * each total by walking the gene point table from point 1 towards the player's current point. It
 * adds each visited point's value, looked up through GetGeneAttrValue. At each fork it follows the
 * side recorded in the player's branch flags. All inputs are read from the shared player data in
 * GameManager.PlayerDataPool and from TableManager rows.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class GeneAttrWindow : MonoBehaviour {
    public UILabel m_CombatValueLabel;
    public UILabel m_MaxHPLabel;
    public UILabel m_MaxMPLabel;
    public UILabel m_AttackLabel;
    public UILabel m_DefenseLabel;
    public UILabel m_HitLabel;
    public UILabel m_DodgeLabel;
    public UILabel m_CriticalLabel;
    public UILabel m_DecriticalLabel;
    public UILabel m_CriDamageAddLabel;
    public UILabel m_CriDamageDecLabel;
    public UILabel m_AllDebuffAttLabel;
    public UILabel m_AllDebuffDefLabel;

    /// <summary>
    /// The labels are written only here, so they show the player data as it was when the panel
    /// opened and do not update while it stays open.
    /// </summary>
    private void OnEnable()
    {
        m_CombatValueLabel.text = StrDictionary.GetClientDictionaryString("#{6651}", GameManager.PlayerDataPool.GeneInfo.GetGeneRefixCombat());

        m_MaxHPLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.MAXHP));
        m_MaxMPLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.MAXMP));
        m_AttackLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.ATTACK));
        m_DefenseLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.DEFENSE));
        m_HitLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.HIT));
        m_DodgeLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.DODGE));
        m_CriticalLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.CRITICAL));
        m_DecriticalLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.DECRITICAL));
        m_CriDamageAddLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.CRIDAMAGEADD));
        m_CriDamageDecLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.CRIDAMAGEDEC));
        m_AllDebuffAttLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.ALLDEBUFFATTACK));
        m_AllDebuffDefLabel.text = string.Format("+{0}", GetAttrRefix(COMBATATTRTYPE.ALLDEBUFFDEF));
    }

    /// <summary>
    /// Returns 0 when the current gene has no table row. The current point's own value is left out
    /// of the walk and added at the end only under the condition below.
    /// </summary>
    public int GetAttrRefix(COMBATATTRTYPE attrtype)
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint) 
            return 0;

        int nReValue = 0;
        int nGeneID = 1;
        // The walk stops when it reaches the current gene, when a row is missing, or after 4096
        // steps, so a chain that never reaches the current gene cannot loop forever.
        for (int i = 0; nGeneID != GameManager.PlayerDataPool.GeneInfo.CurGene && i < 4096; ++i)
        {
            Tab_GenePoint genePoint = TableManager.GetGenePointByID(nGeneID, 0);
            if (null == genePoint)
                break;

            //相应部分的加值
            nReValue += GetGeneAttrValue(nGeneID, attrtype);

            // A Branch of -1 marks a point with a single successor.
            if (genePoint.Branch == -1)
                nGeneID = (int)genePoint.NextPoint;
            else
            {
                // GeneBranch is indexed by stage minus one, so stage 1 reads element 0. An
                // out-of-range stage ends the walk and keeps the sum built so far.
                if (genePoint.Stage - 1 < 0 || genePoint.Stage - 1 >= GameManager.PlayerDataPool.GeneInfo.GeneBranch.Length)
                    break;

                // A true flag for this stage follows Branch; a false flag follows NextPoint.
                nGeneID = GameManager.PlayerDataPool.GeneInfo.GeneBranch[genePoint.Stage - 1] ? genePoint.Branch : genePoint.NextPoint;
            }
        }

        // The current point counts only when it is a fork point whose needed exp is already met,
        // or when the current gene is at its maximum.
        if ((curPoint.Branch != -1 && GameManager.PlayerDataPool.GeneInfo.GeneExp >= curPoint.NeedExp) || GameManager.PlayerDataPool.GeneInfo.IsCurGeneMax())
        {
            nReValue += GetGeneAttrValue(GameManager.PlayerDataPool.GeneInfo.CurGene, attrtype);
        }

        return nReValue;
    }

    /// <summary>
    /// Returns the single table column that matches attrtype. A missing row or an unlisted type
    /// gives 0.
    /// </summary>
    public int GetGeneAttrValue(int nGeneId, COMBATATTRTYPE attrtype)
    {
        Tab_GenePoint genePoint = TableManager.GetGenePointByID(nGeneId, 0);
        if (null == genePoint)
            return 0;

        switch (attrtype)
        {
            case COMBATATTRTYPE.MAXHP: return genePoint.MaxHP;
            case COMBATATTRTYPE.MAXMP: return genePoint.MaxMP;
            case COMBATATTRTYPE.ATTACK: return genePoint.Attack;
            case COMBATATTRTYPE.DEFENSE: return genePoint.Defense;
            case COMBATATTRTYPE.HIT: return genePoint.Hit;
            case COMBATATTRTYPE.DODGE: return genePoint.Dodge;
            case COMBATATTRTYPE.CRITICAL: return genePoint.Critical;
            case COMBATATTRTYPE.DECRITICAL: return genePoint.Decritical;
            case COMBATATTRTYPE.CRIDAMAGEADD: return genePoint.CriDamageAdd;
            case COMBATATTRTYPE.CRIDAMAGEDEC: return genePoint.CriDamageDec;
            case COMBATATTRTYPE.ALLDEBUFFATTACK: return genePoint.AllDebuffAtt;
            case COMBATATTRTYPE.ALLDEBUFFDEF: return genePoint.AllDebuffDef;
        }
        return 0;
    }

    /// <summary>
    /// Hides only this panel; the window that opened it stays as it is.
    /// </summary>
    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }
}
