/*
 * Shows one server name, passing the given string through the server dictionary's formatter before
 * putting it on the label.
 */
using UnityEngine;

public class CopySceneBWServerItem : MonoBehaviour 
{
    public UILabel m_Label;


    public void SetServerName(string name)
    {
        m_Label.text = StrDictionary.GetServerDictionaryFormatString(name);
    }
}
