/*
 * Holds one gift or pay request sent by another player, built from the server's _BILLINFO message
 * through FromProto. A Guid of ulong.MaxValue marks a bill that carries no server data, and
 * IsValid reports whether the guid was ever set.
 */
using System;

namespace Games.Present
{
    /// <summary>
    /// One gift (present) or one request to pay for goods (wait-pay) another player sent: goods
    /// of the yuanbao shop and how many.
    /// </summary>
    public class Bill
    {
        private ulong m_Guid = ulong.MaxValue;
        private ulong m_SenderGuid = ulong.MaxValue;
        private string m_SenderName = string.Empty;
        private int m_GoodsId = -1;
        private int m_GoodsCount = 0;
        private int m_CreateTime = 0;

        public ulong Guid { get { return m_Guid; } set { m_Guid = value; } }
        public ulong SenderGuid { get { return m_SenderGuid; } set { m_SenderGuid = value; } }
        public string SenderName { get { return m_SenderName; } set { m_SenderName = value; } }
        public int GoodsId { get { return m_GoodsId; } set { m_GoodsId = value; } }
        public int GoodsCount { get { return m_GoodsCount; } set { m_GoodsCount = value; } }
        public int CreateTime { get { return m_CreateTime; } set { m_CreateTime = value; } }

        public bool IsValid()
        {
            return m_Guid != ulong.MaxValue;
        }

        public static Bill FromProto(ProtobufPacket._BILLINFO info)
        {
            Bill bill = new Bill();
            // A null message still yields a Bill rather than null. It keeps the MaxValue guid, so
            // IsValid is false and BillRecord.Add drops it.
            if (info == null)
            {
                return bill;
            }
            bill.Guid = info.Guid;
            bill.SenderGuid = info.SenderGuid;
            // SenderName is kept non-null so callers can use it as text without checking.
            bill.SenderName = info.SenderName != null ? info.SenderName : string.Empty;
            bill.GoodsId = info.GoodsId;
            bill.GoodsCount = info.GoodsCount;
            bill.CreateTime = info.CreateTime;
            return bill;
        }
    }
}
