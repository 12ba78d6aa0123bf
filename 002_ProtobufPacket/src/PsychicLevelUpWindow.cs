/*
 * Drives the panel for levelling up one chosen Psychic. Show stores it, InitChoosePsychic fills
 * the current-level side from its attribute row, and UpdateLevelUpInfo fills the target-level side
 * from m_TargetDataId. That target defaults to the next level and can be changed through the list
 * built by OnTargetLevelClick. OnLevelUpClick sends a level-up packet when enough pieces are held;
 * otherwise it prices the shortfall in yuanbao from the shop and asks for confirmation before
 * sending with UseYuanBao set. HandlePsychicLevelUp refreshes the panel after success, and
 * OnDisable resets the shared state.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.Item;
using Games.Psychic;
using Games.GlobeDefine;
using Games.Table;

public class PsychicLevelUpWindow : MonoBehaviour 
{
    public UISprite m_PsychicPiecePic = null;
    public UILabel m_PsychicPieceLabel = null;
    public UILabel m_CostPieceLabel = null;

    public UILabel m_ChooseNameLabel = null;
    public UISprite m_ChooseIcon = null;
    public UISprite m_ChooseStagePic = null;        // 凝神星位
    public UILabel m_ChooseLevelLabel = null;
    public UILabel m_NextLevelLabel = null;

    public GameObject m_MaxLevel = null;
    public GameObject m_NextLevel = null;

    public List<UILabel> m_ChooseAttrLabel = null;
    public List<UILabel> m_NextAttrLabel = null;

    // 解封属性
    public UILabel m_UnlockAttrLabel = null;

    public GameObject m_LevelUpEff = null;

    public UIButton m_UnEquipBtn = null;

    // 等级列表
    public GameObject m_LevelList = null;
    public UIGrid m_LevelGrid = null;
    public UIScrollView m_LevelScroll = null;
    public GameObject m_LevelItem = null;

    /// <summary>
    /// The Psychic being shown; set by Show and cleared in OnDisable. Every handler returns early
    /// while it is null or invalid.
    /// </summary>
    private Psychic m_Psychic = null;

    /// <summary>
    /// Data id of the level aimed for; -1 means none chosen. InitChoosePsychic sets it to the next
    /// level unless at max, and HandlePsychicLevelItemClick overwrites it with a picked level.
    /// </summary>
    private int m_TargetDataId = -1;
    /// <summary>
    /// Yuanbao price computed in OnLevelUpClick, read once in BuyPsychicOK and reset to 0 there.
    /// </summary>
    private int m_BuyPsychicYuanBao = 0;

    /// <summary>
    /// Resets the per-show state so a later Show starts clean, then asks PsychicWindow, if it
    /// exists, to play its unlock effect.
    /// </summary>
    void OnDisable( )
    {
        m_Psychic = null;
        m_TargetDataId = -1;
        m_BuyPsychicYuanBao = 0;

        if ( null != PsychicWindow.Instance( ) )
        {
            PsychicWindow.Instance( ).HandlePlayUnlockEffect( );
        }
    }

    public void Show( Psychic psychic )
    {
        // A null or invalid Psychic returns before the window is activated, so the window stays in
        // whatever state it had.
        if ( null == psychic || psychic.IsValid( ) == false )
        {
            return;
        }

        gameObject.SetActive( true );
        m_LevelUpEff.SetActive( false );

        // A TotalSlot of -1 disables the unequip button; the same -1 test hides the stage icon in
        // InitChoosePsychic.
        m_UnEquipBtn.isEnabled = ( -1 != psychic.TotalSlot );

        m_Psychic = psychic;

        InitChoosePsychic( );
    }

    /// <summary>
    /// Rebuilds the whole panel from m_Psychic's current attribute row; it is called both by Show
    /// and after a successful level-up.
    /// </summary>
    public void InitChoosePsychic( )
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

        m_PsychicPiecePic.spriteName = PsychicTool.GetClassIcon( tabPsychicAttr.ClassID );
        // Shows how many pieces of this Psychic's ClassID the player holds, looked up by class
        // rather than by the individual Psychic.
        m_PsychicPieceLabel.text = StrDictionary.GetClientDictionaryString( "#{7227}",
            GameManager.PlayerDataPool.PlayerPsychic.GetPsychicPieceByClass( tabPsychicAttr.ClassID ) );

        m_ChooseNameLabel.text = tabPsychicAttr.Name;
        m_ChooseIcon.spriteName = tabPsychicAttr.EquipIcon;

        m_ChooseLevelLabel.text = StrDictionary.GetClientDictionaryString( "#{6815}", tabPsychicAttr.Level );

        if ( -1 == m_Psychic.TotalSlot )
        {
            m_ChooseStagePic.gameObject.SetActive( false );
        }
        else
        {
            m_ChooseStagePic.gameObject.SetActive( true );

            // The stage icon comes from the stage derived from TotalSlot; if no stage row exists,
            // the sprite keeps its previous name.
            int stageId = PsychicTool.GetStageIdByTotalSlot( m_Psychic.TotalSlot );
            Tab_PsychicStage tabPsychicStage = TableManager.GetPsychicStageByID( stageId, 0 );
            if ( null != tabPsychicStage )
            {
                m_ChooseStagePic.spriteName = tabPsychicStage.StageIcon;
            }
        }

        // The current attributes are filled before the unlock label, because
        // InitPsychicUnlockAttrLabel may hide the last label of m_ChooseAttrLabel that this call
        // just activated.
        InitPsychicAttrLabel( m_Psychic.DataId, m_ChooseAttrLabel );
        InitPsychicUnlockAttrLabel( );

        // 心法是否满级
        if ( -1 == tabPsychicAttr.NextPsychic )
        {
            // 满级
            m_MaxLevel.SetActive( true );
            m_NextLevel.SetActive( false );

            // At max level the whole next-level side, including the cost, is blanked instead of
            // being filled by UpdateLevelUpInfo.
            m_NextLevelLabel.text = string.Empty;

            for ( int idx = 0; idx < m_NextAttrLabel.Count; ++idx )
            {
                m_NextAttrLabel[idx].text = string.Empty;
            }

            m_CostPieceLabel.text = string.Empty;
        }
        else
        {
            m_MaxLevel.SetActive( false );
            m_NextLevel.SetActive( true );

            // The default target is one level above the current row; UpdateLevelUpInfo then shows
            // its cost and attributes.
            m_TargetDataId = tabPsychicAttr.NextPsychic;
            UpdateLevelUpInfo( );
        }
    }

    /// <summary>
    /// Either requests the level-up directly or, when pieces are short, opens a yuanbao purchase
    /// prompt whose OK leads through BuyPsychicOK to CostConfirmOK.
    /// </summary>
    public void OnLevelUpClick( )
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

        // 缺失的碎片数
        int needPiece = PsychicTool.GetLevelUpNeedPiece( m_Psychic.DataId, m_TargetDataId ) - m_Psychic.Exp;
        // needPiece is the pieces needed from the current level to the target minus the Exp stored
        // on the Psychic. Subtracting the pieces held of this class gives the shortfall. Example:
        // 50 needed, 10 Exp and 25 held gives 50 - 10 - 25 = 15 missing, so the purchase path is
        // taken.
        int nCostPiece = needPiece - GameManager.PlayerDataPool.PlayerPsychic.GetPsychicPieceByClass( tabPsychicAttr.ClassID );
        if ( nCostPiece > 0 )
        {
            int nCostValue = -1;
            int nPsychicExp = -1;
            // Takes the first yuanbao shop entry whose item has ClassID 2 and SubClassID 10, is
            // usable, and whose UseParamA names a level-1 Psychic of the same class. That
            // Psychic's BaseExp is what one purchased item counts for.
            foreach ( var itemSell in TableManager.GetYuanBaoShop( ) )
            {
                if ( null == itemSell.Value || itemSell.Value.Count <= 0 )
                {
                    continue;
                }
                Tab_CommonItem tabItem = TableManager.GetCommonItemByID( itemSell.Value[0].ItemId, 0 );
                if ( null == tabItem )
                {
                    continue;
                }
                if ( 2 != tabItem.ClassID || 10 != tabItem.SubClassID )
                {
                    continue;
                }

                Tab_UsableItem tabUsableItem = TableManager.GetUsableItemByID( tabItem.Id, 0 );
                if ( null == tabUsableItem )
                {
                    continue;
                }

                Tab_PsychicAttr tabItemPsychic = TableManager.GetPsychicAttrByID( tabUsableItem.UseParamA, 0 );
                if ( null == tabItemPsychic )
                {
                    continue;
                }

                if ( 1 != tabItemPsychic.Level )
                {
                    continue;
                }

                if ( tabItemPsychic.ClassID != tabPsychicAttr.ClassID )
                {
                    continue;
                }

                // OnSale equal to 1 selects the discount price instead of the list price.
                nCostValue = ( 1 == itemSell.Value[0].OnSale ) ? itemSell.Value[0].Discount : itemSell.Value[0].Price;
                nPsychicExp = tabItemPsychic.BaseExp;
                break;
            }

            // When no matching shop entry exists, nCostValue stays -1 and the click does nothing.
            if ( -1 != nCostValue )
            {
                // Buys whole items: the shortfall divided by pieces per item, rounded up, times
                // the unit price. Example: 15 missing, BaseExp 4 and price 20 give ceil(3.75) = 4
                // items, so 80 yuanbao.
                m_BuyPsychicYuanBao = Mathf.CeilToInt( ( float )nCostPiece / ( float )nPsychicExp ) * nCostValue;

                string strText = StrDictionary.GetClientDictionaryString( "#{7485}", m_BuyPsychicYuanBao );
                MessageBoxController.OpenOKCancelBox( strText, string.Empty, BuyPsychicOK, null, MessageBoxController.PASSWORD.INVALID );
            }
        }
        else
        {
            // Same call order as CostConfirmOK: WaitValueChange first, then the packet with the
            // current Guid and target.
            PowerUpLogic.WaitValueChange( );

            CG_PSYCHIC_LEVELUP_PAK levelPack = new CG_PSYCHIC_LEVELUP_PAK( );
            levelPack.data.PsychicGuid = m_Psychic.Guid;
            levelPack.data.TargetDataId = m_TargetDataId;
            levelPack.SendPacket( );
        }
    }

    /// <summary>
    /// OK handler of the price prompt. If the price exceeds the bound yuanbao balance, a second
    /// prompt (dictionary id 7487) appears and CostConfirmOK runs only on its OK; otherwise the
    /// request is sent at once. The stored price is cleared in both cases.
    /// </summary>
    void BuyPsychicOK( )
    {
        if ( m_BuyPsychicYuanBao > GameManager.PlayerDataPool.GetMoney_YuanBaoBind( ) )
        {
            MessageBoxController.OpenOKCancelBox( 7487, -1, CostConfirmOK, null, -1, -1, MessageBoxController.PASSWORD.INVALID );
        }
        else
        {
            CostConfirmOK( );
        }

        m_BuyPsychicYuanBao = 0;
    }

    /// <summary>
    /// Reads m_Psychic and m_TargetDataId when the prompt is confirmed, not when the price was
    /// computed, and sends the request with UseYuanBao set.
    /// </summary>
    void CostConfirmOK( )
    {
        PowerUpLogic.WaitValueChange( );

        CG_PSYCHIC_LEVELUP_PAK levelPack = new CG_PSYCHIC_LEVELUP_PAK( );
        levelPack.data.PsychicGuid = m_Psychic.Guid;
        levelPack.data.TargetDataId = m_TargetDataId;
        levelPack.data.UseYuanBao = true;
        levelPack.SendPacket( );
    }

    public void OnCloseClick( )
    {
        gameObject.SetActive( false );
    }

    /// <summary>
    /// 升级成功
    /// </summary>
    public void HandlePsychicLevelUp( )
    {
        // 刷新界面
        InitChoosePsychic( );

        // 升级特效
        m_LevelUpEff.SetActive( false );
        // Switching the effect off before on restarts it even when it is still active from an
        // earlier level-up.
        m_LevelUpEff.SetActive( true );

        // 升级音效
        GameManager.SoundManager.PlaySoundEffect( 642, 1.0f, null );
    }

    /// <summary>
    /// 卸下
    /// </summary>
    public void OnUnEquipClick( )
    {
        if ( null == m_Psychic || m_Psychic.IsValid( ) == false )
        {
            return;
        }

        // 发送卸下协议
        CG_PSYCHIC_UNEQUIP_PAK unequipPack = new CG_PSYCHIC_UNEQUIP_PAK( );
        // Only the Guid is sent, and the window closes right away without waiting for a reply.
        unequipPack.data.PsychicGuid = m_Psychic.Guid;
        unequipPack.SendPacket( );

        // 关闭
        OnCloseClick( );
    }

    /// <summary>
    /// Lists every level above the current one for choosing a target. The list object is activated
    /// before the checks, so without a valid Psychic it opens with its previous contents.
    /// </summary>
    public void OnTargetLevelClick( )
    {
        m_LevelList.SetActive( true );

        if ( null == m_Psychic || m_Psychic.IsValid( ) == false )
        {
            return;
        }

        Tab_PsychicAttr tabPsychicAttr = TableManager.GetPsychicAttrByID( m_Psychic.DataId, 0 );
        if ( null == tabPsychicAttr )
        {
            return;
        }

        // Old entries are removed first so that repeated opens do not accumulate items.
        Utils.CleanGrid( m_LevelGrid.gameObject );
        int nCount = 0;

        // Follows the NextPsychic chain from the current row, one item per later level. It stops
        // when a lookup returns null (the chain ends), when instantiation or the component lookup
        // fails, or after 100 items, which also bounds a chain that loops back.
        while ( true )
        {
            tabPsychicAttr = TableManager.GetPsychicAttrByID( tabPsychicAttr.NextPsychic, 0 );
            if ( null == tabPsychicAttr )
            {
                break;
            }

            // Each item is named after its level and initialised with its row id so that a click
            // reports that id back through HandlePsychicLevelItemClick.
            GameObject itemObj = AssetManager.InstantiateObjToParent( m_LevelItem, m_LevelGrid.transform, tabPsychicAttr.Level.ToString( ) );
            if ( null == itemObj )
            {
                break;
            }

            PsychicLevelItem levelItem = itemObj.GetComponent<PsychicLevelItem>( );
            if ( null == levelItem )
            {
                break;
            }

            levelItem.Init( tabPsychicAttr.Id, this );
            nCount++;

            if ( 100 == nCount )
            {
                break;
            }
        }

        // Repositioning after all items are added lays them out, and resetting the scroll view
        // starts the list at its beginning.
        m_LevelGrid.Reposition( );
        m_LevelScroll.ResetPosition( );
    }

    public void OnTargetLevelCloseClick( )
    {
        m_LevelList.SetActive( false );
    }

    /// <summary>
    /// Called by a PsychicLevelItem when a level is picked; it closes the list and retargets the
    /// cost and next-level display.
    /// </summary>
    public void HandlePsychicLevelItemClick( int dataid )
    {
        OnTargetLevelCloseClick( );

        m_TargetDataId = dataid;
        UpdateLevelUpInfo( );
    }

    public void UpdateLevelUpInfo( )
    {
        if ( null == m_Psychic || m_Psychic.IsValid( ) == false )
        {
            return;
        }

        Tab_PsychicAttr tabPsychicAttr = TableManager.GetPsychicAttrByID( m_TargetDataId, 0 );
        if ( null == tabPsychicAttr )
        {
            return;
        }

        // The cost shown is the pieces for the whole span minus stored Exp, without subtracting
        // pieces held; only OnLevelUpClick does that subtraction.
        m_CostPieceLabel.text = StrDictionary.GetClientDictionaryString( "#{7459}", PsychicTool.GetLevelUpNeedPiece( m_Psychic.DataId, m_TargetDataId ) - m_Psychic.Exp );
        m_NextLevelLabel.text = StrDictionary.GetClientDictionaryString( "#{6815}", tabPsychicAttr.Level );

        InitPsychicAttrLabel( m_TargetDataId, m_NextAttrLabel );
    }

    /// <summary>
    /// Fills attrLabel with the positive attributes of row dataid, placed according to the level-1
    /// row of the same ClassID and SubClassID. Attributes that are also positive at level 1 fill
    /// labels from the start and leave the last label free. Attributes that are zero at level 1 go
    /// into the last label.
    /// </summary>
    private void InitPsychicAttrLabel( int dataid, List<UILabel> attrLabel )
    {
        Tab_PsychicAttr tabPsychicAttr = TableManager.GetPsychicAttrByID( dataid , 0 );
        if ( null == tabPsychicAttr )
        {
            return;
        }

        int nLevelOneId = -1;
        // Linear scan for the level-1 row in which only the first row of each table entry is
        // checked and the first match wins. Without a match the method returns before hiding
        // anything, so the labels keep their old text.
        foreach ( var item in TableManager.GetPsychicAttr( ) )
        {
            if ( null == item.Value || item.Value.Count <= 0 )
            {
                continue;
            }
            Tab_PsychicAttr attr = item.Value[0];
            if ( null == attr )
            {
                continue;
            }

            if ( attr.ClassID == tabPsychicAttr.ClassID
                && attr.SubClassID == tabPsychicAttr.SubClassID
                && 1 == attr.Level )
            {
                nLevelOneId = attr.Id;
                break;
            }
        }

        if ( -1 == nLevelOneId )
        {
            return;
        }

        Tab_PsychicAttr tabLevelOneAttr = TableManager.GetPsychicAttrByID( nLevelOneId, 0 );
        if ( null == tabLevelOneAttr )
        {
            return;
        }

        // TYPE, atrr and oneAtrr are parallel arrays: index i in each refers to the same
        // attribute, so their orders must stay in step.
        COMBATATTRTYPE[] TYPE = new COMBATATTRTYPE[] 
        {
            COMBATATTRTYPE.MAXHP,
            COMBATATTRTYPE.MAXMP,
            COMBATATTRTYPE.ATTACK,
            COMBATATTRTYPE.DEFENSE,
            COMBATATTRTYPE.HIT,
            COMBATATTRTYPE.DODGE,
            COMBATATTRTYPE.CRITICAL,
            COMBATATTRTYPE.DECRITICAL,
            COMBATATTRTYPE.CRIDAMAGEADD,
            COMBATATTRTYPE.CRIDAMAGEDEC,
            COMBATATTRTYPE.DIZZYATTACK,
            COMBATATTRTYPE.CHARMATTACK,
            COMBATATTRTYPE.LETHARGYATTACK,
            COMBATATTRTYPE.HALTATTCAK,
            COMBATATTRTYPE.DIZZYDEF,
            COMBATATTRTYPE.CHARMDEF,
            COMBATATTRTYPE.LETHARGYDEF,
            COMBATATTRTYPE.HALTDEF,
            COMBATATTRTYPE.ALLDEBUFFATTACK,
            COMBATATTRTYPE.ALLDEBUFFDEF,
        };

        int[] atrr = new int[] 
        {
            tabPsychicAttr.MaxHP,
            tabPsychicAttr.MaxMP,
            tabPsychicAttr.Attack,
            tabPsychicAttr.Defense,
            tabPsychicAttr.Hit,
            tabPsychicAttr.Dodge,
            tabPsychicAttr.Critical,
            tabPsychicAttr.Decritical,
            tabPsychicAttr.CritDamageAdd,
            tabPsychicAttr.CritDamageDec,
            tabPsychicAttr.DizzyAttack,
            tabPsychicAttr.CharmAttack,
            tabPsychicAttr.LethargyAttack,
            tabPsychicAttr.HaltAttack,
            tabPsychicAttr.DizzyDef,
            tabPsychicAttr.CharmDef,
            tabPsychicAttr.LethargyDef,
            tabPsychicAttr.HaltDef,
            tabPsychicAttr.AllDebuffAtt,
            tabPsychicAttr.AllDebuffDef,
        };

        int[] oneAtrr = new int[] 
        {
            tabLevelOneAttr.MaxHP,
            tabLevelOneAttr.MaxMP,
            tabLevelOneAttr.Attack,
            tabLevelOneAttr.Defense,
            tabLevelOneAttr.Hit,
            tabLevelOneAttr.Dodge,
            tabLevelOneAttr.Critical,
            tabLevelOneAttr.Decritical,
            tabLevelOneAttr.CritDamageAdd,
            tabLevelOneAttr.CritDamageDec,
            tabLevelOneAttr.DizzyAttack,
            tabLevelOneAttr.CharmAttack,
            tabLevelOneAttr.LethargyAttack,
            tabLevelOneAttr.HaltAttack,
            tabLevelOneAttr.DizzyDef,
            tabLevelOneAttr.CharmDef,
            tabLevelOneAttr.LethargyDef,
            tabLevelOneAttr.HaltDef,
            tabLevelOneAttr.AllDebuffAtt,
            tabLevelOneAttr.AllDebuffDef,
        };

        // Every label is hidden first so that labels not written below stay hidden.
        for ( int idx = 0; idx < attrLabel.Count; ++idx )
        {
            attrLabel[idx].gameObject.SetActive( false );
        }

        int curIdx = 0;

        // Example with four labels: MaxHP, Attack and Hit, positive at both levels, take labels 0
        // to 2, and a fourth such attribute is dropped because label 3 is reserved. Dodge, zero at
        // level 1 but positive here, is written to label 3, and any later attribute of that kind
        // overwrites it.
        for ( int idx = 0; idx < TYPE.Length && idx < atrr.Length; ++idx )
        {
            if ( atrr[idx] <= 0 )
            {
                continue;
            }

            string addAttrInfo = GlobeVar.GetCombatAttrNameByType( ( int )TYPE[idx] );
            if ( oneAtrr[idx] > 0 )
            {
                if ( curIdx >= 0 && curIdx < attrLabel.Count - 1 )      // 留最后一个属性给解封属性显示
                {
                    attrLabel[curIdx].gameObject.SetActive( true );
                    attrLabel[curIdx].text = string.Format( "{0} +{1}", addAttrInfo, atrr[idx] );
                    curIdx++;
                }
            }
            else
            {
                attrLabel[attrLabel.Count - 1].gameObject.SetActive( true );
                attrLabel[attrLabel.Count - 1].text = string.Format( "{0} +{1}", addAttrInfo, atrr[idx] );
            }
        }
    }

    // 初始化心法等级的解封属性
    private void InitPsychicUnlockAttrLabel( )
    {
        // Shows one attribute the current row lacks but a later level gains, using the first level
        // returned by GetFinalAttrCount.
        if ( null == m_Psychic || m_Psychic.IsValid( ) == false )
        {
            return;
        }

        Tab_PsychicAttr tabPsychicAttr = TableManager.GetPsychicAttrByID( m_Psychic.DataId, 0 );
        if ( null == tabPsychicAttr )
        {
            return;
        }

        COMBATATTRTYPE[] TYPE = new COMBATATTRTYPE[] 
        {
            COMBATATTRTYPE.MAXHP,
            COMBATATTRTYPE.MAXMP,
            COMBATATTRTYPE.ATTACK,
            COMBATATTRTYPE.DEFENSE,
            COMBATATTRTYPE.HIT,
            COMBATATTRTYPE.DODGE,
            COMBATATTRTYPE.CRITICAL,
            COMBATATTRTYPE.DECRITICAL,
            COMBATATTRTYPE.CRIDAMAGEADD,
            COMBATATTRTYPE.CRIDAMAGEDEC,
            COMBATATTRTYPE.DIZZYATTACK,
            COMBATATTRTYPE.CHARMATTACK,
            COMBATATTRTYPE.LETHARGYATTACK,
            COMBATATTRTYPE.HALTATTCAK,
            COMBATATTRTYPE.DIZZYDEF,
            COMBATATTRTYPE.CHARMDEF,
            COMBATATTRTYPE.LETHARGYDEF,
            COMBATATTRTYPE.HALTDEF,
            COMBATATTRTYPE.ALLDEBUFFATTACK,
            COMBATATTRTYPE.ALLDEBUFFDEF,
        };

        int[] atrr = new int[] 
        {
            tabPsychicAttr.MaxHP,
            tabPsychicAttr.MaxMP,
            tabPsychicAttr.Attack,
            tabPsychicAttr.Defense,
            tabPsychicAttr.Hit,
            tabPsychicAttr.Dodge,
            tabPsychicAttr.Critical,
            tabPsychicAttr.Decritical,
            tabPsychicAttr.CritDamageAdd,
            tabPsychicAttr.CritDamageDec,
            tabPsychicAttr.DizzyAttack,
            tabPsychicAttr.CharmAttack,
            tabPsychicAttr.LethargyAttack,
            tabPsychicAttr.HaltAttack,
            tabPsychicAttr.DizzyDef,
            tabPsychicAttr.CharmDef,
            tabPsychicAttr.LethargyDef,
            tabPsychicAttr.HaltDef,
            tabPsychicAttr.AllDebuffAtt,
            tabPsychicAttr.AllDebuffDef,
        };

        // The unlock label starts hidden and is shown only if such an attribute is found; it then
        // takes the place of the last label in both attribute lists.
        m_UnlockAttrLabel.gameObject.SetActive( false );

        List<int> psychicLevelList = new List<int>();
        // GetFinalAttrCount fills psychicLevelList through ref. Only its first entry is used:
        // together with the current data id it is passed to GetPsychicLevelDataId to get the row
        // compared against.
        PsychicTool.GetFinalAttrCount( m_Psychic.DataId, ref psychicLevelList );
        if ( psychicLevelList.Count >= 1 )
        {
            int nLevelOneId = PsychicTool.GetPsychicLevelDataId( m_Psychic.DataId, psychicLevelList[0] );
            Tab_PsychicAttr tabLevelOneAttr = TableManager.GetPsychicAttrByID( nLevelOneId, 0 );
            if ( null != tabLevelOneAttr )
            {
                int[] oneAtrr = new int[] 
                {
                    tabLevelOneAttr.MaxHP,
                    tabLevelOneAttr.MaxMP,
                    tabLevelOneAttr.Attack,
                    tabLevelOneAttr.Defense,
                    tabLevelOneAttr.Hit,
                    tabLevelOneAttr.Dodge,
                    tabLevelOneAttr.Critical,
                    tabLevelOneAttr.Decritical,
                    tabLevelOneAttr.CritDamageAdd,
                    tabLevelOneAttr.CritDamageDec,
                    tabLevelOneAttr.DizzyAttack,
                    tabLevelOneAttr.CharmAttack,
                    tabLevelOneAttr.LethargyAttack,
                    tabLevelOneAttr.HaltAttack,
                    tabLevelOneAttr.DizzyDef,
                    tabLevelOneAttr.CharmDef,
                    tabLevelOneAttr.LethargyDef,
                    tabLevelOneAttr.HaltDef,
                    tabLevelOneAttr.AllDebuffAtt,
                    tabLevelOneAttr.AllDebuffDef,
                };

                for ( int idx = 0; idx < TYPE.Length && idx < oneAtrr.Length; ++idx )
                {
                    // An attribute qualifies when it is zero or less in the current row but
                    // positive in the compared row. The loop breaks after the first one in TYPE
                    // order, so at most one is shown.
                    if ( oneAtrr[idx] > 0 && atrr[idx] <= 0 )
                    {
                        m_UnlockAttrLabel.gameObject.SetActive( true );
                        m_ChooseAttrLabel[m_ChooseAttrLabel.Count - 1].gameObject.SetActive( false );
                        m_NextAttrLabel[m_NextAttrLabel.Count - 1].gameObject.SetActive( false );

                        string addAttrInfo = string.Format( "{0} +{1}", GlobeVar.GetCombatAttrNameByType( ( int )TYPE[idx] ), oneAtrr[idx] );
                        string strInfo = StrDictionary.GetClientDictionaryString( "#{7344}", psychicLevelList[0] );

                        // The attribute text and the level text from dictionary id 7344 are joined
                        // and wrapped in NGUI colour markup.
                        m_UnlockAttrLabel.text = "[c][7B7B7B]" + addAttrInfo + strInfo + "[/c]";

                        break;
                    }
                }
            }
        }

    }
}
