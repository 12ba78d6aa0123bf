/*
 * Holds recent Barrage entries in a bounded first-in-first-out queue and passes each accepted one
 * to an optional delBarrageChanged subscriber; CleanUp empties the queue but keeps subscribers.
 */
using System.Collections.Generic;
using UnityEngine;


//弹幕
public class Barrage
{ 
	public int m_barrageType = -1;           //聊天类型（来自哪里）
    public float m_speakTime = Time.time;			    // 创建时间
	public string m_speakerName = string.Empty; 	    // 说话者名字
	public string m_content=string.Empty;			    // 聊天内容
    public ulong m_speakerGuid = ulong.MaxValue;  // 说话者guid
}

//弹幕队列
public class BarrageList
{
    public delegate void BarrageChangedDelegate(Barrage barrage);

	public BarrageChangedDelegate	delBarrageChanged;
	
    public Queue<Barrage> m_BarrageList = new Queue<Barrage>();	
	
	public void AddBarrage(Barrage barrage)
	{
        if (barrage == null) return;       
        // Evicting before enqueueing keeps at most 50 entries when adding through AddBarrage: the
        // 51st add drops the oldest first.
        if (m_BarrageList.Count >= 50)
        {
            m_BarrageList.Dequeue();
        }
        
        m_BarrageList.Enqueue(barrage);

		if (null != delBarrageChanged) 
            delBarrageChanged(barrage);			
	}	
	
	public void CleanUp()
	{		
		if(null!=m_BarrageList)
            m_BarrageList.Clear();
	}
}
