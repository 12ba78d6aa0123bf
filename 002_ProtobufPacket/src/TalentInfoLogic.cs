/*
 * Drives the talent panel: the player picks one of three series, pages through five layers of
 * talent nodes with a drag-page controller, and selects a node to open an add-point panel. From
 * that panel, or from the window's own buttons, the player sends level-up, reset or recommended
 * level-up requests to the server as packets. ChangeSeries rebuilds each layer's list of level-0
 * head nodes from the level-up table, keeping only those that match the main player's profession,
 * the chosen series and a layer in 1..5, and then moves the pager to the current layer. Selection
 * flows through the CurSelectItem setter, which highlights the item and calls ShowAddPointView to
 * fill the requirement labels from the player data pool; CancelSeleItem and the layer-change
 * handlers undo it. Layer and series are 1-based everywhere, while arrays and page indices are
 * 0-based, so most code converts with a minus one and a range check.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class TalentInfoLogic : UIControllerBase<TalentInfoLogic>
{

	/// <summary>
	/// Sizes for the fixed UI arrays: three series per profession and five layers, so page indices
	/// run from 0 to MAXLAYER - 1.
	/// </summary>
	public enum TALENTLOGICDEF
	{
		MAXSERIES = 3,
		MAXLAYER = 5,
	}

    /// <summary>
    /// Item data id that is counted in the backpack to decide whether a paid reset is possible, and
    /// used to build the shop search word when the player has none.
    /// </summary>
    private const int WASHITEMDATAID = 1502;

    public UILabel m_OpenLabel;

    public UILabel m_InfoLabel;

    public GameObject m_lockGameObj;

    public GameObject m_TipsGameObj;

    public GameObject m_ChangeLayerGameObj;

    public GameObject m_LayerViewUpArrow;

    public GameObject m_LayerViewDownArrow;

    public UILabel m_AddPointLabel;

    public UILabel m_RemainPointLabel;

    public UILabel m_LayerInfoLabel;

    /// <summary>
    /// Per-series widgets are indexed by series minus one; each array is sized MAXSERIES and its
    /// elements are assigned in the inspector.
    /// </summary>
    public UISprite[] m_SeriesSpr = new UISprite[(int)TALENTLOGICDEF.MAXSERIES];

    public UILabel[] m_SeriesName = new UILabel[(int)TALENTLOGICDEF.MAXSERIES];

    public UISprite[] m_TipsSeriesSpr = new UISprite[(int)TALENTLOGICDEF.MAXSERIES];

    public UILabel[] m_TipsSeriesName = new UILabel[(int)TALENTLOGICDEF.MAXSERIES];

    public UILabel[] m_TipsSeriesDec = new UILabel[(int)TALENTLOGICDEF.MAXSERIES];

    public GameObject[] m_SeriesSelBak = new GameObject[(int)TALENTLOGICDEF.MAXSERIES];

    /// <summary>
    /// Current layer, 1-based; it stays -1 until ChangeSeries or OnMoveOver first sets it, and
    /// every array lookup guards the index m_nCurLayer - 1 against the range 0..MAXLAYER-1.
    /// </summary>
    private int m_nCurLayer = -1;

    public int CurLayer
    {
        get { return m_nCurLayer; }
    }

    /// <summary>
    /// Current series, 1-based; it starts at -1, which ChangeSeries clamps to 1 the first time
    /// OnEnable runs.
    /// </summary>
    private int m_nCurSeries = -1;

    public int CurSeries
    {
        get { return m_nCurSeries; }
    }

	TalentItemLogic m_CurSelectItem = null;

	public TalentItemLogic CurSelectItem
	{
		get { return m_CurSelectItem; }
		// Moves the highlight from the old item to the new one and opens or refreshes the
		// add-point panel. Assigning null only removes the highlight and leaves the panel as it
		// is; CancelSeleItem writes the field directly to close the panel instead.
		set
		{
			if ( m_CurSelectItem != null )
			{
				m_CurSelectItem.ShowSelectHight( false );
			}

			m_CurSelectItem = value;

			if ( m_CurSelectItem != null )
			{
				m_CurSelectItem.ShowSelectHight( true );

				ShowAddPointView();
			}
		}
	}

	public GameObject m_AddPointRoot;

	public UILabel m_curTalentDecLable;

	public UILabel m_NextTalentDecLable;

	public UILabel m_NextTalentLevLable;

	public UILabel m_NeedTalentLabel;

	public UILabel m_NeedPointLable;

	public UILabel m_TalentOtherNeedLable;

	public UILabel m_TalentInstantName;

	public GameObject m_TalentNeedGameObj;

	public GameObject m_nextTalentDecBt;

	public UILabel m_curTalentLevLable;

	public UILabel m_TalentDecBtLable;

	public UIButton m_LevUpBt;

	public UIButton m_WashBt;

	public GameObject m_LeftArrow;

	public GameObject m_RightArrow;

	public DragPageController m_PageController;

	public UILabel m_FreeTimeLabel;

	public UIAtlas m_SkillIconAtlas;

	public UIAtlas m_TianShuAltas;

	/// <summary>
	/// One flag per layer; ChangeLayerInfo keeps only the flag at index m_nCurLayer - 1 active.
	/// </summary>
	public GameObject[] m_LayerFlagGameObj = new GameObject[(int)TALENTLOGICDEF.MAXLAYER];

	public TalentShowLayerLogic[] m_TalentShowLayerLogic = new TalentShowLayerLogic[(int)TALENTLOGICDEF.MAXLAYER];
	// Use this for initialization
	void Awake()
	{
		// Registers the singleton and sets the starting UI: the add-point panel and the layer
		// picker are hidden, and the down arrow is shown.
		SetInstance( this );
		m_AddPointRoot.SetActive( false );
		m_ChangeLayerGameObj.SetActive( false );
		m_LayerViewUpArrow.SetActive( false );
		m_LayerViewDownArrow.SetActive( true );
		// Pages are added in layer order and tagged Layer = i + 1, so page index i always shows
		// layer i + 1. MoveToPage(m_nCurLayer - 1) and OnMoveOver both rely on this mapping.
		for ( int i = 0; i < (int)TALENTLOGICDEF.MAXLAYER; ++i )
		{
		    m_PageController.AddPageItem( m_TalentShowLayerLogic[i].gameObject.transform );
			m_TalentShowLayerLogic[i].Layer = i + 1;
		}

        // The pager reports drags through these callbacks: OnMoveStart closes the add-point panel,
        // and OnMoveOver adopts the layer of the page it landed on.
        m_PageController.delOnMoveOver = new DragPageController.OnMoveOver(OnMoveOver);

		m_PageController.delOnMoveStart = new DragPageController.OnMoveStart(OnMoveStart);
	}

	void OnMoveStart( GameObject curPage )
	{
		// Acts only when the add-point panel is open. The open panel had shifted the layer with
		// PlayTweenPosition, so the layer is snapped back to the origin before the page slides
		// away.
		if ( m_AddPointRoot.activeSelf )
		{
			// 把 add 显示取消
			CancelSeleItem();

			// 回归原始的Layer位置
			int nCurLayerIndex = m_nCurLayer - 1;
			if ( nCurLayerIndex >= 0 && nCurLayerIndex < (int)TALENTLOGICDEF.MAXLAYER )
			{
				m_TalentShowLayerLogic[nCurLayerIndex].gameObject.transform.localPosition = Vector3.zero;
			}
		}
	}

	/// <summary>
	/// Each series sprite's red channel flags whether the player has points in that series: it is 1
	/// when GetHavePointBySerese returns more than 0, else 0. Green and blue are kept, and the
	/// three-argument Color constructor sets alpha to 1.
	/// </summary>
	public void UpdateSeriesSpriColor()
	{					
		for ( int i = 0; i < (int)TALENTLOGICDEF.MAXSERIES; ++i )
		{
			if ( GetHavePointBySerese( i + 1 ) > 0 )
			{
				m_SeriesSpr[i].color = new Color( 1.0f, m_SeriesSpr[i].color.g, m_SeriesSpr[i].color.b );
			}
			else
			{
				m_SeriesSpr[i].color = new Color( 0.0f, m_SeriesSpr[i].color.g, m_SeriesSpr[i].color.b );
			}			
		}
	}

	// 滑动页面完毕
	void OnMoveOver( GameObject curPage )
	{
		// A drop that lands on nothing, or on an object without a layer component, leaves the
		// current layer unchanged.
		if ( curPage == null )
		{
		   return ;
		}

		TalentShowLayerLogic showLayer = curPage.GetComponent<TalentShowLayerLogic>();
		if ( showLayer == null )
		{
			return;
		}

		m_nCurLayer = showLayer.Layer;

		// The header labels are updated first, then only the newly shown layer's nodes are
		// redrawn.
		ChangeLayerInfo();

		UpdateCurLayerShow();
	}

	void ChangeLayerInfo()
	{
		// The layer name lookup returns an empty string when the layer is outside 1..5.
		m_LayerInfoLabel.text = GetTalentLayerName( m_nCurLayer );

		// The arrows hide at the ends: at layer 5 only the left arrow shows, and at layer 1 only
		// the right arrow shows.
		m_RightArrow.SetActive( m_nCurLayer < (int)TALENTLOGICDEF.MAXLAYER );

		m_LeftArrow.SetActive( m_nCurLayer > 1 );

		for ( int i = 0; i < (int)TALENTLOGICDEF.MAXLAYER; ++i )
		{
			m_LayerFlagGameObj[i].SetActive( i == m_nCurLayer - 1 );
		}

		UpdateTopTipsInfo();
	}

	void OnEnable()
	{
		// Nothing is drawn until a main player exists, because profession, level and talent state
		// are read from it.
		if ( ObjManager.MainPlayer == null )
		{
			return;
		}

		// Reopening the window closes a panel that was left open and snaps the layer back to its
		// position.
		if ( m_AddPointRoot.activeSelf )
		{
		  // 把 add 显示取消
		  CancelSeleItem();

		  // 回归原始的Layer位置
          int nCurLayerIndex = m_nCurLayer - 1;
		  if ( nCurLayerIndex >= 0 && nCurLayerIndex < (int)TALENTLOGICDEF.MAXLAYER )
		  {
			m_TalentShowLayerLogic[nCurLayerIndex].gameObject.transform.localPosition = Vector3.zero;
		  }
		}

		// The profession id indexes the 4x3 lookup tables below; ids outside 0..3 give empty
		// sprite names and texts.
		int nProfessId = ObjManager.MainPlayer.Profession;

		UpdateAddPoint();

		UpdateRemainPoint();

		for ( int i = 0; i < (int)TALENTLOGICDEF.MAXSERIES; ++i )
		{
			m_SeriesSpr[i].spriteName = GetTalentSeriesSpriteName( nProfessId, i + 1 );

			m_TipsSeriesSpr[i].spriteName = GetTalentSeriesSpriteName( nProfessId, i + 1 );

			m_SeriesName[i].text = GetTalentSeriesName( nProfessId, i + 1 );

			m_TipsSeriesName[i].text = GetTalentSeriesName( nProfessId, i + 1 );

			m_TipsSeriesDec[i].text = GetTalentSeriesDec_01( nProfessId, i + 1 );
		}

		UpdateSeriesSpriColor();

		// Passing the current series keeps the current layer once a series is set. On the first
		// open, -1 is clamped to series 1 and layer 1.
		ChangeSeries( m_nCurSeries );

		UpdateFreeTimeInfo();

		// Opening the window clears the pool's red-dot flag.
		if ( GameManager.PlayerDataPool != null )
		{
			if ( GameManager.PlayerDataPool.NeedShowTalentRedDot == true )
			{
				GameManager.PlayerDataPool.NeedShowTalentRedDot = false;
			}
		}
	}

	public void ChangeSeries( int nSeries )
	{	
		// Switching to a different series always starts at layer 1; selecting the same series
		// again keeps the layer.
		if ( m_nCurSeries != nSeries )
		{
			m_nCurLayer = 1;
		}

		m_nCurSeries = nSeries;

		// Any value below 1, such as the initial -1, falls back to series 1 and layer 1.
		if ( m_nCurSeries < 1 )
		{
			m_nCurSeries = 1;
			m_nCurLayer = 1;
		}

		for ( int i = 0; i < (int)TALENTLOGICDEF.MAXSERIES; ++i )
		{
			m_SeriesSelBak[i].SetActive( i == m_nCurSeries - 1 );
		}

		// Every layer's id list is cleared before the rebuild so that entries from the previous
		// series do not remain.
		for ( int i = 0; i < m_TalentShowLayerLogic.Length; ++i )
		{
			m_TalentShowLayerLogic[i].TalentExIdList.Clear();
		}

		Dictionary< int, List<Tab_TalentLevelUp> > allTalentUpLink
			   = TableManager.GetTalentLevelUp();

		// Each level-up chain adds at most one node, the TalentEx of its first entry. It is kept
		// only when that row is level 0 and its base row matches the player's profession, the
		// current series and a layer in 1..5. Example: a chain whose head base row has series 2
		// and layer 3 adds its id to index 2, but only while series 2 is shown.
		foreach ( KeyValuePair< int, List<Tab_TalentLevelUp> > pair in allTalentUpLink )
		{
			// 先取出头节点，这里的头节点一定是等级为0（也就是没点亮的节点过来取的）

			if ( pair.Value == null )
			{
			   continue;
			}

            // The first entry's Id is used as a TalentEx id; ShowAddPointView likewise looks up
            // both tables with the same id.
            Tab_TalentEx firstTalentEx = TableManager.GetTalentExByID( pair.Value[0].Id, 0 );
			if ( firstTalentEx == null )
			{
				continue;
			}

			if ( firstTalentEx.TalentLev != 0 )
			{
				continue;
			}

			Tab_TalentBase firstTalentBase = TableManager.GetTalentBaseByID( firstTalentEx.TalentBaseId, 0 );
            if (firstTalentBase == null)
			{
				continue;
			}

			if ( ObjManager.MainPlayer != null
				 && firstTalentBase.ProfessionId == ObjManager.MainPlayer.Profession
				 && firstTalentBase.TalentSeries == m_nCurSeries
				 && firstTalentBase.TalentLayer - 1 >= 0
			     && firstTalentBase.TalentLayer - 1 < (int)TALENTLOGICDEF.MAXLAYER
				)
			{
				m_TalentShowLayerLogic[firstTalentBase.TalentLayer - 1].TalentExIdList.Add( firstTalentEx.Id );
			}
		}

		// All five layers are redrawn, not only the current one, because every list was rebuilt.
		for ( int i = 0; i < m_TalentShowLayerLogic.Length; ++i )
		{
			m_TalentShowLayerLogic[i].UpdateLayerShow();
		}

		// 更新Layer
		m_PageController.MoveToPage( m_nCurLayer - 1 );

	    ChangeLayerInfo();

		 // 更新layer上的点数	
		UpdateAddPoint();
	}

	public void UpdateAddPoint()
	{
		// Shows the total of the talent levels owned in the current series.
		m_AddPointLabel.text = StrDictionary.GetClientDictionaryString("#{4073}", GetHavePointBySerese( m_nCurSeries ) );
	}

	public void UpdateRemainPoint()
	{
		// Shows the unspent talent points from the data pool.
		m_RemainPointLabel.text = StrDictionary.GetClientDictionaryString( "#{4074}", GameManager.PlayerDataPool.TalentRemainPoint );	
	}

	public void UpdateCurLayerShow()
	{
		int nCurLayerIndex = m_nCurLayer - 1;
		if ( nCurLayerIndex >= 0 && nCurLayerIndex < (int)TALENTLOGICDEF.MAXLAYER )
		{
			m_TalentShowLayerLogic[nCurLayerIndex].UpdateLayerShow();
		}
	}

	public void UpdateTopTipsInfo()
	{
		// A layer above the unlocked TalentLayer shows the lock and an opening-condition text in
		// place of the info label. Example: with TalentLayer 2, viewing layer 3 shows the lock,
		// while viewing layer 2 does not.
		if ( m_nCurLayer > GameManager.PlayerDataPool.TalentLayer )
		{
			switch ( m_nCurLayer )
			{
			    // Layers 1 to 4 share one text formatted with 65; layer 5 picks its text by the
			    // game config's m_bOpenSamsara flag.
			    case 1:
				case 2:
				case 3:
				case 4:
					{
						m_OpenLabel.text = StrDictionary.GetClientDictionaryString( "#{4055}", 65 );
					}
					break;
				case 5:
					{
						if (!GlobeVar._GameConfig.m_bOpenSamsara)
						{
							m_OpenLabel.text = StrDictionary.GetClientDictionaryString("#{5156}");
						}
						else
						{
							m_OpenLabel.text = StrDictionary.GetClientDictionaryString("#{4056}");
						}
						
					}
					break;
			}

			m_InfoLabel.gameObject.SetActive( false );
			m_lockGameObj.SetActive( true );
			m_OpenLabel.gameObject.SetActive( true );
		}
		else
		{
			m_lockGameObj.SetActive( false );
			m_OpenLabel.gameObject.SetActive( false );
            if (ObjManager.MainPlayer != null)
			{
				// On an unlocked layer the info label shows only while the player's level is below
				// 110.
				m_InfoLabel.gameObject.SetActive(ObjManager.MainPlayer.Level < 110);
			}
		}		
	}

	// 显示归属点界面
	public void ShowAddPointView()
	{		
		// Filling the panel needs both the player and the data pool; without either, the panel is
		// neither filled nor opened.
		if ( ObjManager.MainPlayer == null )
		{
			return;
		}

		if ( GameManager.PlayerDataPool == null )
		{
			return;
		}

		if ( CurSelectItem != null 
			 && CurSelectItem.TalentBaseTab != null
			 && CurSelectItem.TalentExTab != null
			)
		{
			m_TalentInstantName.text = CurSelectItem.TalentBaseTab.Name;

			// A level-0 node shows no current-level text.
			if ( CurSelectItem.TalentExTab.TalentLev > 0 )
			{
				m_curTalentLevLable.text = StrDictionary.GetClientDictionaryString( "#{2232}", CurSelectItem.TalentExTab.TalentLev );
			}
			else
			{
                m_curTalentLevLable.text = string.Empty;
			}

			// The table descriptions use "#r", which is replaced with a newline for the label.
			m_curTalentDecLable.text = CurSelectItem.TalentExTab.TalentDesc.Replace( "#r", "\n" );

			// Each new selection starts on the current-level pane; ClickNextTalentDec switches
			// between the panes.
			m_NextTalentDecLable.gameObject.SetActive( false );
			m_NextTalentLevLable.gameObject.SetActive( false );

			m_curTalentDecLable.gameObject.SetActive( true );
			m_curTalentLevLable.gameObject.SetActive( true );

			// The selected TalentEx id keys this level-up row, and the row's NextTalentId gives
			// the next level's TalentEx.
			Tab_TalentLevelUp curTalentLevUp = TableManager.GetTalentLevelUpByID( CurSelectItem.TalentExTab.Id, 0 );
			if ( curTalentLevUp != null )
			{
				Tab_TalentEx nextTalentEx = TableManager.GetTalentExByID( curTalentLevUp.NextTalentId, 0 );
				if ( nextTalentEx != null )
				{
					m_NextTalentDecLable.text = nextTalentEx.TalentDesc.Replace( "#r", "\n" );
					m_NextTalentLevLable.text = StrDictionary.GetClientDictionaryString( "#{2232}", nextTalentEx.TalentLev );

					m_TalentDecBtLable.text = StrDictionary.GetClientDictionaryString( "#{933}" );

					// The toggle to view the next level is offered only once the talent has at
					// least one level.
					if ( CurSelectItem.TalentExTab.TalentLev > 0 )
					{
						m_nextTalentDecBt.SetActive( true );
					}
					else
					{
						m_nextTalentDecBt.SetActive( false );
					}

					// 显示依赖关系
					Tab_TalentLevelUp nextTalentLevUp = TableManager.GetTalentLevelUpByID( curTalentLevUp.NextTalentId, 0);
					if ( nextTalentLevUp != null )
					{
						// bCanLevelUp records whether every checked requirement is met. It only
						// decides whether the no-points message below is shown; it does not set
						// the level-up button.
						bool bCanLevelUp = true;
						// 填充不能点亮此天书的原因
						if ( CurSelectItem.TalentBaseTab.TalentLayer > GameManager.PlayerDataPool.TalentLayer )
						{
							m_TalentOtherNeedLable.text = "[e30707]" + StrDictionary.GetClientDictionaryString("#{4118}");
							m_TalentOtherNeedLable.gameObject.SetActive(true);
							m_TalentNeedGameObj.SetActive(false);
							bCanLevelUp = false;
						}
						else
						{
							m_TalentOtherNeedLable.gameObject.SetActive( false );
							m_TalentNeedGameObj.SetActive( true );

							// 需要前置依赖
							if ( nextTalentLevUp.NeedTalentExId > 0 )
							{
								Tab_TalentEx needTalentEx = TableManager.GetTalentExByID( nextTalentLevUp.NeedTalentExId, 0 );
								if ( needTalentEx != null )
								{
									Tab_TalentBase needTalentBase = TableManager.GetTalentBaseByID( needTalentEx.TalentBaseId, 0 );
									if ( needTalentBase != null )
									{
										bool bHaveNeedTB = false;
										for ( int i = 0; i < GameManager.PlayerDataPool.TalentIdList.Count; ++i )
										{
											Tab_TalentEx checkTabEx = TableManager.GetTalentExByID( GameManager.PlayerDataPool.TalentIdList[i], 0 );
											if ( checkTabEx != null )
											{
												if ( checkTabEx.TalentBaseId == needTalentEx.TalentBaseId
													 && checkTabEx.TalentLev >= needTalentEx.TalentLev
													)
												{
													bHaveNeedTB = true;
												    break;
												}
											}
										}

										if ( !bHaveNeedTB )
										{
											// The two color prefixes mark the same requirement
											// text as unmet here or met below.
											m_NeedTalentLabel.text = "[e30707]" + StrDictionary.GetClientDictionaryString("#{4430}", needTalentBase.Name, needTalentEx.TalentLev);
											bCanLevelUp = false;
										}
										else
										{
											m_NeedTalentLabel.text = "[6d3d27]" + StrDictionary.GetClientDictionaryString("#{4430}", needTalentBase.Name, needTalentEx.TalentLev);
										}
										m_NeedTalentLabel.gameObject.SetActive( true );
									}
								}
							}
							else
							{
								m_NeedTalentLabel.gameObject.SetActive( false );
							}

							// 需要前置归属
							int nNeedPoint = nextTalentLevUp.NeedMinAddPoint;

							int nPoint = GetHavePointBySerese( m_nCurSeries );
							if ( nNeedPoint > 0 )
							{
								if ( nNeedPoint > nPoint )
								{
									m_NeedPointLable.text = "[e30707]" + GetTalentPointNeedDec( ObjManager.MainPlayer.Profession, m_nCurSeries, nNeedPoint );
									bCanLevelUp = false;
								}
								else
								{
									m_NeedPointLable.text = "[6d3d27]" + GetTalentPointNeedDec( ObjManager.MainPlayer.Profession, m_nCurSeries, nNeedPoint );
								}
								m_NeedPointLable.gameObject.SetActive( true );
							}
							else
							{
								m_NeedPointLable.gameObject.SetActive( false );
							}
						}

						// When all requirements are met but no points remain, the requirement
						// group is replaced by a no-points message.
						if ( GameManager.PlayerDataPool.TalentRemainPoint <= 0
							&& bCanLevelUp
							)
						{
							m_TalentOtherNeedLable.text = "[e30707]" + StrDictionary.GetClientDictionaryString( "#{4145}" );
							m_TalentOtherNeedLable.gameObject.SetActive( true );
							m_TalentNeedGameObj.SetActive( false );
						}

						// 检查冲突

						if ( nextTalentLevUp.MutexId != -1 )
						{
							for ( int i = 0; i < GameManager.PlayerDataPool.TalentIdList.Count; ++i )
							{
								int nTalentId = GameManager.PlayerDataPool.TalentIdList[i];
								// Entries of -1 in the talent list are skipped.
								if ( nTalentId == -1 )
								{
								   continue;
								}

								Tab_TalentLevelUp checkLevUpTab = TableManager.GetTalentLevelUpByID( nTalentId, 0 );

								Tab_TalentEx checkTalentEx = TableManager.GetTalentExByID( nTalentId, 0 );
								
								if ( checkTalentEx != null
									 && checkTalentEx.TalentBaseId != nextTalentEx.TalentBaseId
									 && checkLevUpTab != null
									 && checkLevUpTab.MutexId != -1
									 && checkLevUpTab.MutexId == nextTalentLevUp.MutexId
									)
								{ 
									// 冲突了
									m_TalentOtherNeedLable.text = "[e30707]" + StrDictionary.GetClientDictionaryString( "#{7460}" );
									m_TalentOtherNeedLable.gameObject.SetActive( true );
									m_TalentNeedGameObj.SetActive( false );
									break;
								}


							}
						}
					}
					
					
				}
				else
				{
				  // Without a next level there are no requirements to show, so a single dictionary
				  // text replaces the group and the next-level toggle is hidden.
				  m_TalentOtherNeedLable.text = StrDictionary.GetClientDictionaryString("#{1016}");
				  m_TalentNeedGameObj.SetActive( false );
				  m_TalentOtherNeedLable.gameObject.SetActive( true );
				  m_nextTalentDecBt.SetActive( false );				 
				}

			}
		}

		// 是否可以学习现在点击的天赋
		m_LevUpBt.isEnabled = CurSelectItem.m_CanLevGameObj.activeSelf;

		// Only the first open tweens the layer and shows the panel; later selections made while it
		// is open just refresh the labels.
		if ( !m_AddPointRoot.activeSelf )
		{
			// 先获取在原始位置上加上这一点，获得 pageitem 的differPos
			int nCurLayerIndex = m_nCurLayer - 1;
			if ( nCurLayerIndex >= 0 && nCurLayerIndex < (int)TALENTLOGICDEF.MAXLAYER )
			{
				m_TalentShowLayerLogic[nCurLayerIndex].PlayTweenPosition();
			}

			m_AddPointRoot.SetActive( true );
		}
	}

	public void UpdateFreeTimeInfo()
	{
		if ( ObjManager.MainPlayer != null )
		{
			// The free resets left are the maximum minus the used count. Example: with a maximum
			// of 3 and 1 used, the label shows "2/3"; a maximum of 0 or less hides the label.
			int nCurTalentWashFreeMaxTime = PlayerCommonData.GetCommonData( COMMONDATA.CD_MAXTALENTFREEWASHTIME );
			if ( nCurTalentWashFreeMaxTime > 0 )
			{
				m_FreeTimeLabel.text = ( nCurTalentWashFreeMaxTime - PlayerCommonData.GetCommonData( COMMONDATA.CD_TALENTFREEWASHTIME ) ) + "/" + nCurTalentWashFreeMaxTime;
				m_FreeTimeLabel.gameObject.SetActive( true );
			}
			else
			{
				m_FreeTimeLabel.gameObject.SetActive( false );
			}
		}
	}

	// 点击清除天书按钮
    public void ClickWaskTalentBt()
    {
		if ( GameManager.PlayerDataPool != null
			 && ObjManager.MainPlayer != null			
			)
		{
			// There is nothing to reset while no points have been added.
			if ( GameManager.PlayerDataPool.TalentAddPoint <= 0 )
			{
				Utils.CentreNotice( "#{4149}" );
				return;
			}

			string szTempString = StrDictionary.GetClientDictionaryString( "#{4148}" );

			int nCurTalentWashFreeMaxTime = PlayerCommonData.GetCommonData( COMMONDATA.CD_MAXTALENTFREEWASHTIME );

			// A free reset applies while the used count is below the maximum, and its confirmation
			// uses a different text.
			if ( nCurTalentWashFreeMaxTime > 0
				 && nCurTalentWashFreeMaxTime > PlayerCommonData.GetCommonData( COMMONDATA.CD_TALENTFREEWASHTIME ) )
			{
				szTempString = StrDictionary.GetClientDictionaryString( "#{5087}" );
			}
			else
			{
				// Otherwise the reset needs an item of WASHITEMDATAID. With none in the backpack,
				// the player is offered the shop instead and no reset request is sent.
				int nUnBandCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId( TalentInfoLogic.WASHITEMDATAID );
				if ( nUnBandCount <= 0 )
				{
					MessageBoxController.OpenOKCancelBox( StrDictionary.GetClientDictionaryString( "#{1362}" ),
					string.Empty,
					OnClickSureToBuyDaoju,
					null,
					MessageBoxController.PASSWORD.INVALID );

					return;
				}
			}
	
			// Confirming the box sends the reset request through WashItemOk.
			MessageBoxController.OpenOKCancelBox( szTempString,
			string.Empty,
			WashItemOk,
			null,
			MessageBoxController.PASSWORD.INVALID );
		}
    }

    public void OnClickSureToBuyDaoju()
    {
        // 打开商城
        string washItemName = new Games.Item.Item() { DataID = WASHITEMDATAID }.GetName();

        YuanBaoShopWindow.SetDefaultSearchWords(washItemName);

        ShoppingMallController.OpenShoppingMall(0, ShoppingMallController.FromType.Talent);
    }

	public DragPageItem GetCurDragPageItem()
	{
		// Returns the current layer's page item, or null while the layer is outside 1..5.
		int nCurLayerIndex = m_nCurLayer - 1;
		if ( nCurLayerIndex >= 0 && nCurLayerIndex < (int)TALENTLOGICDEF.MAXLAYER )
		{
		    return m_TalentShowLayerLogic[nCurLayerIndex].m_pageItem;
		}			
		
		return null;
	}

    private void WashItemOk()
    {
        // Sends a reset request with no fields; the result comes back from the server.
        CG_ASK_WASKTALENT_PAK ataPackage = new CG_ASK_WASKTALENT_PAK();
        ataPackage.SendPacket();
    }

	public void ClickLevUpBt()
	{
		// The request is sent only when the item reports that it can level up, and the packet
		// carries the current TalentEx id.
		if ( m_CurSelectItem != null
			 && m_CurSelectItem.IsTalentCanLevelUp()
			 && m_CurSelectItem.TalentExTab != null
		   )
		{
			CG_ASK_LEVELUPTALENT_PAK levUpTalentPack = new CG_ASK_LEVELUPTALENT_PAK();
			levUpTalentPack.data.talentId = m_CurSelectItem.TalentExTab.Id;
			levUpTalentPack.SendPacket();
		}
	}

	public void ClickCloseLevUp()
	{
		// Closing from here animates the layer back with RestTweenPosition instead of setting its
		// position directly.
		if ( !m_AddPointRoot.activeSelf )
		{
		   return;
		}

		CancelSeleItem();

		// 回归原始的Layer位置
		int nCurLayerIndex = m_nCurLayer - 1;
		if ( nCurLayerIndex >= 0 && nCurLayerIndex < (int)TALENTLOGICDEF.MAXLAYER )
		{
		   m_TalentShowLayerLogic[nCurLayerIndex].RestTweenPosition();
		}
	}

	void CancelSeleItem()
	{
		// CancelSeleItem writes the field directly rather than going through the setter, so
		// clearing the selection does not call ShowAddPointView.
		if ( !m_AddPointRoot.activeSelf )
		{
			return;
		}

		m_AddPointRoot.SetActive( false );
	    if ( m_CurSelectItem != null )
		{
			m_CurSelectItem.ShowSelectHight( false );
            m_CurSelectItem = null;
		}
	}

	public void ClickNextTalentDec()
	{
		// Swaps between the current and next panes and relabels the toggle button; if neither pane
		// is active, nothing changes.
		if ( m_curTalentDecLable.gameObject.activeSelf )
		{
			// 显示下个天赋信息
			m_curTalentDecLable.gameObject.SetActive( false );
			m_curTalentLevLable.gameObject.SetActive( false );
			m_NextTalentDecLable.gameObject.SetActive( true );
			m_NextTalentLevLable.gameObject.SetActive( true );

			m_TalentDecBtLable.text = StrDictionary.GetClientDictionaryString( "#{932}" );
		}
		else if ( m_NextTalentDecLable.gameObject.activeSelf )
		{
			m_NextTalentDecLable.gameObject.SetActive( false );
			m_NextTalentLevLable.gameObject.SetActive( false );

			m_curTalentDecLable.gameObject.SetActive( true );
			m_curTalentLevLable.gameObject.SetActive( true );

			m_TalentDecBtLable.text = StrDictionary.GetClientDictionaryString( "#{933}" );
		}
	}

	/// <summary>
	/// The series buttons go through ChangeSeries, which resets to layer 1 when the series differs.
	/// </summary>
	public void ClickSeries_01()
	{
		ChangeSeries( 1 );
	}

	public void ClickSeries_02()
	{
		ChangeSeries( 2 );
	}

	public void ClickSeries_03()
	{
		ChangeSeries( 3 );
	}

	public void ClickLayer_01()
	{	
		ProccessClickChangeLayer( 1 );
	}

	public void ClickLayer_02()
	{
		ProccessClickChangeLayer( 2 );
	}

	public void ClickLayer_03()
	{
		ProccessClickChangeLayer( 3 );
	}

	public void ClickLayer_04()
	{
		ProccessClickChangeLayer( 4 );
	}

	/// <summary>
	/// Closes an open add-point panel and snaps the layer back before paging, then hides the layer
	/// picker; nLayer is 1-based.
	/// </summary>
	void ProccessClickChangeLayer( int nLayer )
	{
		if ( m_AddPointRoot.activeSelf )
		{
			// 把 add 显示取消
			CancelSeleItem();

			// 回归原始的Layer位置
			int nCurLayerIndex = m_nCurLayer - 1;
			if ( nCurLayerIndex >= 0 && nCurLayerIndex < (int)TALENTLOGICDEF.MAXLAYER )
			{
				m_TalentShowLayerLogic[nCurLayerIndex].gameObject.transform.localPosition = Vector3.zero;
			}
		}

		m_PageController.MoveToPage( nLayer - 1 );
		ClickHideChangeLayerView();
	}

	public void ClickLayer_05()
	{
		// The last layer's page is at index MAXLAYER - 1, which is 4.
		m_PageController.MoveToPage( (int)TALENTLOGICDEF.MAXLAYER - 1 );
		ClickHideChangeLayerView();
	}

	/// <summary>
	/// The open and closed picker states swap the up and down arrows.
	/// </summary>
	public void ClickShowChangeLayerView()
	{
	   m_ChangeLayerGameObj.SetActive( true );
	   m_LayerViewDownArrow.SetActive( false );
	   m_LayerViewUpArrow.SetActive( true );
	}

	public void ClickHideChangeLayerView()
	{
		m_ChangeLayerGameObj.SetActive( false );
		m_LayerViewUpArrow.SetActive( false );
		m_LayerViewDownArrow.SetActive( true );
	}

	public void ClickShowTips()
	{
		m_TipsGameObj.SetActive( true );
	}

	public void ClickHideTips()
	
	{
		m_TipsGameObj.SetActive( false );
	}

	public void ClickLeftArrow()
	{
		m_PageController.MoveRight();
	}

	public void ClickRightArrow()
	{
		m_PageController.MoveLeft();
	}

	/// <summary>
	/// A recommended level-up needs at least one unlocked layer and some remaining points; each
	/// failed check shows a notice and stops before the confirmation box.
	/// </summary>
	public void ClickLevelUp_Recommend()
	{
		if ( GameManager.PlayerDataPool == null )
		{
			return;
		}

		if (  GameManager.PlayerDataPool.TalentLayer < 1 )
		{
			Utils.CentreNotice( "#{5129}" );
			return;
		}

		if ( GameManager.PlayerDataPool.TalentRemainPoint <= 0 )
		{
			Utils.CentreNotice( "#{4145}" );
			return;
		}

		// 一键玩玩，不计算元宝什么的，方便
		string szTempString = StrDictionary.GetClientDictionaryString( "#{5126}" );
		MessageBoxController.OpenOKCancelBox( szTempString,
			string.Empty,
			LevelUp_RecommendOK,
			null,
			MessageBoxController.PASSWORD.INVALID );
	}

	void LevelUp_RecommendOK()
	{
		// Sends a request with no fields, so the client sends no talent choice.
		CG_TALENTLEVUP_RECOMMEND_PAK packet = new CG_TALENTLEVUP_RECOMMEND_PAK();
		packet.SendPacket();
	}

	/// <summary>
	/// This table and the 4x3 tables below are indexed [profession, series - 1]; a profession
	/// outside 0..3 or a series outside 1..3 returns an empty string.
	/// </summary>
	public static string GetTalentSeriesSpriteName( int nProfessId, int nSeriese )
	{
		string[,] allStrBack = new string[4,3]{
			{"yujian","xiuyuan","tongxuan"},
			{"jimie","zhenmo","chanxin"},
			{"luhunliu","moquliu","tianmingliu"},
			{"qingchi","lihen","xinshang"},			
		};

		if ( nProfessId >= 0 && nProfessId < allStrBack.GetLength( 0 )
			&& nSeriese - 1 >=0 && nSeriese - 1 < allStrBack.GetLength( 1 )
		   )
		{
			return allStrBack[nProfessId, nSeriese - 1];
		}

		return string.Empty;
	}

	public static string GetTalentSeriesName( int nProfessId, int nSeriese )
	{
		string[,] allStrPath = new string[4, 3]{
			{"#{4061}","#{4062}","#{4063}"},
			{"#{4064}","#{4065}","#{4066}"},
			{"#{4067}","#{4068}","#{4069}"},
			{"#{4070}","#{4071}","#{4072}"},			
		};

		if ( nProfessId >= 0 && nProfessId < allStrPath.GetLength( 0 )
			&& nSeriese - 1 >=0 && nSeriese - 1 < allStrPath.GetLength( 1 )
		   )
		{
			return StrDictionary.GetClientDictionaryString( allStrPath[nProfessId, nSeriese - 1] );
		}

		return string.Empty;
	}

	/// <summary>
	/// Indexed by profession 0..3; any other value gives an empty string.
	/// </summary>
	public static string GetTalentName( int nProfessId )
	{
		string[] allTextStrPath = {"#{4057}", "#{4058}", "#{4060}", "#{4059}" };

		if ( nProfessId >= 0 && nProfessId < allTextStrPath.GetLength( 0 ) )
		{
		    return StrDictionary.GetClientDictionaryString( allTextStrPath[nProfessId] );
		}

		return string.Empty;
	}

	/// <summary>
	/// Indexed by layer - 1 for layers 1..5.
	/// </summary>
	public static string GetTalentLayerName( int nLayer )
	{
		string[] allTextStrPath = { "#{4050}", "#{4051}", "#{4052}", "#{4053}", "#{4054}" };

		if ( nLayer - 1 >= 0 && nLayer - 1 < allTextStrPath.GetLength( 0 ) )
		{
		    return StrDictionary.GetClientDictionaryString( allTextStrPath[nLayer - 1] );
		}

		return string.Empty;
	}

	/// <summary>
	/// GetTalentSeriesDec_01 and GetTalentSeriesDec_02 hold different key tables with the same
	/// indexing; OnEnable uses GetTalentSeriesDec_01 for the tips.
	/// </summary>
	public static string GetTalentSeriesDec_01( int nProfessId, int nSeriese )
	{
		string[,] allStrPath = new string[4, 3]{
			{"#{4079}","#{4081}","#{4083}"},
			{"#{4085}","#{4087}","#{4089}"},
			{"#{4091}","#{4093}","#{4095}"},
			{"#{4097}","#{4099}","#{4101}"},			
		};

		if ( nProfessId >= 0 && nProfessId < allStrPath.GetLength( 0 )
			&& nSeriese - 1 >=0 && nSeriese - 1 < allStrPath.GetLength( 1 )
		   )
		{
            return StrDictionary.GetClientDictionaryString( allStrPath[nProfessId, nSeriese - 1] );
		}

		return string.Empty;		
	}

	public static string GetTalentSeriesDec_02( int nProfessId, int nSeriese )
	{
		string[,] allStrPath = new string[4, 3]{
			{"#{4080}","#{4082}","#{4084}"},
			{"#{4086}","#{4088}","#{4090}"},
			{"#{4092}","#{4094}","#{4096}"},
			{"#{4098}","#{4100}","#{4102}"},			
		};

		if ( nProfessId >= 0 && nProfessId < allStrPath.GetLength( 0 )
			&& nSeriese - 1 >=0 && nSeriese - 1 < allStrPath.GetLength( 1 )
		   )
		{
			return StrDictionary.GetClientDictionaryString( allStrPath[nProfessId, nSeriese - 1] );
		}

		return string.Empty;		
	}


	/// <summary>
	/// The required point count is passed as a format argument to the text that is looked up.
	/// </summary>
	public static string GetTalentPointNeedDec( int nProfessId, int nSeriese, int nNeedPoint )
	{
		string[,] allStrPath = new string[4, 3]{
			{"#{4103}","#{4104}","#{4105}"},
			{"#{4106}","#{4107}","#{4108}"},
			{"#{4109}","#{4110}","#{4111}"},
			{"#{4112}","#{4113}","#{4114}"},			
		};

		if ( nProfessId >= 0 && nProfessId < allStrPath.GetLength( 0 )
			&& nSeriese - 1 >=0 && nSeriese - 1 < allStrPath.GetLength( 1 )
		   )
		{
			return StrDictionary.GetClientDictionaryString( allStrPath[nProfessId, nSeriese - 1], nNeedPoint );
		}

		return string.Empty;
	}

	// 获取轨迹上的加的总数
	public static int GetHavePointBySerese( int nSeriese )
	{
		int nPointCount = 0;

		 for ( int i = 0; i < GameManager.PlayerDataPool.TalentIdList.Count; ++i )
		{
			int nTalentId = GameManager.PlayerDataPool.TalentIdList[i];
			if ( nTalentId == -1 )
			{
				continue;
			}

			Tab_TalentEx talentTab = TableManager.GetTalentExByID( nTalentId, 0 );
			if ( talentTab != null
				 && talentTab.TalentLev > 0
				)
			{
				// 看系别
				Tab_TalentBase baseTab = TableManager.GetTalentBaseByID( talentTab.TalentBaseId, 0 );
				if ( baseTab != null
					 && baseTab.TalentSeries == nSeriese
					)
				{
				   // 累加到归属点
				   nPointCount += talentTab.TalentLev;
				}
			}
		}

		 return nPointCount;
	}
}
