/*
 * Static-batches this object and its children once, in Awake.
 */
using UnityEngine;

public class StaticCombine : MonoBehaviour
{
    private void Awake()
    {
        StaticBatchingUtility.Combine(gameObject);
    }
}
