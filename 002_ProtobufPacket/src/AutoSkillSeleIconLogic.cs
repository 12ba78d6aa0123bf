/// <summary>
/// Icon picker popup: on enable, sprite i shows AutoSkillInfo.GetIconNameByIndex(i), and each of
/// the five click handlers passes its fixed index 0 to 4 to AutoSkillLogic.UpdateAutoSkillIcon and
/// then hides the popup. If that panel has no instance, the click does nothing and the popup stays
/// open.
/// </summary>
public class AutoSkillSeleIconLogic : UIControllerBase<AutoSkillSeleIconLogic>
{
    public UISprite[] m_SkillIcon;

	// Use this for initialization
	void Awake () {
        SetInstance(this);
	}

    void OnEnable()
    {
        for (int i = 0; i < m_SkillIcon.Length; i++)
        {
            m_SkillIcon[i].spriteName = AutoSkillInfo.GetIconNameByIndex(i);
        }
    }

    private void OnClickIcon(int nIconIndex)
    {
        if (UIControllerBase<AutoSkillLogic>.Instance() != null)
        {
            UIControllerBase<AutoSkillLogic>.Instance().UpdateAutoSkillIcon(nIconIndex);
            gameObject.SetActive(false);
        }
    }

    public void ClickIcon_01()
    {
        OnClickIcon(0);
    }

    public void ClickIcon_02()
    {
        OnClickIcon(1);
    }

    public void ClickIcon_03()
    {
        OnClickIcon(2);
    }

    public void ClickIcon_04()
    {
        OnClickIcon(3);
    }

    public void ClickIcon_05()
    {
        OnClickIcon(4);
    }
}
