/*
 * One friend row in the gifting panel. It shows name, signature, profession icon and a downloaded
 * small avatar. Its give button starts disabled until VipGiveLogic enables it, and a click passes
 * the stored Relation back to the panel.
 */
using UnityEngine;

public class VipGiveTargetItem : MonoBehaviour
{
    public UITexture m_CustomavatarTex;
    public UILabel m_NameLabel;
    public UILabel m_SignLabel;
    public UISprite m_ProfessionSp;
    public UIButton m_GiveButton;
    public UISprite m_ButtonBg;

    private Relation m_relationInfo;

    public void InitInfo(Relation relation)
    {
        // Stored before the null check, so a null relation still leaves the row with nothing to
        // give and its labels unchanged.
        m_relationInfo = relation;
        
        if (relation == null)
        {
            return;
        }

        m_NameLabel.text = relation.Name;
        m_SignLabel.text = relation.PernalSign;
        m_ProfessionSp.spriteName = Games.GlobeDefine.GlobeVar.PROFESSIONICON[relation.Profession];
        
        // When State is 0, the avatar's red channel is zeroed and green and blue are kept, which
        // tints the picture.
        if (relation.State == 0)
        {
            m_CustomavatarTex.color = new Color(0, m_CustomavatarTex.color.g, m_CustomavatarTex.color.b);
        }

        LoadLittleHeadImage(relation.PersonalLHPUrl);

        SetButtonEnable(false);
    }

    public void LoadLittleHeadImage(string imageUrl)
    {
        // Creates the downloader singleton on demand; the image is loaded only if it now exists.
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }

        if (AsyncImageDownload.Instance != null)
        {
            AsyncImageDownload.Instance.LoadQcloudImage(imageUrl, null, m_CustomavatarTex, AsyncImageDownload.LoadImageStyle.LITTLE, true);
        }
    }

    public void OnClickGiveVip()
    {
        if (VipGiveLogic.Instance())
        {
            VipGiveLogic.Instance().OnClickGiveVip(m_relationInfo);
        }
    }

    /// <summary>
    /// Besides the enabled flag, the background colour shows the state: white when enabled, a cyan
    /// tint when disabled.
    /// </summary>
    public void SetButtonEnable(bool b)
    {
        if (b)
        {
            m_ButtonBg.color = Color.white;
            m_GiveButton.enabled = true;
        }
        else
        {
            m_ButtonBg.color = new Color(0, 1, 1);
            m_GiveButton.enabled = false;
        }
    }
}
