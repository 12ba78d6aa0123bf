using System.Collections.Generic;
using UnityEngine;
using Games.Table;

/// <summary>
/// Board kinds that DamageBoardLogic shows in the normal font instead of the damage font (combo
/// counts). They are numbered after DAMAGEBOARD_TYPE's range so they never meet a table type.
/// </summary>
public enum DamageBoardType
{
    EN_DamageBoardCombo = 300,
    EN_DamageBoardCombin = 301,
}

/// <summary>
/// Floating numbers of a scene (on the DamageBoardRoot object): the board settings by type come
/// from the damage board table (rows marked valid), and each shown number is a DamageBoardLogic
/// made from the damage board prefab, reused once its flight is over.
/// </summary>
public class DamageBoardManager : MonoBehaviour
{
    const string DAMAGE_BOARD_PREFAB = "Prefab/Pool/DamageBoard";

    // 伤害字类型配置 (表中有效行)
    public static Dictionary<int, List<Tab_DamageBoardType>> DamageBoardType = new Dictionary<int, List<Tab_DamageBoardType>>();

    private List<DamageBoardLogic> m_Active = new List<DamageBoardLogic>();
    private Stack<DamageBoardLogic> m_Free = new Stack<DamageBoardLogic>();
    private GameObject m_Prefab = null;
    private bool m_bPrefabTried = false;

    public static void ClearDamageDictionary()
    {
        DamageBoardType.Clear();
    }

    public static void PreloadDamageBoard()
    {
        DamageBoardType.Clear();
        foreach (KeyValuePair<int, List<Tab_DamageBoardType>> pair in TableManager.GetDamageBoardType())
        {
            List<Tab_DamageBoardType> valid = pair.Value.FindAll(line => null != line && line.Valid == 1);
            if (valid.Count > 0)
            {
                DamageBoardType[pair.Key] = valid;
            }
        }
    }

    public void ShowDamageBoard(int nType, string strValue, Vector3 pos, bool isPlayerSkill = true)
    {
        DamageBoardLogic board = GetBoard();
        if (null == board)
        {
            return;
        }
        board.Reuse(pos);
        if (board.ActiveDamageBoard(nType, strValue, pos, isPlayerSkill))
        {
            m_Active.Add(board);
        }
        else
        {
            board.Remove();
            m_Free.Push(board);
        }
    }

    DamageBoardLogic GetBoard()
    {
        while (m_Free.Count > 0)
        {
            DamageBoardLogic free = m_Free.Pop();
            if (null != free)
            {
                return free;
            }
        }
        if (!m_bPrefabTried)
        {
            m_bPrefabTried = true;
            m_Prefab = AssetManager.LoadResource(DAMAGE_BOARD_PREFAB, typeof(GameObject)) as GameObject;
        }
        if (null == m_Prefab)
        {
            return null;
        }
        GameObject obj = AssetManager.InstantiateObjToParent(m_Prefab, transform, "DamageBoard");
        return null == obj ? null : obj.GetComponent<DamageBoardLogic>();
    }

    void Update()
    {
        for (int i = m_Active.Count - 1; i >= 0; i--)
        {
            DamageBoardLogic board = m_Active[i];
            if (null == board)
            {
                m_Active.RemoveAt(i);
            }
            else if (board.IsFinish())
            {
                board.Remove();
                m_Active.RemoveAt(i);
                m_Free.Push(board);
            }
        }
    }
}
