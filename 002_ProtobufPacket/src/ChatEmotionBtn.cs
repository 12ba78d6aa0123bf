/*
 * Shows one emotion choice as a clickable sprite, sizes the sprite and its collider from the
 * sprite name, and passes each click to the first chat-related controller that exists.
 */
using UnityEngine;

public class ChatEmotionBtn : MonoBehaviour {

    public UISprite m_Sprite;
    public BoxCollider m_BoxCollider;

    private string m_SpriteName = string.Empty;
    private bool m_IsBigEmotion = false;

    public string SpriteName
    {
        get { return m_SpriteName; }
    }

    public bool IsBigEmotion
    {
        get { return m_IsBigEmotion; }
    }

    /// <summary>
    /// Init must run before SpriteName, IsBigEmotion or a click are used. A name containing "b_"
    /// anywhere, not only at the start, counts as big.
    /// </summary>
    public void Init(string szSprite)
    {
        this.m_Sprite.spriteName = szSprite;
        this.m_SpriteName = szSprite;
        this.m_IsBigEmotion = szSprite.Contains("b_");
        if (m_IsBigEmotion)
        {
            this.m_Sprite.width = 75;
            this.m_Sprite.height = 75;
            this.m_BoxCollider.size = new Vector3(75, 75, 0);
            // The center is half the size with y negated, so the box spans x 0 to 75 and y -75 to
            // 0, which puts its top-left corner at the object's origin.
            this.m_BoxCollider.center = new Vector3(37.5f,-37.5f,0);
        }
        else
        {
            this.m_Sprite.width = 50;
            this.m_Sprite.height = 50;
            this.m_BoxCollider.size = new Vector3(50, 50, 0);
            this.m_BoxCollider.center = new Vector3(25, -25, 0);
        }
    }

    public string GetSpriteNamePrefix()
    {
        // Every "1" is removed, not just a trailing one, so "b_011" becomes "b_0".
        return m_SpriteName.Replace("1", string.Empty);
    }

    public void OnEmotionBtnClick()
    {
        // Only the first matching controller gets the click. The loudspeaker window also needs its
        // send object active and receives the name instead of the button. If no controller exists,
        // the click does nothing.
        if (ChatRoomChatController.Instance() != null)
        {
            ChatRoomChatController.Instance().OnChatEmotionBtnClick(this);
        }
        else if (LoudSpeakerWindow.Instance() != null && LoudSpeakerWindow.Instance().m_LoudSpeakerSend.activeInHierarchy)
        {
            LoudSpeakerWindow.Instance().OnChatEmotionBtnClick(this.m_SpriteName);
        }
        else if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().OnChatEmotionBtnClick(this);
        }
        else if(RelationController.Instance() != null)
        {
            RelationController.Instance().OnClickAddEmotionBtn(this);
        }
    }
}
