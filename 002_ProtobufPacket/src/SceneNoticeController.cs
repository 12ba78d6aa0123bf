/*
 * Shows the running scene's name in a notice and closes the notice window when its effect ends.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// 场景通知
/// </summary>
public class SceneNoticeController : MonoBehaviour
{
    public UILabel m_NameLabel = null;

    void OnEnable()
    { 
        // No label change happens when the scene has no row. Scene 26 shows one of two strings
        // based on GuildWarClashInfo.IsRedCamp() in place of the table name.
        Tab_SceneClass sceneClass = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
        if (null != sceneClass)
        {
            //帮会战中立场的特殊处理：1阵营显示攻防，2阵营显示守势（一阵营是攻防，二阵营是守势）
            if (GameManager.RunningScene == 26)
            {
                if (GuildWarClashInfo.IsRedCamp())
                {
                    m_NameLabel.text = StrDictionary.GetClientDictionaryString("#{6131}");      //如果红色阵营显示攻方
                }
                else
                {
                    m_NameLabel.text = StrDictionary.GetClientDictionaryString("#{6132}");      //否则显示守势
                }
            }
            else
            {
                m_NameLabel.text = sceneClass.Name;
            }
        }
    }

    public void OnEffectOver()
    {
        UIManager.CloseUI(UIInfo.SceneNotice);
    }
}
