/*
 * Keeps the main player's received gifts and pending pay requests in step with server messages. A
 * sync packet rebuilds both lists. A NEW packet adds or replaces one bill by guid and shows it in
 * the open window. Receive, delete, pay and refuse packets remove bills by guid. Each change that
 * alters a list ends in Changed, which notifies PlayerDataPool.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace Games.Present
{
    /// <summary>
    /// Gifts received (PresentRecord) and pay requests waiting (WaitPayRecord), oldest first. Each
    /// server message adds or removes one bill (or replaces both lists on sync) and then tells the
    /// bill window and the PlayerData listeners.
    /// </summary>
    public class BillRecord
    {
        private List<Bill> m_PresentRecord = new List<Bill>();
        private List<Bill> m_WaitPayRecord = new List<Bill>();

        public List<Bill> PresentRecord { get { return m_PresentRecord; } }
        public List<Bill> WaitPayRecord { get { return m_WaitPayRecord; } }

        public void HandlePacket(GC_PRESENT_WAITPAY_SYNC packet)
        {
            if (packet == null)
            {
                return;
            }
            // Both lists are cleared first, so bills the server no longer sends disappear. Add
            // still drops invalid bills and merges repeated guids within the packet.
            m_PresentRecord.Clear();
            m_WaitPayRecord.Clear();
            for (int i = 0; i < packet.PresentBill.Count; i++)
            {
                Add(m_PresentRecord, Bill.FromProto(packet.PresentBill[i]));
            }
            for (int i = 0; i < packet.WaitPayBill.Count; i++)
            {
                Add(m_WaitPayRecord, Bill.FromProto(packet.WaitPayBill[i]));
            }
            // A sync notifies PlayerDataPool but calls none of the window's per-bill handlers,
            // even when both lists come back empty.
            Changed();
        }

        public void HandlePacket(GC_PRESENT_NEW packet)
        {
            if (packet == null)
            {
                return;
            }
            Bill bill = Bill.FromProto(packet.NewBill);
            // Add returns false only for an invalid bill, which a null NewBill produces, so
            // nothing is shown or notified then. A known guid replaces the old entry and is still
            // passed to the window as a new bill.
            if (Add(m_PresentRecord, bill))
            {
                if (BillRecordWindow.Instance() != null)
                {
                    BillRecordWindow.Instance().HandleNewBill(bill, BillRecordWindow.RecordType.Present);
                }
                Changed();
            }
        }

        public void HandlePacket(GC_WAITPAY_NEW packet)
        {
            if (packet == null)
            {
                return;
            }
            Bill bill = Bill.FromProto(packet.NewBill);
            if (Add(m_WaitPayRecord, bill))
            {
                if (BillRecordWindow.Instance() != null)
                {
                    BillRecordWindow.Instance().HandleNewBill(bill, BillRecordWindow.RecordType.WaitPay);
                }
                Changed();
            }
        }

        // the present was taken
        public void HandlePacket(GC_PRESENT_RECEIVE packet)
        {
            if (packet != null) Del(m_PresentRecord, packet.BillGuid, BillRecordWindow.RecordType.Present);
        }

        public void HandlePacket(GC_PRESENT_DEL packet)
        {
            if (packet != null) Del(m_PresentRecord, packet.BillGuid, BillRecordWindow.RecordType.Present);
        }

        /// <summary>
        /// Paying, refusing and deleting a wait-pay bill all do the same thing here: remove it by
        /// guid from the wait-pay list.
        /// </summary>
        public void HandlePacket(GC_WAITPAY_PAY packet)
        {
            if (packet != null) Del(m_WaitPayRecord, packet.BillGuid, BillRecordWindow.RecordType.WaitPay);
        }

        public void HandlePacket(GC_WAITPAY_REFUSE packet)
        {
            if (packet != null) Del(m_WaitPayRecord, packet.BillGuid, BillRecordWindow.RecordType.WaitPay);
        }

        public void HandlePacket(GC_WAITPAY_DEL packet)
        {
            if (packet != null) Del(m_WaitPayRecord, packet.BillGuid, BillRecordWindow.RecordType.WaitPay);
        }

        /// <summary>
        /// Replaces by guid or appends, keeping one entry per guid and the list order. For example,
        /// [A(5), B(7)] plus guid 7 becomes [A, new], while guid 9 gives [A, B, new].
        /// </summary>
        private static bool Add(List<Bill> list, Bill bill)
        {
            if (bill == null || !bill.IsValid())
            {
                return false;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Guid == bill.Guid)
                {
                    list[i] = bill;
                    return true;
                }
            }
            list.Add(bill);
            return true;
        }

        private void Del(List<Bill> list, ulong guid, BillRecordWindow.RecordType type)
        {
            // Every entry with the guid is removed. An unknown guid removes nothing, so the window
            // and listeners are left untouched.
            int removed = list.RemoveAll(delegate (Bill b) { return b.Guid == guid; });
            if (removed <= 0)
            {
                return;
            }
            if (BillRecordWindow.Instance() != null)
            {
                BillRecordWindow.Instance().HandleDelBill(guid, type);
            }
            Changed();
        }

        private void Changed()
        {
            // When PlayerDataPool is null, the notification is skipped.
            if (GameManager.PlayerDataPool != null)
            {
                GameManager.PlayerDataPool.OnBillRecordChange();
            }
        }
    }
}
