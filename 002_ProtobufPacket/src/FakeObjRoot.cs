/*
 * Hides its GameObject while a scene change is under way and shows it again when the change ends,
 * but only if it was active when hidden. It subscribes to the scene-change notifier on Awake and
 * unsubscribes on OnDestroy.
 */
using UnityEngine;

using Games;
using Games.GlobeDefine;

public class FakeObjRoot : MonoBehaviour
{
    bool bNeedShowEnterScene;

    void Awake()
    {
        if (null != GameSceneLogic.Instance())
        {
            GameSceneLogic.Instance().AddChangeSceneDeffectListener(OnChangeScene);
        }
    }

    void OnDestroy()
    {
        if (null != GameSceneLogic.Instance())
        {
            GameSceneLogic.Instance().RemoveChangeSceneDeffectListener(OnChangeScene);
        }
    }

    void OnChangeScene(bool bEnter)
    {
        if (bEnter)
        {
            if (bNeedShowEnterScene)
            {
                gameObject.SetActive(true);
            }
        }
        else
        {
            if (gameObject.activeSelf)
            {
                // Records that this object hid itself, so the enter callback does not reveal
                // objects that were already inactive.
                bNeedShowEnterScene = true;
                gameObject.SetActive(false);
            }
        }
    }
}
