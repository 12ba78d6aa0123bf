/*
 * Builds one colour-scheme button for a fashion the player owns. Init shows either an empty slot
 * (colour index -1) or the colour's tinted background, a lock icon and an effect number, and it
 * stores the fashion, index and owning window. BtnType decides whether a click goes to
 * FashionWindow or FashionColorWindow. UpdateChoose and UpdateCurColor refresh the editing and
 * in-use markers later without rebuilding the button, and they rely on the ids that Init stored.
 */
using UnityEngine;
using Games.Table;
using Games.Fashion;

//时装颜色方案按钮

public class FashionColorBtn : MonoBehaviour {

	public enum BtnType
	{
		Btn_Invalid,
		Btn_FashionWindow,
		Btn_ColorWindow,
	};
	public UISprite m_Background;
	public GameObject m_EmptyColor;
	public GameObject m_LockPic;
	public GameObject m_CurEffect;
	public UILabel m_EffectLabel;
	public GameObject m_Choose;
	public GameObject m_Using;

	/// <summary>
	/// Chooses the click target; Btn_Invalid, the default, sends the click to neither window.
	/// </summary>
	BtnType m_ButtonType;
	int m_FashionId = -1;
	int m_ColorIndex = -1;

	public int ColorIndex
	{
		get {return m_ColorIndex;}
	}

	//初始化按钮
	public void Init(int nFashionId, int nColorIndex, BtnType btnType)
	{
		// If the player has no record of this fashion or its table row is missing, Init returns
		// with nothing changed, and the stored ids keep their earlier values.
		Fashion fashion = GameManager.PlayerDataPool.FashionInfo.GetFashion(nFashionId);
		if (fashion == null)
		{
			return;
		}
		Tab_FashionData fashionData = TableManager.GetFashionDataByID(nFashionId, 0);
		if (fashionData == null)
		{
			return;
		}
		//当前使用
		if (m_Using != null)
		{
			// The in-use marker compares against fashion.CurColor, so an empty button (-1) shows
			// it only when CurColor is -1.
			m_Using.SetActive(nColorIndex == fashion.CurColor);
		}
		//正在编辑
		m_Choose.SetActive(false);
		//空颜色按钮
		if (nColorIndex == -1)
		{
			gameObject.SetActive(true);
			m_EmptyColor.SetActive(true);
			m_Background.gameObject.SetActive(false);
			m_CurEffect.SetActive(false);
			m_LockPic.SetActive(false);
		}
		//配色方案按钮
		else
		{
			// The fashion row maps the colour index to a colour id. If that colour has no row, the
			// whole button is hidden and m_ColorIndex becomes -1, while m_FashionId and
			// m_ButtonType keep their old values.
			int nColorId = fashionData.GetColorIdbyIndex(nColorIndex);
			Tab_FashionColor fashionColor = TableManager.GetFashionColorByID(nColorId, 0);
			if (fashionColor == null)
			{
				gameObject.SetActive(false);
				m_ColorIndex = -1;
				return;
			}
			gameObject.SetActive(true);
			m_EmptyColor.SetActive(false);
			m_Background.gameObject.SetActive(true);

			//按钮背景
			m_Background.color = Utils.GetColorByString(fashionColor.BtnColor);

			//解锁图标
			if (nColorIndex >= 0 && nColorIndex < fashion.ColorCollect.Count)
			{
				// The lock shows while the colour is not collected; an index outside ColorCollect
				// counts as locked.
				m_LockPic.SetActive(!fashion.ColorCollect[nColorIndex]);
			}
			else
			{
				m_LockPic.SetActive(true);
			}

			//特效编号
			if (nColorIndex >= 0 && nColorIndex < fashion.EffectVisual.Count)
			{
				// EffectVisual holds the chosen effect id for each colour index, and -1 means
				// none.
				int nEffectVisual = fashion.EffectVisual[nColorIndex];
				if (nEffectVisual != -1)
				{
					m_CurEffect.SetActive(true);
					// The label shows the 1-based position of the effect in this colour's effect
					// list: a match at entry 2 reads "3". If nothing matches, the marker still
					// shows but the label keeps its old text.
					for (int i = 0; i < fashionColor.getEffectVisualCount(); i++)
					{
						if (fashionColor.GetEffectVisualbyIndex(i) == nEffectVisual)
						{
							m_EffectLabel.text = (i+1).ToString();
							break;
						}
					}					
				}
				else
				{
					m_CurEffect.SetActive(false);
				}
			}
			else
			{
				m_CurEffect.SetActive(false);
			}
		}
		// These are stored only once setup has succeeded.
		m_FashionId = nFashionId;
		m_ColorIndex = nColorIndex;
		m_ButtonType = btnType;
	}

	//按钮事件转发
	public void OnBtnClick()
	{
		if (m_ButtonType == BtnType.Btn_FashionWindow && FashionWindow.Instance() != null)
		{
			FashionWindow.Instance().HandleFashionColorBtnClick(m_ColorIndex);
		}
		if (m_ButtonType == BtnType.Btn_ColorWindow && FashionColorWindow.Instance() != null)
		{
			FashionColorWindow.Instance().HandleColorBtnClick(m_ColorIndex);
		}
	}

	//更新正在编辑
	public void UpdateChoose(bool bChoose)
	{
		m_Choose.SetActive(bChoose);
	}

	//更新当前使用
	public void UpdateCurColor()
	{
		// The fashion is looked up again because CurColor may have changed since Init.
		Fashion fashion = GameManager.PlayerDataPool.FashionInfo.GetFashion(m_FashionId);
		if (fashion == null)
		{
			return;
		}
		Tab_FashionData fashionData = TableManager.GetFashionDataByID(m_FashionId, 0);
		if (fashionData == null)
		{
			return;
		}
		//当前使用
		if (m_Using != null)
		{
			m_Using.SetActive(m_ColorIndex == fashion.CurColor);
		}
	}
}
