using System;
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// The page of the social window that lists the mails of MailData (a copy of m_MailItem a mail,
/// named by its guid, showing the writer) and shows the one tapped: who wrote it, its text, the
/// money it carries and its attached item. It follows mail changes while open (a deleted mail
/// empties it).
/// </summary>
public class ReadMailLogic : MonoBehaviour
{
    private static ReadMailLogic m_Instance = null;

    public UILabel m_WriterLabel;
    public UILabel m_ContentLabel;
    public UILabel m_SilverLabel;
    public UILabel m_GoldLabel;
    public UILabel m_YuanbaoLabel;
    public KnapsackItem m_AttachedItem;
    public UIGrid m_MailGrid;
    public GameObject m_MailItem;

    private ulong m_MailGuid = ulong.MaxValue;

    public static ReadMailLogic Instance()
    {
        return m_Instance;
    }

    public ulong MailGuid
    {
        get { return m_MailGuid; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnEnable()
    {
        MailData.delMailUpdate += OnMailUpdate;
        ListMails();
    }

    void ListMails()
    {
        if (m_MailGrid == null || m_MailItem == null)
        {
            return;
        }
        Utils.CleanGrid(m_MailGrid.gameObject);
        foreach (MailData.UserMail mail in MailData.UserMailMap.Values)
        {
            GameObject row = AssetManager.InstantiateObjToParent(m_MailItem, m_MailGrid.transform, mail.m_MailGuid.ToString());
            if (row == null)
            {
                continue;
            }
            ulong guid = mail.m_MailGuid;
            SetText(row.GetComponentInChildren<UILabel>(), mail.m_WriterName);
            EventDelegate.Add(row.GetComponent<UIButton>().onClick, () => Show(guid));
        }
        m_MailGrid.Reposition();
    }

    void OnDisable()
    {
        MailData.delMailUpdate -= OnMailUpdate;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnMailUpdate(MailData.MailUpdateType type, ulong mailGuid)
    {
        ListMails();
        if (mailGuid == m_MailGuid)
        {
            Show(m_MailGuid);
        }
    }

    static void SetText(UILabel label, string text)
    {
        if (label != null)
        {
            label.text = text;
        }
    }

    /// <summary>
    /// Shows the mail; an unknown guid empties the page.
    /// </summary>
    public void Show(ulong mailGuid)
    {
        m_MailGuid = mailGuid;
        MailData.UserMail mail;
        if (!MailData.UserMailMap.TryGetValue(mailGuid, out mail))
        {
            SetText(m_WriterLabel, string.Empty);
            SetText(m_ContentLabel, string.Empty);
            SetText(m_SilverLabel, string.Empty);
            SetText(m_GoldLabel, string.Empty);
            SetText(m_YuanbaoLabel, string.Empty);
            if (m_AttachedItem != null)
            {
                m_AttachedItem.Init_Empty();
            }
            return;
        }
        SetText(m_WriterLabel, mail.m_WriterName);
        SetText(m_ContentLabel, mail.m_Content);
        SetText(m_SilverLabel, mail.m_Silver.ToString());
        SetText(m_GoldLabel, mail.m_Gold.ToString());
        SetText(m_YuanbaoLabel, (mail.m_Yuanbao + mail.m_BindYB).ToString());
        if (m_AttachedItem != null)
        {
            Games.Item.Item item = new Games.Item.Item();
            if (mail.m_AttachedItem != null)
            {
                Games.Item.ItemTool.BuildFromProtoItem(ref item, mail.m_AttachedItem);
            }
            m_AttachedItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true);
        }
    }
}
