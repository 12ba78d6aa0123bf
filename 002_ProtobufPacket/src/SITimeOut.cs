/*
 * Deactivates its GameObject in the first Update where Time.time reaches stopTime, which
 * SetAliveTime sets sec seconds ahead.
 */
using UnityEngine;

/// <summary>
/// 超时工具
/// </summary>
public class SITimeOut : MonoBehaviour
{
    public float stopTime { get; set; }
    void Update()
    {
        if (Time.time >= stopTime)
        {
			gameObject.SetActive(false);
        }
    }
    public void SetAliveTime(int sec)
    {
        stopTime = Time.time + sec;
    }
}
