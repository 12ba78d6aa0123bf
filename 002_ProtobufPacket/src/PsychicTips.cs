/*
 * Shows a tooltip for one Psychic, built either from an owned instance or from a bare data id,
 * with icon, colour, name, level, piece exp and attributes taken from its attribute row. The
 * instance overload stores the Psychic so the equip, decompose and level-up buttons can act on it,
 * and ShowType decides which buttons appear. The data-id overload shows no buttons and clears the
 * stored Psychic. Equip and level-up are passed to PsychicWindow, while decompose confirms and
 * then sends its own packet; each action closes the tooltip.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.Item;
using Games.Psychic;
using Games.GlobeDefine;
using Games.Table;

public class PsychicTips : MonoBehaviour 
{
    public enum ShowType
    {
        UnEquiped,
        Info,
    }

    public UISprite m_PsychicIcon = null;
    public UILabel m_NameLabel = null;
    public UILabel m_LevelLabel = null;
    public UILabel m_ExpLabel = null;

    public List<GameObject> m_AttrObject = null;
    public List<UILabel> m_AttrLabel = null;

    public UIGrid m_BtnGrid = null;
    public GameObject m_EquipBtn = null;
    public GameObject m_PieceBtn = null;
    public GameObject m_LevelUpBtn = null;

    public UISprite m_PsychicColor = null;

    private Psychic m_Psychic = null;

    void OnDisable( )
    {
        m_Psychic = null;
    }

    public void Show( Psychic psychic, ShowType showtype )
    {
        // The window is activated before the checks, so a null or invalid Psychic opens it
        // unchanged and leaves m_Psychic as it was.
        gameObject.SetActive( true );

        if ( null == psychic || psychic.IsValid( ) == false )
        {
            return;
        }

        Tab_PsychicAttr tabPsychicAttr = TableManager.GetPsychicAttrByID( psychic.DataId, 0 );
        if ( null == tabPsychicAttr )
        {
            return;
        }

        Item.SetIcon( m_PsychicIcon, tabPsychicAttr.Atlas, tabPsychicAttr.Icon );
        m_PsychicColor.spriteName = PsychicTool.GetPsychicColorStr( tabPsychicAttr.Color );
        m_NameLabel.text = tabPsychicAttr.Name;
        m_LevelLabel.text = StrDictionary.GetClientDictionaryString( "#{6820}", tabPsychicAttr.Level );
        m_ExpLabel.text = StrDictionary.GetClientDictionaryString( "#{7407}", PsychicTool.GetPsychicPieceName( tabPsychicAttr.ClassID ), PsychicTool.CalculatePsychicExp( psychic ) );

        // All attribute rows are hidden first, so rows from an earlier tooltip stay hidden unless
        // SetPsychicAttr shows them again.
        for ( int idx = 0; idx < m_AttrObject.Count; ++idx )
        {
            m_AttrObject[idx].SetActive( false );
        }

        PsychicTool.SetPsychicAttr( m_AttrObject, m_AttrLabel, psychic.DataId, true );

        switch ( showtype )
        {
            case ShowType.UnEquiped:
                m_EquipBtn.SetActive( true );
                m_PieceBtn.SetActive( true );
                // The level-up button is shown only when IsPsychicCanLevelUp returns true for this
                // instance.
                m_LevelUpBtn.SetActive( PsychicTool.IsPsychicCanLevelUp( psychic ) );
                break;

            case ShowType.Info:
                m_EquipBtn.SetActive( false );
                m_PieceBtn.SetActive( false );
                m_LevelUpBtn.SetActive( false );
                break;

            default:
                m_EquipBtn.SetActive( false );
                m_PieceBtn.SetActive( false );
                m_LevelUpBtn.SetActive( false );
                break;
        }

        // The grid is repositioned after the buttons are toggled so that the visible ones close
        // up.
        m_BtnGrid.Reposition( );
        // Stored only after the display is filled; the button handlers read it.
        m_Psychic = psychic;
    }

    public void Show( int dataid )
    {
        gameObject.SetActive( true );

        Tab_PsychicAttr tabPsychicAttr = TableManager.GetPsychicAttrByID( dataid, 0 );
        if ( null == tabPsychicAttr )
        {
            return;
        }

        Item.SetIcon( m_PsychicIcon, tabPsychicAttr.Atlas, tabPsychicAttr.Icon );
        m_PsychicColor.spriteName = PsychicTool.GetPsychicColorStr( tabPsychicAttr.Color );
        m_NameLabel.text = tabPsychicAttr.Name;
        m_LevelLabel.text = StrDictionary.GetClientDictionaryString( "#{6820}", tabPsychicAttr.Level );
        m_ExpLabel.text = StrDictionary.GetClientDictionaryString( "#{7407}", PsychicTool.GetPsychicPieceName( tabPsychicAttr.ClassID ), PsychicTool.CalculatePsychicExp( dataid ) );

        for ( int idx = 0; idx < m_AttrObject.Count; ++idx )
        {
            m_AttrObject[idx].SetActive( false );
        }

        PsychicTool.SetPsychicAttr( m_AttrObject, m_AttrLabel, dataid, true );

        m_EquipBtn.SetActive( false );
        m_PieceBtn.SetActive( false );
        m_LevelUpBtn.SetActive( false );

        m_BtnGrid.Reposition( );
        // Cleared so that the decompose and level-up handlers, which check m_Psychic, do nothing
        // for a tooltip built from a data id.
        m_Psychic = null;
    }

    public void OnCloseClick( )
    {
        gameObject.SetActive( false );
    }

    /// <summary>
    /// Passes m_Psychic to PsychicWindow without checking it, then closes.
    /// </summary>
    public void OnEquipClick( )
    {
        // 穿戴
        if ( null != PsychicWindow.Instance( ) )
        {
            PsychicWindow.Instance( ).HandlePsychicTipsEquipClick( m_Psychic );
        }

        OnCloseClick( );
    }

    public void OnPieceClick( )
    {
        if ( null == m_Psychic || m_Psychic.IsValid( ) == false )
        {
            return;
        }

        Tab_PsychicAttr tabPsychicAttr = TableManager.GetPsychicAttrByID( m_Psychic.DataId, 0 );
        if ( null == tabPsychicAttr )
        {
            return;
        }

        // Asks for confirmation first, with dictionary id 7214 formatted with a count of 1 and the
        // Psychic's name.
        string strText = StrDictionary.GetClientDictionaryString( "#{7214}", 1, tabPsychicAttr.Name );
        MessageBoxController.OpenOKCancelBox( strText, string.Empty, PsychicPieceOK, null, MessageBoxController.PASSWORD.INVALID );
    }

    void PsychicPieceOK( )
    {
        // Rechecked because m_Psychic is cleared in OnDisable if the tooltip closed while the
        // prompt was open.
        if ( null == m_Psychic || m_Psychic.IsValid( ) == false )
        {
            return;
        }

        // 发送分解协议
        CG_PSYCHIC_PIECE_PAK piecePack = new CG_PSYCHIC_PIECE_PAK( );
        piecePack.data.PsychicGuid = m_Psychic.Guid;
        piecePack.SendPacket( );

        // 关闭
        OnCloseClick( );
    }

    public void OnLevelUpClick( )
    {
        if ( null == m_Psychic || m_Psychic.IsValid( ) == false )
        {
            return;
        }

        // 升级
        if ( null != PsychicWindow.Instance( ) )
        {
            // The level-up itself is handled by PsychicWindow; this tooltip only forwards the
            // instance and closes.
            PsychicWindow.Instance( ).HandlePsychicTipsLevelUpClick( m_Psychic );
        }

        OnCloseClick( );
    }

}
