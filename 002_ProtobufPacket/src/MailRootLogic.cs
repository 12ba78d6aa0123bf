using UnityEngine;

/// <summary>
/// The mail page of the social window. A caller sets m_FirstOpenPage before opening it (the mail
/// button asks for the read-mail view); the page then opens on that view and forgets the
/// request.
/// </summary>
public class MailRootLogic : MonoBehaviour
{
	public enum MAIL_ROOT
	{
		NONE,
		READ_MAIL_VIEW,
	}

	public static MAIL_ROOT m_FirstOpenPage = MAIL_ROOT.NONE;

	public GameObject m_ReadMailView;

	void OnEnable()
	{
		if (m_FirstOpenPage == MAIL_ROOT.READ_MAIL_VIEW && null != m_ReadMailView)
		{
			m_ReadMailView.SetActive(true);
		}
		m_FirstOpenPage = MAIL_ROOT.NONE;
	}
}
