/*
 * One wedding portal entry: Init labels it with the groom and bride names through dictionary entry
 * 3933 and keeps the wedding number that OnClickPortal passes to AskJoinWedding.
 */
using UnityEngine;

public class WeddingPortalItem : MonoBehaviour {

    public UILabel m_PortalName;
    int m_PortalNumber;

    public void Init(WeddingSceneData.WeddingSceneInfo info)
    {
        string dict = StrDictionary.GetClientDictionaryString("#{3933}", new object[] { info.m_GroomName, info.m_BrideName });
        m_PortalName.text = dict;
        m_PortalNumber = info.m_Number;
    }

    public void OnClickPortal()
    {
        WeddingSceneData.AskJoinWedding(m_PortalNumber);
    }
}
