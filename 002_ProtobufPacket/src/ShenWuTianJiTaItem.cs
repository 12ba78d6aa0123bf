/*
 * Draws one tier entry of a tier list. InitData stores the tier and the currently selected tier,
 * UpDateUI redraws from those values, and a click is passed to the ShenWuTianJiTaWindow singleton
 * when that singleton exists.
 */
using UnityEngine ;
using Games.Table ;

public class ShenWuTianJiTaItem : MonoBehaviour
{
	public GameObject TierSpr ;
	public UILabel LableInfo ;

	public int m_nTier ;		//层次
	public bool m_bChoose ;		//层次可选

	public int m_nSelTier;//当前选中层次

	public void InitData( int nTier, bool bChoose, int _selTier )
	{
		m_nTier = nTier ;
		m_bChoose = bChoose ;
		m_nSelTier = _selTier ;
	}

	public void UpDateUI()
	{
		CleanUp() ;

		// A tier with no table row stays blank, as CleanUp left it, with the highlight hidden.
		Tab_ShenWuTianJiTa tianjiTa = TableManager.GetShenWuTianJiTaByID( m_nTier, 0 ) ;
		if ( tianjiTa == null )
			return ;

		//精灵是否显示
		if ( TierSpr )
		{
			TierSpr.SetActive( m_nSelTier == m_nTier );
		}

		//文本内容
		if ( LableInfo )
		{
			LableInfo.text = StrDictionary.GetClientDictionaryString( "#{6154}", m_nTier ) ;
		}
	}

	//点击层次按钮
	public void OnItemClick()
	{
		if ( ShenWuTianJiTaWindow.Instance() != null )
		{
			ShenWuTianJiTaWindow.Instance().OnClickTierItem( this ) ;
		}
	}

	private void CleanUp()
	{
		if ( TierSpr )
		{
			TierSpr.SetActive( false ) ;
		}

		if ( LableInfo )
		{
			LableInfo.text = StrDictionary.GetDicByID( (int)DIC_TIP.EMPTY ) ;
		}
	}
}
