/*
 * Draws the main player's experience bar, an optional extra bar for activity experience, and a
 * level-up effect. Start sizes the bar to the safe screen width. UpdateExp runs on enable and on
 * experience or level changes, and HandlePrayExpChange refreshes only the extra bar. A level-up
 * that arrives while the bar is hidden is remembered in m_bWaitLevelUpEffect and played on the
 * next enable.
 */
using UnityEngine;

public class ExpBarController : MonoBehaviour {

    public UISprite m_ExpSprite;
    public UILabel m_ExpLabel;
    public UISprite m_ExpBKSprite;
    public UIGrid m_BlankGrid;
    public UISprite m_PrayExpSprite;
    public GameObject m_LevelUpEffect;

    /// <summary>
    /// Set when a level-up arrives while this object is inactive; OnEnable plays the effect and
    /// PlayLevelUpEffect clears the flag.
    /// </summary>
    private bool m_bWaitLevelUpEffect;

    private static ExpBarController m_Instance = null;
    public static ExpBarController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        m_ExpBKSprite.width = UIRootAdapter.GetSafeLogicWidth();
        // Example: a safe width of 1280 gives a 1262-wide bar placed at x = -631, with 126.2-wide
        // grid cells and a grid starting at 126.2 - 631 = -504.8.
        m_ExpSprite.width = m_ExpBKSprite.width - 18;
        m_ExpSprite.transform.localPosition = new Vector3(-(float)m_ExpSprite.width / 2, 0, 0);
        // The grid is offset by one cell so it starts one tenth of the way along the bar rather
        // than at its edge.
        m_BlankGrid.cellWidth = (float)m_ExpSprite.width / 10;
        m_BlankGrid.transform.localPosition = new Vector3(m_BlankGrid.cellWidth - (float)m_ExpSprite.width / 2, 0, 0);
        m_PrayExpSprite.gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        UpdateExp();

        if (m_bWaitLevelUpEffect)
        {
            PlayLevelUpEffect();
        }
    }

    public void OnExpChange()
    {
        UpdateExp();
    }

    public void OnLevelChange()
    {
        UpdateExp();
    }

    void UpdateExp()
    {
        if (ObjManager.MainPlayer == null)
            return;

        Games.Table.Tab_LevelUp zLevelUpData = Games.Table.TableManager.GetLevelUpByID(ObjManager.MainPlayer.Level, 0);
        if (zLevelUpData == null)
        {
            return;
        }

        // Guards against division by zero or a negative ratio in the fill amounts below.
        if (zLevelUpData.ExpNeed <= 0)
        {
            return;
        }

        // Example: 300 exp toward a 1200 requirement gives a fill of 0.25 and a label of
        // "300/1200".
        m_ExpSprite.fillAmount = (float)ObjManager.MainPlayer.Exp / (float)zLevelUpData.ExpNeed;
        m_ExpLabel.text = string.Format("{0}/{1}", ObjManager.MainPlayer.Exp, zLevelUpData.ExpNeed);

        if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenPrayExp)
        {
            int nActivityExp = GameManager.PlayerDataPool.PrayExp_Activity;
            if (nActivityExp <= 0)
            {
                m_PrayExpSprite.gameObject.SetActive(false);
            }
            else
            {
                m_PrayExpSprite.gameObject.SetActive(true);
                // The extra bar stacks the activity exp on top of current exp, so it shows how far
                // the bar would reach with it.
                m_PrayExpSprite.fillAmount = (float)(ObjManager.MainPlayer.Exp + nActivityExp) / (float)zLevelUpData.ExpNeed;
            }
        }

    }

    /// <summary>
    /// Repeats the checks in UpdateExp but updates only the extra bar, leaving the main fill and
    /// label unchanged.
    /// </summary>
    public void HandlePrayExpChange()
    {
        if (ObjManager.MainPlayer == null)
            return;

        Games.Table.Tab_LevelUp zLevelUpData = Games.Table.TableManager.GetLevelUpByID(ObjManager.MainPlayer.Level, 0);
        if (zLevelUpData == null)
        {
            return;
        }

        if (zLevelUpData.ExpNeed <= 0)
        {
            return;
        }

        if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenPrayExp)
        {
            int nActivityExp = GameManager.PlayerDataPool.PrayExp_Activity;
            if (nActivityExp <= 0)
            {
                m_PrayExpSprite.gameObject.SetActive(false);
            }
            else
            {
                m_PrayExpSprite.gameObject.SetActive(true);
                m_PrayExpSprite.fillAmount = (float)(ObjManager.MainPlayer.Exp + nActivityExp) / (float)zLevelUpData.ExpNeed;
            }
        }
    }

    public void OnLevelUp()
    {
        // Turning the effect off first makes a repeat level-up start the effect again instead of
        // leaving it running.
        if (m_LevelUpEffect.activeSelf)
        {
            m_LevelUpEffect.SetActive(false);
        }

        if(transform.gameObject.activeInHierarchy)
        {
            PlayLevelUpEffect();
        }
        else
        {
            m_bWaitLevelUpEffect = true;
        }
    }

    void PlayLevelUpEffect()
    {
        m_LevelUpEffect.SetActive(true);
        // The effect hides itself after five seconds.
        Invoke("HideLevelUpEffect", 5.0f);
        m_bWaitLevelUpEffect = false;
    }

    void HideLevelUpEffect()
    {
        m_LevelUpEffect.SetActive(false);
        CancelInvoke("HideLevelUpEffect");
    }
}
