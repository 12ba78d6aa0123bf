/*
 * Runs a panel where the player writes a message to go with a friend request. ShowEditPanel must
 * be called first: it stores the target guid and prefills the input. OnClickFure sends the typed
 * text once it passes the chat filter, and OnClickCancle sends the request with an empty message.
 * Both then close the panel, and a static instance is exposed only while the component is enabled.
 */
using UnityEngine;
using Games.GlobeDefine;

public class AddFriendMsgEditLogic : MonoBehaviour 
{
    public TweenPosition  m_MainModuleTween = null;
    public UIInput m_AddFrnMsgInput = null;

    /// <summary>
    /// Start and end offsets for the panel tween; the popped position is 200 units above the normal
    /// one.
    /// </summary>
    Vector3 MainPos_Normal = new Vector3(0, 0, 0);
    Vector3 MainPos_Pop = new Vector3(0, 200, 0);

    private ulong m_targetGuid;

	/// <summary>
	/// Cleared in OnDisable, so Instance() returns null whenever the panel is not enabled.
	/// </summary>
	private static AddFriendMsgEditLogic m_Instance = null;

    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public static AddFriendMsgEditLogic Instance()
    {
        return m_Instance;
    }

    public void ShowEditPanel(ulong targetGuid)
    {
        m_targetGuid = targetGuid;
        

        if(ObjManager.MainPlayer != null)
        {
            // The prefill only runs when a main player exists; otherwise the input keeps whatever
            // text it had before.
            m_AddFrnMsgInput.defaultText = StrDictionary.GetClientDictionaryString("#{4790}", ObjManager.MainPlayer.RoleName);
            m_AddFrnMsgInput.value = StrDictionary.GetClientDictionaryString("#{4790}", ObjManager.MainPlayer.RoleName);
        }
    }

    public void OnClickFure()
    {
        string Msg = m_AddFrnMsgInput.value;
        Msg = ChatFilter.StrFilter_Chat(Msg);
        // If the filter changed anything, the message is rejected with a notice and the panel
        // stays open, rather than sending the filtered text.
        if (Msg != m_AddFrnMsgInput.value)
        {
            Utils.CentreNotice(3301, false);
            return;
        }
        if(ObjManager.MainPlayer != null)
        {
            // Without a main player no request is sent, but the panel still closes below.
            ObjManager.MainPlayer.ReqAddFriend(m_targetGuid, AddFrienType.RETTYPE_TRYADD, 0, Msg);
        }

        OnClickClose();
    }

    public void OnClickCancle()
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.ReqAddFriend(m_targetGuid, AddFrienType.RETTYPE_TRYADD, 0 ,string.Empty);
        }
        OnClickClose();
    }

    public void PopUpAddFrdMsgPanel()
    {
        // Resetting before swapping from and to makes each play start from its own start point,
        // whichever direction ran last.
        m_MainModuleTween.ResetToBeginning();
        m_MainModuleTween.from = MainPos_Normal;
        m_MainModuleTween.to = MainPos_Pop;
        m_MainModuleTween.PlayForward();
    }

    public void PopDownAddFrdMsgPanel()
    {
        m_MainModuleTween.ResetToBeginning();
        m_MainModuleTween.from = MainPos_Pop;
        m_MainModuleTween.to = MainPos_Normal;
        m_MainModuleTween.PlayForward();
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.AddFrdMsgEidtPanel);
    }
}
