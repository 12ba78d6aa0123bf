using System.Collections.Generic;
using Games.GlobeDefine;

namespace Games.Events
{
    /// <summary>
    /// An event of the game (auto-path arrival, delayed SDK login ...): its id, its int parameters
    /// and, for IsDelay, how many seconds after pushing it is to be handled.
    /// </summary>
    public class GameEvent
    {
        public EVENT_DEFINE EventID = EVENT_DEFINE.EVENT_INVALID;
        public bool IsDelay = false;
        public float DelayTime = 0f;
        private List<int> m_IntParams = new List<int>();

        public GameEvent()
        {
        }

        public GameEvent(EVENT_DEFINE eventID)
        {
            EventID = eventID;
        }

        public List<int> IntParams
        {
            get { return m_IntParams; }
        }

        public void Reset()
        {
            EventID = EVENT_DEFINE.EVENT_INVALID;
            IsDelay = false;
            DelayTime = 0f;
            m_IntParams.Clear();
        }

        public void AddIntParam(int param)
        {
            m_IntParams.Add(param);
        }
    }
}
