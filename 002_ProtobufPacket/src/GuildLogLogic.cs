/*
 * Guild log component whose Awake, OnEnable and OnDisable hooks all do nothing.
 */
using UnityEngine;

public class GuildLogLogic : MonoBehaviour
{
    void Awake()
    {

    }

    void OnEnable()
    {

    }

    void OnDisable()
    {
        
    }
    
}
