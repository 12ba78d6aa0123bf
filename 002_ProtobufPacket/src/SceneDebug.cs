/*
 * Start builds a cache that maps names to objects from the children of lightObj and of this
 * object. The click handlers then toggle cached objects, or all of lightObj, between active and
 * inactive.
 */
using UnityEngine;
using System.Collections.Generic;

public class SceneDebug : MonoBehaviour
{
    public GameObject lightObj;

    private Dictionary<string, GameObject> m_transCache = new Dictionary<string, GameObject>();

	// Use this for initialization
	void Start () 
	{
        if(null != lightObj)
        {
            for (int i = 0; i < lightObj.transform.childCount; ++i)
            {
                Transform t = lightObj.transform.GetChild(i);
                if (null == t)
                    continue;
                string tName = t.name;
                if (m_transCache.ContainsKey(t.name))
                {
                    for (int j = 0; j < 5; ++j)
                    {
                        if(!m_transCache.ContainsKey(tName + i.ToString()))
                        {
                            tName = tName + i.ToString();
                        }
                    }
                }

                // Any name that is still taken after renaming is skipped, so the first object
                // cached under a key keeps it.
                if(!m_transCache.ContainsKey(tName))
                    m_transCache.Add(tName, t.gameObject);
            }
        }

        // Children of this object go into the same cache as lightObj's children, so their names
        // can clash with those and are renamed the same way.
        for(int i=0; i<transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            string tName = t.name;
            if (m_transCache.ContainsKey(t.name))
            {
                for (int j = 0; j < 5; ++j)
                {
                    if (!m_transCache.ContainsKey(tName + i.ToString()))
                    {
                        tName = tName + i.ToString();
                    }
                }
            }

            if (!m_transCache.ContainsKey(tName))
                m_transCache.Add(tName, t.gameObject);
        }
	}

    /// <summary>
    /// Flips the active state of the object cached under this key; a key that is not cached does
    /// nothing.
    /// </summary>
    void OnClickTest(string name)
    {
        if(m_transCache.ContainsKey(name))
        {
            m_transCache[name].SetActive(!m_transCache[name].activeSelf);
        }
    }

    /// <summary>
    /// Toggles the whole lightObj hierarchy whatever name is passed.
    /// </summary>
    void OnClickAllLight(string name)
    {
        lightObj.SetActive(!lightObj.activeSelf);
    }
}
