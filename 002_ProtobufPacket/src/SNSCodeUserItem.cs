/*
 * Shows a user's name, level and head picture, then makes the row visible; Hide is its
 * counterpart.
 */
using UnityEngine;
using Games.Table;

public class SNSCodeUserItem : MonoBehaviour 
{
	public UILabel m_NameLabel;
	public UILabel m_LevelLabel;
	public UITexture m_HeadPic;
	public UISprite m_DeafaultHeadPic;
    public void Init(string name, int level, string headpic, int pro, int sex)
    {
		m_NameLabel.text = name;
		m_LevelLabel.text = Utils.GetLevelName(level);
		
		// A non-empty picture path is loaded asynchronously into the texture, creating the
		// download singleton first if needed; otherwise the default head sprite is picked from
		// profession and sex.
		if(!string.IsNullOrEmpty(headpic))
		{
			if(AsyncImageDownload.Instance == null)
			{
				AsyncImageDownload.CreateSingleton();
			}
			AsyncImageDownload.Instance.LoadQcloudImage(headpic,null, m_HeadPic, AsyncImageDownload.LoadImageStyle.LITTLE, true);
			m_HeadPic.gameObject.SetActive(true);
			m_DeafaultHeadPic.gameObject.SetActive(false);
		}
		else
		{
			m_DeafaultHeadPic.spriteName = Games.Chat.ChatTool.GetChatHeadPic(pro, sex);
			m_HeadPic.gameObject.SetActive(false);
			m_DeafaultHeadPic.gameObject.SetActive(true);
		}
		
		gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
