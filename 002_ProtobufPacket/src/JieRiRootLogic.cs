/*
 * Shows an activity-mission panel filled from GlobeVar._GameConfig on Start. On join, it builds an
 * auto-search path to a fixed point in scene 5, labels the path with an NPC table row's name, then
 * closes itself. Instance() returns null before Start runs and after OnDestroy.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Mission;

public class JieRiRootLogic : MonoBehaviour
{
    private static JieRiRootLogic m_Instance = null;

    public UILabel m_ActityTimeLabel;               // 活动时间
    public UILabel m_LevelLabel;                    // 任务等级
    public UILabel m_MisNumLabel;                   // 任务数量

    public static JieRiRootLogic Instance()
    {
        return m_Instance;
    }

    void Start()
    {
        m_Instance = this;

        // 更新任务信息
        m_ActityTimeLabel.text = "20" + GlobeVar._GameConfig.m_nActivityMisStartTime + "--20" + GlobeVar._GameConfig.m_nActivityMisEndTime;
        m_LevelLabel.text = StrDictionary.GetClientDictionaryString("#{6737}", GlobeVar._GameConfig.m_nActivityMisLowLevel);
        m_MisNumLabel.text = GlobeVar._GameConfig.m_nActivityMaxCircleNum.ToString();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.JieRiMisRoot);
    }

	public  void OnJoinClick()
	{
		if (GameManager.IsInBigWorld)
		{
			// Inside the big world, if scene 5's class row has IsBigWorldLoad equal to 0, a notice
			// is shown and no path is built.
			Games.Table.Tab_SceneClass sceneClassMap = Games.Table.TableManager.GetSceneClassByID(5, 0);
			if (sceneClassMap != null && sceneClassMap.IsBigWorldLoad == 0 )
			{
				Utils.CentreNotice("#{6795}");
				return;
			}
		}
		AutoSearchPoint searchPoint = new AutoSearchPoint(5, 68, 77);
		GameManager.AutoSearch.BuildPath(searchPoint);
		Games.Table.Tab_NpcAttr t_Npc = Games.Table.TableManager.GetNpcAttrByID(1582, 0);
		if (t_Npc != null)
		{
			// The label is set only when BuildPath left a non-null Path; if either check fails the
			// panel still closes.
			if (GameManager.AutoSearch.Path != null)
				GameManager.AutoSearch.Path.AutoSearchTargetName = t_Npc.Name;
		}
		OnCloseClick();
	}
}
