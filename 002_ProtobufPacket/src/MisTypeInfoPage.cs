using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Mission;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// A page of the mission window for one mission type: the player's missions of that type in a list (one
/// item each); clicking one shows its trace text and description, and the buttons go to it or
/// abandon it. NotifyUI rebuilds the page at the end of the frame when the missions change.
/// </summary>
public abstract class MisTypeInfoPage<TPage> : MonoBehaviour where TPage : MisTypeInfoPage<TPage>
{
    private static TPage m_Instance = null;
    private int m_nMisID;
    public int MisID { get { return m_nMisID; } set { m_nMisID = value; } }

    public GameObject m_ResMisItem;
    public UILabel m_TraceLabel;
    public UILabel m_DecLabel;
    public UISprite m_StateSprit;
    public GameObject m_ButtonAbandon;
    public UITable m_NodeTable;

    private bool m_bIsFirstOpen = true;

    // The mission type this page lists.
    protected abstract MISTYPE PageMisType { get; }

    // Fills the page's item made for nMisID (null when none was made) and shows the mission when
    // bShow; false when there is no item to fill.
    protected abstract bool InitMisItem(GameObject goItem, int nMisID, bool bShow);

    public static TPage Instance()
    {
        return m_Instance;
    }

    void Start()
    {
        m_Instance = (TPage)this;
        m_bIsFirstOpen = true;
        UpdateMisInfo();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void BottonGoahead()
    {
        if (MisID <= 0)
        {
            return;
        }
        MissionManager.MisItemClickOpt(MisID);
    }

    public void BottonAbandon()
    {
        if (MisID <= 0)
        {
            return;
        }
        MissionManager.MisAbandon(MisID);
    }

    public void NotifyUI()
    {
        if (gameObject.activeInHierarchy) StartCoroutine(UpdateMisInfoUI());
    }

    IEnumerator UpdateMisInfoUI()
    {
        yield return new WaitForEndOfFrame();
        if (m_Instance == null) yield break;
        if (gameObject.activeInHierarchy)
        {
            UpdateMisInfo();
        }
    }

    public void UpdateMisInfo()
    {
        CleanUp();
        UpdateList();
    }

    void CleanUp()
    {
        MisID = 0;
        m_bIsFirstOpen = true;
        if (m_TraceLabel != null) m_TraceLabel.text = string.Empty;
        if (m_DecLabel != null) m_DecLabel.text = string.Empty;
        if (m_StateSprit != null) m_StateSprit.gameObject.SetActive(false);
        if (m_ButtonAbandon != null) m_ButtonAbandon.SetActive(false);
        if (m_NodeTable != null) Utils.CleanGrid(m_NodeTable.gameObject);
    }

    // the player's missions of this page, by mission id
    List<int> GetPageMisIDs()
    {
        List<int> result = new List<int>();
        List<int> all = MissionManager.GetAllMisID();
        for (int i = 0; i < all.Count; i++)
        {
            if (MissionManager.GetMisType(all[i]) == PageMisType)
            {
                result.Add(all[i]);
            }
        }
        result.Sort();
        return result;
    }

    void UpdateList()
    {
        if (m_NodeTable == null)
        {
            return;
        }
        List<int> misIDs = GetPageMisIDs();
        for (int i = 0; i < misIDs.Count; i++)
        {
            // the first mission is shown when the page opens
            if (InitMisItem(CreateMisItem(m_ResMisItem, misIDs[i], GetItemParent(misIDs[i])), misIDs[i], m_bIsFirstOpen))
            {
                m_bIsFirstOpen = false;
            }
        }
        m_NodeTable.Reposition();
    }

    // Where the item of a mission goes: the page's table (a page with sections returns its
    // section's grid).
    protected virtual GameObject GetItemParent(int nMisID)
    {
        return m_NodeTable.gameObject;
    }

    public void MisItemClick(int nMisID)
    {
        MisID = nMisID;
        ShowMisInfo(MisID);
    }

    public void ShowMisInfo(int nMisID)
    {
        if (ObjManager.MainPlayer == null) return;
        Tab_MisDictionary missDic = TableManager.GetMisDictionaryByID(nMisID, 0);
        if (missDic == null) return;

        if (m_StateSprit != null) m_StateSprit.gameObject.SetActive(false);
        if (m_ButtonAbandon != null) m_ButtonAbandon.SetActive(false);

        int nParam = MissionManager.GetMisParam(nMisID, 0);
        if (m_TraceLabel != null)
        {
            m_TraceLabel.text = string.Format(missDic.TraceText, string.Empty, nParam > 0 ? nParam : 0);
        }

        // the general text (index 0) first, else the text of the player's profession
        string strHistory = string.Empty;
        int nProfession = ObjManager.MainPlayer.Profession;
        switch (MissionManager.GetMisState(nMisID))
        {
            case MISSTATE.MISSTATE_NONE:
                strHistory = missDic.GetAceptDescbyIndex(0);
                if (strHistory == string.Empty) strHistory = missDic.GetAceptDescbyIndex(nProfession + 1);
                break;
            case MISSTATE.MISSTATE_ACCEPTED:
            case MISSTATE.MISSTATE_FAILED:
                strHistory = missDic.GetAceptDescbyIndex(0);
                if (strHistory == string.Empty) strHistory = missDic.GetAceptDescbyIndex(nProfession + 1);
                if (m_ButtonAbandon != null) m_ButtonAbandon.SetActive(true);
                break;
            case MISSTATE.MISSTATE_COMPLETED:
                strHistory = missDic.GetComitDescbyIndex(0);
                if (strHistory == string.Empty) strHistory = missDic.GetComitDescbyIndex(nProfession + 1);
                if (m_StateSprit != null) m_StateSprit.gameObject.SetActive(true);
                if (m_ButtonAbandon != null) m_ButtonAbandon.SetActive(true);
                break;
        }
        if (m_DecLabel != null)
        {
            m_DecLabel.text = StrDictionary.GetClientString_WithNameSex(strHistory);
        }
    }

    private GameObject CreateMisItem(GameObject resMisItem, int nMisID, GameObject parent)
    {
        if (resMisItem == null)
        {
            return null;
        }
        return AssetManager.InstantiateObjToParent(resMisItem, parent.transform, nMisID.ToString());
    }
}
