/*
 * Shows the boss reveal panel. On each enable it fills one card per entry in
 * GC_MOSHENBOSS_ID_Handler.m_MoShenIndex with table text and a sprite. It turns all cards face up
 * after 2.4 s and closes the window through a once-a-second countdown.
 */
using System.Collections;
using Games.Table;

public class MoShenRootLogic : UnityEngine.MonoBehaviour
{
    //用来显示所有的boss
    public UnityEngine.GameObject[]     m_KaBei;            //可以看到牌的背面
    public UnityEngine.GameObject[]     m_KaMian;           //翻过牌后可以看到牌的正面
    public UnityEngine.GameObject[]     m_MoShenIndex;      //按类型显示boss
    public UILabel[]                    m_BossPuTong;       //普通状态下血量倍数
    public UILabel[]                    m_BossKuangBao;     //狂暴倍数
    public UISprite[]                   m_BossName;         //头像
    /// <summary>
    /// Seconds left before the window closes itself; AutoDismiss decrements it once per second.
    /// </summary>
    private int         m_DismissTime = 15;

    private void OnEnable()
    {
        for (int i = 0; i < GC_MOSHENBOSS_ID_Handler.m_MoShenIndex.Length
                            && i<m_MoShenIndex.Length && i < m_BossPuTong.Length && i < m_BossKuangBao.Length && i<m_BossName.Length; i++)
        {
            //初始化table
            Tab_MoShenJiangLinBoss bossData = TableManager.GetMoShenJiangLinBossByID(GC_MOSHENBOSS_ID_Handler.m_MoShenIndex[ i] - 1, 0);
            if (bossData != null)
            {
                m_BossPuTong[i].text = bossData.GetStatebyIndex(0);
                m_BossKuangBao[i].text = bossData.GetStatebyIndex(1);
                m_BossName[i].spriteName = bossData.Image;

            }
            // An id of -1 marks an empty slot and hides that card.
            if (GC_MOSHENBOSS_ID_Handler.m_MoShenIndex[i] != -1)
            {
                m_MoShenIndex[i].SetActive(true);
            }
            else
            {
                m_MoShenIndex[i].SetActive(false);
            }
        }
        // The first tick comes after 1 s and then repeats every second, so with 15 the window
        // closes about 15 s after being enabled.
        this.InvokeRepeating("AutoDismiss", 1f, 1f);
        this.StartCoroutine(OpenCard());
    }

    private void AutoDismiss()
    {
        if (m_DismissTime > 0)
        {
            m_DismissTime--;
            if (m_DismissTime <= 0)
            {
                UIManager.CloseUI(UIInfo.MoShenRoot);
            }
        }
    }

    public void Init()
    {
    }
    //延时后把卡片翻过来
    private System.Collections.IEnumerator OpenCard()
    {
        yield return new UnityEngine.WaitForSeconds(2.4f);
        // Flips only as many cards as both arrays can hold.
        for (int i = 0; i < m_KaBei.Length && i < m_KaMian.Length; i++) 
        {
            m_KaBei[i].SetActive(false);
            m_KaMian[i].SetActive(true);
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.MoShenRoot);
    }

}
