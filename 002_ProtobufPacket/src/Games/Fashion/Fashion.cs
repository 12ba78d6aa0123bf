using System;
using System.Collections.Generic;

namespace Games.Fashion
{
    /// <summary>
    /// One costume the player owns: when it runs out (0 never), which colours are collected, the
    /// colour worn and the effect visual of each colour.
    /// </summary>
    public class Fashion
    {
        private int m_Deadline = 0;
        private List<bool> m_ColorCollect = new List<bool>();
        private int m_CurColor = 0;
        private List<int> m_EffectVisual = new List<int>();

        public int Deadline { get { return m_Deadline; } set { m_Deadline = value; } }
        public List<bool> ColorCollect { get { return m_ColorCollect; } }
        public int CurColor { get { return m_CurColor; } set { m_CurColor = value; } }
        public List<int> EffectVisual { get { return m_EffectVisual; } }

        public void CleanUp()
        {
            m_Deadline = 0;
            m_ColorCollect.Clear();
            m_CurColor = 0;
            m_EffectVisual.Clear();
        }
    }
}
