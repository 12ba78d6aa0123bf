/*
 * Turns a family activity result packet into a static list of per-player rows, opens the result
 * window, and fills the window's grid when it starts. Start reads the static list directly, so
 * InitInfo must fill it before the window starts. Each row's rank is its position in the packet
 * plus one. A static instance reference is set on Awake and cleared on OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;

using Games.LogicObj;

public class FamilyActivityResultLogic : MonoBehaviour 
{
    public FamilyActvityItem mFamilyActvityItem;
    public UIGrid m_ItemGrid;

    /// <summary>
    /// Static so the data outlives the window: InitInfo fills it before the window exists, and
    /// Start reads it afterwards.
    /// </summary>
    private static List<FamilyActivityInfo> m_familyActivityInfoList;

    #region FamilyActivityInfo

    private struct FamilyActivityInfo
    {
        private string m_Name;
        private int m_LargeNum;
        private int m_NormalNum;
        private int m_LittleNum;

        public void CleanUp()
        {
            m_Name = string.Empty;
            m_LargeNum = 0;
            m_NormalNum = 0;
            m_LittleNum = 0;
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public int LargeNum
        {
            get { return m_LargeNum; }
            set { m_LargeNum = value; }
        }

        public int NormalNum
        {
            get { return m_NormalNum; }
            set { m_NormalNum = value; }
        }

        public int LittleNum
        {
            get { return m_LittleNum; }
            set { m_LittleNum = value; }
        }
    }

    #endregion

    #region
    public static FamilyActivityResultLogic Instance()
    {
        return m_Instance;
    }
    
    private static FamilyActivityResultLogic m_Instance = null;
    
    private void Awake()
    {
        m_Instance = this;
    }
    
    private void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// playername sets the row count; each of the three count lists is read at index i only if it
    /// is long enough, so a shorter list leaves the missing counts at zero. For example, three
    /// names and two largeNum entries give the third row a LargeNum of 0.
    /// </summary>
    public static void InitInfo(ProtobufPacket.GC_FAMILYACTIVITY_RESULT packet)
    {
        if (null == m_familyActivityInfoList)
        {
            m_familyActivityInfoList = new List<FamilyActivityInfo>();
        }
        // Clearing drops the rows of any earlier packet, so only the latest result is shown.
        m_familyActivityInfoList.Clear();
        for(int i = 0; i < packet.playername.Count; i++)
        {
            FamilyActivityInfo familyActivityInfo = new FamilyActivityInfo();
            familyActivityInfo.Name = packet.playername[i];
            if(packet.largeNum.Count > i)
            {
                familyActivityInfo.LargeNum = packet.largeNum[i];
            }
            if(packet.normalNum.Count > i)
            {
                familyActivityInfo.NormalNum = packet.normalNum[i];
            }
            if(packet.littleNum.Count > i)
            {
                familyActivityInfo.LittleNum = packet.littleNum[i];
            }
            m_familyActivityInfoList.Add(familyActivityInfo);
        }
        // Opens the window only after the list is complete, so its Start sees every row.
        UIManager.ShowUI(UIInfo.FamilyActivityResult);
    }

    private void Start()
    {
        for (int i = 0; i < m_familyActivityInfoList.Count; i++)
        {
            // Each clone of the template item is named by its index and parented under the grid;
            // the rank passed is i + 1, so the first row shows rank 1.
            GameObject go = AssetManager.InstantiateObjToParent(mFamilyActvityItem.gameObject, m_ItemGrid.gameObject.transform, i.ToString());
            if (null != go && null != go.GetComponent<FamilyActvityItem>())
            {
                go.GetComponent<FamilyActvityItem>().UpdateInfo(i + 1, m_familyActivityInfoList[i].Name, m_familyActivityInfoList[i].LargeNum, m_familyActivityInfoList[i].NormalNum, m_familyActivityInfoList[i].LittleNum);
            }
        }
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.FamilyActivityResult);
    }
    #endregion
}
