/*
 * Builds a vertical picker from a prefab, with one NumberWheelItem per number in a range or per
 * string in a list, laid out by a UIGrid inside a scroll view. A UICenterOnChild snaps the list to
 * an item, and OnCentreCallBack forwards that item to onCenter. The Get methods read the content
 * of the centered item. A default position scrolls the list so that item is the starting one.
 */
using UnityEngine;
using System.Collections.Generic;

public class NumberWheelController : MonoBehaviour
{
    public enum WheelType
    {
        Number, //数字
        Text //文字
    }
    public GameObject m_NumberWheelItem;
    public UIPanel m_Panel;
    public UIScrollView m_ScrollView;
    public UIGrid m_NumberWheelGrid;
    public UICenterOnChild m_CenterOnChild;

    public delegate void OnContenCenterCallback(GameObject centeredObject);
    public OnContenCenterCallback onCenter;

    int m_DefaultLabelPos = -1; //默认选择
    void Start()
    {
        m_NumberWheelGrid.transform.localPosition = new Vector3(m_Panel.baseClipRegion.x, m_Panel.baseClipRegion.y, 0f);
        m_CenterOnChild.onCenter = OnCentreCallBack;
    }
    private bool m_bInited = false;
    void OnDestroy()
    {
        if( null != m_NumberWheelGrid )
            Utils.CleanGrid(m_NumberWheelGrid.gameObject);
    }
    public void InitNumberWheel( int start, int end, int nowWantdefaultpos = 0, int step = 1 )
    {
        Transform parent = m_NumberWheelGrid.transform;
        // step must be positive: with zero or a negative step and start <= end the loop never
        // ends. Items are named by their value, e.g. 5..15 step 5 gives items 5, 10 and 15.
        for( int i = start; i <= end; i += step )
        {
            var obj = AssetManager.InstantiateObjToParent( m_NumberWheelItem, parent, i.ToString() );
            if( obj == null ) continue;
            NumberWheelItem item = obj.GetComponent<NumberWheelItem>();
            if ( item != null )
                item.Init( i.ToString() );
        }
        m_NumberWheelGrid.Reposition();
        m_bInited = true;
        if (nowWantdefaultpos > 0)
        {
            m_DefaultLabelPos = nowWantdefaultpos;
            m_ScrollView.ResetPosition();
            // Positions count from 1: with cellHeight 40 and position 3 the view moves up 80, two
            // cells, from its reset position; 0 or less leaves it at the reset position.
            m_ScrollView.MoveRelative(m_NumberWheelGrid.cellHeight * (nowWantdefaultpos - 1) * Vector3.up);
        }
    }

    public void InitTextWheel( List<string> textlist ,int nowWantdefaultpos = 0 )
    {
        Transform parent = m_NumberWheelGrid.transform;
        for( int i = 0; i < textlist.Count; i++ )
        {
            // Text items are named by their list index, not their text.
            var obj = AssetManager.InstantiateObjToParent( m_NumberWheelItem, parent, i.ToString() );
            if( obj == null ) continue;
            NumberWheelItem item = obj.GetComponent<NumberWheelItem>();
            if( item != null )
                item.Init( textlist[i] );
        }
        m_bInited = true;
        if( nowWantdefaultpos > 0 )
        {
            m_DefaultLabelPos = nowWantdefaultpos;
        }
        // Here the scroll view is reset before the grid repositions, the reverse of the order in
        // InitNumberWheel.
        m_ScrollView.ResetPosition();
        m_NumberWheelGrid.Reposition();
        if ( nowWantdefaultpos > 0 )
        {
            m_ScrollView.MoveRelative( m_NumberWheelGrid.cellHeight * ( nowWantdefaultpos - 1 ) * Vector3.up );
        }
    }
    public void SetDefaultPos(int labelpos)
    {
    }

    public int GetChooseNumberContent()
    {
        NumberWheelItem item = m_CenterOnChild.centeredObject.GetComponent<NumberWheelItem>();
        // Returns -1 only when the centered object has no NumberWheelItem; text that does not
        // parse gives 0 from GetNumberContent.
        if (item == null) return -1;
        return item.GetNumberContent();
    }
    public string GetChooseContent()
    {
        NumberWheelItem item = m_CenterOnChild.centeredObject.GetComponent<NumberWheelItem>();
        if ( item == null ) 
            return string.Empty;
        return item.GetContent();
    }

    public void OnCentreCallBack(GameObject obj)
    {
        if (onCenter != null) onCenter(obj);
    }
    public void CleanGrid()
    {
        Utils.CleanGrid(m_NumberWheelGrid.gameObject);
    }
    public void RePosition()
    {
        m_NumberWheelGrid.Reposition();
    }
}
