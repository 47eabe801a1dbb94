using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace WayToHeaven
{
    /// <summary>
    /// Holds the six prepared orderings filled in by a level and hands back one of them at random.
    /// </summary>
    class RandomPosition:Level
    {
        Dictionary<Devil, Vector2> m_randDict = new Dictionary<Devil, Vector2>();
        Random m_rand = new Random();
        public Dictionary<Devil, Vector2> m_a = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_b = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_c = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_d = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_e = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_f = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2>[] m_posArray;

        public Dictionary<Devil, Vector2> RandomPos()
        {

            // The array is rebuilt on each call so it picks up any m_a to m_f dictionaries
            // replaced after construction.
            m_posArray = new Dictionary<Devil, Vector2>[] { m_a, m_b, m_c, m_d, m_e, m_f };
            // Random.Next excludes its upper bound, so with six entries the index is 0 to 5 and
            // each ordering has equal chance.
            int randNum = m_rand.Next(0, m_posArray.Count());
            m_randDict = m_posArray.ElementAt(randNum);
            return m_randDict;
        }
    }
}
