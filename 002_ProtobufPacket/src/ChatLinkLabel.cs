using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Games.Chat;

/// <summary>
/// The label of a chat line. Each link that ChatTool.TranslateLinkData2String writes into its
/// text, "&lt;a,type,channel,data...,name,a&gt;", shows as its name, and a ChatLinkItem (a copy of
/// m_LinkItem, one child of the label for each link) lies over the name, so a tap on it runs
/// ChatLinkItem.OnBtnClick. Text without links keeps no link items.
/// </summary>
public class ChatLinkLabel : UILabel
{
    public GameObject m_LinkItem;

    // The text shown once the links are turned into their names; a change of size or font
    // leaves the links as they are.
    private string m_ShownText = string.Empty;
    private bool m_Building = false;

    public override void MarkAsChanged()
    {
        base.MarkAsChanged();
        if (m_Building || text == m_ShownText)
        {
            return;
        }

        m_Building = true;
        string content = text;
        StringBuilder shown = new StringBuilder();
        List<int> linkEnds = new List<int>();
        List<string> linkNames = new List<string>();
        List<List<int>> linkValues = new List<List<int>>();
        int from = 0;
        int pos;
        while ((pos = content.IndexOf("<a,", from)) != -1)
        {
            int endpos = content.IndexOf(",a>", pos);
            if (endpos == -1)
            {
                break;
            }

            // type, channel, the type's data words (ChatTool.GetLinkDataCount; a link that is
            // downloaded has its download index), then the name, which may hold commas; a mark
            // whose values are not numbers stays as it is.
            string[] parts = content.Substring(pos + 3, endpos - pos - 3).Split(',');
            List<int> values = new List<int>();
            int type = -1;
            int words = 0;
            bool isLink = parts.Length >= 3 && int.TryParse(parts[0], out type);
            if (isLink)
            {
                ProtobufPacket.GC_CHAT.LINKTYPE linkType = (ProtobufPacket.GC_CHAT.LINKTYPE)type;
                words = 2 + (ChatTool.IsChatLinkNeedDownload(linkType) ? 1 : ChatTool.GetLinkDataCount(linkType));
                isLink = parts.Length > words;
            }
            for (int i = 0; isLink && i < words; ++i)
            {
                int value;
                isLink = int.TryParse(parts[i], out value);
                values.Add(value);
            }

            shown.Append(content, from, pos - from);
            if (isLink)
            {
                string name = string.Join(",", parts, words, parts.Length - words);
                shown.Append(name);
                linkEnds.Add(shown.Length);
                linkNames.Add(name);
                linkValues.Add(values);
            }
            else
            {
                shown.Append(content, pos, endpos + 3 - pos);
            }
            from = endpos + 3;
        }
        shown.Append(content, from, content.Length - from);
        m_ShownText = shown.ToString();

        // Each link's button covers its name: the text up to the end of the name ends on the
        // name's line, and the name ends at that line's printed width.
        ChatLinkItem[] links = GetComponentsInChildren<ChatLinkItem>(true);
        for (int i = 0; i < linkEnds.Count; ++i)
        {
            text = linkNames[i];
            Vector2 size = printedSize;
            text = m_ShownText.Substring(0, linkEnds[i]);
            Vector2 upToEnd = printedSize;

            ChatLinkItem link = null;
            if (i < links.Length)
            {
                link = links[i];
                link.gameObject.SetActive(true);
            }
            else
            {
                GameObject obj = AssetManager.InstantiateObjToParent(m_LinkItem, transform, i.ToString());
                link = obj.GetComponent<ChatLinkItem>();
            }

            List<int> values = linkValues[i];
            link.Init(values[0], values[1], values.GetRange(2, values.Count - 2));
            link.InitLinkBtn(new Vector3(upToEnd.x - size.x / 2.0f, size.y / 2.0f - upToEnd.y, 0.0f), new Vector3(size.x, size.y, 0.0f));
        }
        for (int i = linkEnds.Count; i < links.Length; ++i)
        {
            links[i].gameObject.SetActive(false);
        }

        text = m_ShownText;
        m_Building = false;
    }
}
