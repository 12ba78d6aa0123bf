/*
 * Sets the bottom camera's size from the UI logic width on Awake, then shows the camera 0.3
 * seconds after Start using a coroutine.
 */
using System.Collections;

using UnityEngine;

public class SceneLoadingLogic : MonoBehaviour
{
    public Camera m_Bottom;

    private void Awake()
    {
        m_Bottom.orthographicSize = 2.06f - UIRootAdapter.GetLogicWidth() / (1140f);
    }

    private void Start()
    {
        StartCoroutine(BeginShow());
    }

    private IEnumerator BeginShow()
    {
        yield return new WaitForSeconds(0.3f);
        m_Bottom.gameObject.SetActive(true);
    }
}
