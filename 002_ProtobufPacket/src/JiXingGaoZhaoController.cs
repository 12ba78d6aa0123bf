/*
 * Builds a seven-row online award window from the Jxgz fields of
 * GameManager.PlayerDataPool.OnLineAwardData. Enabling the component registers the static instance
 * and runs InitWindow. InitWindow clears the widgets, copies the current award ID and countdown,
 * fills each row, and scrolls to the current row when it can be claimed. It then sets the
 * countdown, date range and minimum level labels. Outside code can push a new countdown through
 * LeftTime, which redraws only the countdown label.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.OnLineAward;

public class JiXingGaoZhaoController : MonoBehaviour
{
    public UILabel m_DateTimeText;
    public UILabel m_MinLevelText;
    public UILabel m_LeftTimeText;

    public UIScrollView m_ScrollView;
    public UIGrid m_ItemGrid;

    public OnLineRewardItem[] m_Items;

    private int m_OnlineAwardID = -1;
    private int m_LeftTime = -1;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null while the window is
    /// disabled.
    /// </summary>
    private static JiXingGaoZhaoController m_Instance = null;
    public static JiXingGaoZhaoController Instance()
    {
        return m_Instance; ;
    }

    /// <summary>
    /// Write-only; rows are not rebuilt, so their gettable state stays as it was computed at the
    /// last InitWindow.
    /// </summary>
    public int LeftTime
    {
        set { m_LeftTime = value; UpdateLeftTime(); }
    }

    #region MONOBEHAVIOUR_METHOD

    void OnEnable()
    {
        m_Instance = this;
        InitWindow();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    #endregion

    public void InitWindow()
    {
        // With the flag off the method returns before CleanUp, so the widgets keep whatever they
        // showed before.
        if ( !GameManager.PlayerDataPool.OnLineAwardData.ShowJxgzWin )
            return;

        // CleanUp resets the ID and countdown to -1 before initinfo reloads them; UpdateWindow and
        // moverelaive read both through IsCanGetCurAward, so they must run after initinfo.
        CleanUp();
        initinfo();
        UpdateWindow();
        moverelaive();
        UpdateLeftTime();
        UpdateDate();
        UpdateMinLv();
    }

    private void initinfo()
    {
        m_OnlineAwardID = GameManager.PlayerDataPool.OnLineAwardData.JxgzAwardId;
        m_LeftTime = GameManager.PlayerDataPool.OnLineAwardData.JxgzCD;
    }

    private void CleanUp()
    {
        m_OnlineAwardID = -1;
        m_LeftTime = -1;

        if ( m_ItemGrid != null )
            m_ItemGrid.repositionNow = true;

        for ( int i = 0; i < m_Items.Length; ++i )
        {
            if ( m_Items[i] != null )
                m_Items[i].CleanUp();
        }

        if ( m_DateTimeText != null )
            m_DateTimeText.text = string.Empty;
        if ( m_MinLevelText != null )
            m_MinLevelText.text = string.Empty;
        if ( m_LeftTimeText != null )
            m_LeftTimeText.text = StrDictionary.GetDicByID( 3601 );
    }

    private bool IsCanGetCurAward()
    {
        // Valid IDs are 0 to 6, matching the seven rows UpdateWindow builds.
        if ( m_OnlineAwardID < 0 || m_OnlineAwardID >= 7 )
            return false;
        if ( ObjManager.MainPlayer == null )
            return false;
        // Needs the event started, a countdown at or below zero, and a player level at least the
        // minimum; countdown 0 with level 30 and minimum 30 gives true.
        return  ( GameManager.PlayerDataPool.OnLineAwardData.JxgzAwardStart && m_LeftTime <= 0 &&
                ObjManager.MainPlayer.Level >= GameManager.PlayerDataPool.OnLineAwardData.JxgzMinLv );
    }

    private void UpdateWindow()
    {
        bool _isGettable = IsCanGetCurAward();

        Dictionary<int, OnlineAwardLine> _dic = GameManager.PlayerDataPool.OnLineAwardData.JxgzAwardTable;
        int _size = _dic.Count;
        for ( int i = 0; i < 7; ++i )
        {
            // Rows without a table entry or an m_Items slot keep the state CleanUp left them in.
            if ( !_dic.ContainsKey( i ) )
                continue;
            if ( i >= m_Items.Length || m_Items[i] == null )
                continue;
            m_Items[i].InitItem( i, m_OnlineAwardID, _isGettable, OnLineAwardType.AWARD_JXGZ );

            // Currencies are added only when positive, so 0 or -1 adds nothing; the item slots
            // below need a data ID of at least 0 and a positive count.
            if ( _dic[i].Gold > 0 )
                m_Items[i].AddItem( OnLineAwardData.ItemType.ITEM_GOLD, -1, _dic[i].Gold, -1 );

            if ( _dic[i].Silver > 0 )
                m_Items[i].AddItem( OnLineAwardData.ItemType.ITEM_SILVER, -1, _dic[i].Silver, -1 );

            if ( _dic[i].BindYuanbao > 0 )
                m_Items[i].AddItem( OnLineAwardData.ItemType.ITEM_BINYB, -1, _dic[i].BindYuanbao, -1 );

            int _dataid1 = _dic[i].Item1DataID;
            int _count1 = _dic[i].Item1Count;
            if (_dataid1 >= 0 && _count1 > 0 )
                m_Items[i].AddItem( OnLineAwardData.ItemType.ITEM_ITEM, _dataid1, _count1, _dic[i].Item1RefineLv );

            int _dataid2 = _dic[i].Item2DataID;
            int _count2 = _dic[i].Item2count;
            if (_dataid2 >= 0 && _count2 > 0 )
                m_Items[i].AddItem( OnLineAwardData.ItemType.ITEM_ITEM, _dataid2, _count2, _dic[i].Item2RefineLv );

            m_Items[i].AcitveItem();
        }
    }

    private void UpdateLeftTime()
    {
        if ( m_LeftTimeText != null )
        {
            if ( GameManager.PlayerDataPool.OnLineAwardData.JxgzAwardStart  )
                m_LeftTimeText.text = StrDictionary.GetClientDictionaryString( "#{3228}", Utils.GetTimeDiffFormatString( m_LeftTime ) );
            else
                m_LeftTimeText.text = StrDictionary.GetDicByID( 3601 );
        }
    }

    private void UpdateDate()
    {
        if ( m_DateTimeText == null )
            return;

        OnlineDateTime dt = GameManager.PlayerDataPool.OnLineAwardData.JxgzDateTime;
        string _start = dt.StartDateTime.ToString();
        string _end = dt.EndDateTime.ToString();
        // Fewer than 14 digits, as with a zeroed OnlineDateTime giving "0", leaves the label as
        // CleanUp set it; otherwise digits 0-3, 4-5, 6-7, 8-9 and 10-11 become year, month, day,
        // hour and minute.
        if ( _start.Length < 14 || _end.Length < 14 )
            return;

        string _years = _start.Substring( 0, 4 );
        string _month = _start.Substring( 4, 2 );
        string _day = _start.Substring( 6, 2 );
        string _houre = _start.Substring( 8, 2 );
        string _min = _start.Substring( 10, 2 );

        string _yeare = _end.Substring( 0, 4 );
        string _monthe = _end.Substring( 4, 2 );
        string _daye = _end.Substring( 6, 2 );
        string _houre2 = _end.Substring( 8, 2 );
        string _min2 = _end.Substring( 10, 2 );

        m_DateTimeText.text = StrDictionary.GetClientDictionaryString( "#{3226}", _years, _month, _day, _yeare, _monthe, _daye, _houre, _min, _houre2, _min2 );
    }

    private void UpdateMinLv()
    {
        if ( m_MinLevelText == null )
            return;

        m_MinLevelText.text = StrDictionary.GetClientDictionaryString( "#{3227}", Utils.GetLevelName( GameManager.PlayerDataPool.OnLineAwardData.JxgzMinLv ) );
    }

    private void moverelaive()
    {
        if ( m_ScrollView == null || !IsCanGetCurAward() )
            return;

        // Resetting first makes the offset absolute; award ID 3 moves the view 3 * 90 = 270 on y.
        m_ScrollView.ResetPosition();
        Vector3 _delta = new Vector3();
        _delta.y = m_OnlineAwardID * 90;
        m_ScrollView.MoveRelative( _delta );
    }
}
