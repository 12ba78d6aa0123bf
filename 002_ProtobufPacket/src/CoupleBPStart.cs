/*
 * Holds static state for the couple formation step: five flag slots and the NPC order id that
 * result packets carry. StartPozhen opens the progress bar for a duration of 10 and closes the
 * start window. If that bar runs out, RealPoZhen plays a sound and reports a failed result with
 * the stored order id.
 */
using UnityEngine;
using Games.LogicObj;
public class CoupleBPStart : UnityEngine.MonoBehaviour
{
    const int BPEyeCount = 5;
    private static CoupleBPStart m_instance;
    private static int m_BPNpcOrderId = 0;
    public static bool[] m_BPNpcShowBlocks = new bool[BPEyeCount];
    public static CoupleBPStart GetBPInstance()
    {
        return m_instance;
    }
    /// <summary>
    /// An out-of-range index returns true rather than throwing; the setter ignores such an index.
    /// </summary>
    public static bool GetBpNpcShowBlocksByIndex(int index_)
    {
        if (index_ < BPEyeCount && index_ >= 0)
        {
            return m_BPNpcShowBlocks[index_];
        }
        return true;
    }
    public static void SetBpNpcShowBlocksByIndex(int index_,bool status_)
    {
        if (index_ < BPEyeCount && index_ >= 0)
        {
            m_BPNpcShowBlocks[index_] = status_;
        }
    }
    public static void CleanUpBpStatus()
    {
        for (int i = 0; i < BPEyeCount; i++)
            m_BPNpcShowBlocks[i] = false;
    }

    private void OnEnable()
    {
        m_instance = this;
    }
    private void OnDisable()
    {
        m_instance = null;
    }
    public void StartPozhen()
    {
        if (ObjManager.MainPlayer != null)
        {
            CoupleBPProgress.Show(10f, new CoupleBPProgress.OnFishProgressOver(RealPoZhen));
            UIManager.CloseUI(UIInfo.CouplePozhenStart);
        }
    }
    private void RealPoZhen()
    {
         if (GameManager.SoundManager != null)
         {
             GameManager.SoundManager.PlaySoundEffect(258, 1f);
         }
         CG_SEND_COUPLE_BP_RESULT_PAK packet = new CG_SEND_COUPLE_BP_RESULT_PAK();
        packet.data.nWorkSingleResult = false;
        packet.data.nOrderId = GetBpNpcOrderId();
        packet.SendPacket();
    }
    /// <summary>
    /// Although this is an instance method, it writes the static field, so the id is shared and
    /// read by CoupleBPProgress.
    /// </summary>
    public void SetBpNpcOrderId(int npcOrderId)
    {
        m_BPNpcOrderId = npcOrderId;
    }
    public static int GetBpNpcOrderId()
    {
        return m_BPNpcOrderId;
    }
}
