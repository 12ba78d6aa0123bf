using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;

namespace Games.Events
{
    /// <summary>
    /// Hands pushed events to the handler registered for their id, at once or, for IsDelay events,
    /// DelayTime seconds later (waited on the AssetLoader object, which outlives scenes). An event
    /// with no handler is logged and dropped.
    /// </summary>
    public class EventSystem
    {
        public delegate void EventHandler(GameEvent evt);

        private Dictionary<EVENT_DEFINE, EventHandler> m_Handlers = new Dictionary<EVENT_DEFINE, EventHandler>();

        public void RegisterEventHandler(EVENT_DEFINE eventID, EventHandler handler)
        {
            m_Handlers[eventID] = handler;
        }

        public void PushEvent(GameEvent evt)
        {
            if (null == evt)
            {
                return;
            }
            if (evt.IsDelay && evt.DelayTime > 0)
            {
                AssetLoader.Instance.StartCoroutine(DispatchLater(evt));
            }
            else
            {
                Dispatch(evt);
            }
        }

        IEnumerator DispatchLater(GameEvent evt)
        {
            yield return new WaitForSeconds(evt.DelayTime);
            Dispatch(evt);
        }

        void Dispatch(GameEvent evt)
        {
            EventHandler handler;
            if (m_Handlers.TryGetValue(evt.EventID, out handler) && null != handler)
            {
                handler(evt);
            }
            else
            {
                LogModule.WarningLog("no handler for event " + evt.EventID);
            }
        }
    }
}
