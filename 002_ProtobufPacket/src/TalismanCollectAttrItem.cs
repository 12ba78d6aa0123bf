/*
 * Shows one text line; Init overwrites the label's text.
 */
using UnityEngine;

public class TalismanCollectAttrItem : MonoBehaviour
{
   public UILabel m_TalismanAttrItemLb;

   public void Init(string str)
   {
        m_TalismanAttrItemLb.text =  str;
   }
}
