/*
 * Job rename dialog: Show stores a job id from 0 to 5, or -1 when the id is out of range, and the
 * confirm button sends the new name for that id.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class GuildJobRenameLogic : MonoBehaviour 
{
    public UIInput m_GuildJobNameInput;
    private int m_nJobID;

    void Awake()
    {
        m_GuildJobNameInput.onValidate = GameInputFilter.OnInputValidator;
    }

    public void Show(int nJobID)
    {
        if (nJobID < 0 || nJobID >= 6)
        {
            m_nJobID = -1;
        }
        else
        {
            m_nJobID = nJobID;
        }
    }

    public void OnClickJobNameBtn()
    {
        if (m_nJobID < 0 || m_nJobID >= 6)
        {
            return;
        }

        // The dialog closes only when the request call returns true; with an id of -1 the button
        // does nothing.
        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.ReqChangeGuildJobName(m_nJobID, m_GuildJobNameInput.value))
        {
            this.gameObject.SetActive(false);
        }
    }

    public void OnClickCancelBtn()
    {
        this.gameObject.SetActive(false);
    }
}
