using System;
using System.Collections.Generic;
using Games.Table;

/// <summary>
/// Notices for when the game is in the background. NotificationMessage2Clinet schedules one local
/// notice a switched-on push group (AppMessagePushSetData) at the group's next time ("HH:MM" on the
/// week days its Week column lists, 1 = Monday … 7 = Sunday, empty = every day);
/// NotificationMessage2Server makes the message for the push server: the groups the player
/// switched off. CleanNotification drops what was scheduled (back in the game nothing is due).
/// The desktop has no notification centre, so the schedule is only kept here.
/// </summary>
public class PushNotification
{
    public class LocalNotice
    {
        public int GroupId;
        public string Text;
        public DateTime FireTime;
    }

    private static List<LocalNotice> m_Scheduled = new List<LocalNotice>();
    private static List<int> m_ServerOffGroups = new List<int>();

    public static List<LocalNotice> Scheduled { get { return m_Scheduled; } }
    public static List<int> ServerOffGroups { get { return m_ServerOffGroups; } }

    public static void CleanNotification()
    {
        m_Scheduled.Clear();
    }

    public static void NotificationMessage2Clinet()
    {
        DateTime now = DateTime.Now;
        foreach (KeyValuePair<int, List<Tab_PushNotificationSetGroup>> kv in TableManager.GetPushNotificationSetGroup())
        {
            if (kv.Value.Count <= 0 || null == kv.Value[0] || !AppMessagePushSetData.GetAppPushStatusById(kv.Value[0].Id))
            {
                continue;
            }
            Tab_PushNotificationSetGroup group = kv.Value[0];
            DateTime fire;
            if (NextFireTime(group.Week, group.Time, now, out fire))
            {
                LocalNotice notice = new LocalNotice();
                notice.GroupId = group.Id;
                notice.Text = StrDictionary.GetClientDictionaryString(group.Name);
                notice.FireTime = fire;
                m_Scheduled.Add(notice);
            }
        }
    }

    public static void NotificationMessage2Server()
    {
        m_ServerOffGroups.Clear();
        foreach (KeyValuePair<int, List<Tab_PushNotificationSetGroup>> kv in TableManager.GetPushNotificationSetGroup())
        {
            if (kv.Value.Count > 0 && null != kv.Value[0] && !AppMessagePushSetData.GetAppPushStatusById(kv.Value[0].Id))
            {
                m_ServerOffGroups.Add(kv.Value[0].Id);
            }
        }
    }

    // 下一次触发时间: 7天内第一个符合星期和时刻的时间
    static bool NextFireTime(string week, string time, DateTime now, out DateTime fire)
    {
        fire = now;
        if (string.IsNullOrEmpty(time))
        {
            return false;
        }
        string[] hm = time.Split(':');
        int h, m;
        if (hm.Length < 2 || !int.TryParse(hm[0], out h) || !int.TryParse(hm[1], out m) || h < 0 || h > 23 || m < 0 || m > 59)
        {
            return false;
        }
        for (int day = 0; day <= 7; day++)
        {
            DateTime t = now.Date.AddDays(day).AddHours(h).AddMinutes(m);
            int weekDay = t.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)t.DayOfWeek;
            if (t > now && (string.IsNullOrEmpty(week) || week.IndexOf((char)('0' + weekDay)) >= 0))
            {
                fire = t;
                return true;
            }
        }
        return false;
    }
}
