/*
 * Holds six devil position layouts and returns one of them at random on each RandomPos call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace WayToHeaven
{
    class RandomPosition:Level
    {
        Dictionary<Devil, Vector2> m_randDict = new Dictionary<Devil, Vector2>();
        /// <summary>
        /// One Random instance is kept for the object's lifetime and reused by every call.
        /// </summary>
        Random m_rand = new Random();
        public Dictionary<Devil, Vector2> m_devilDict1 = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_devilDict2 = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_devilDict3 = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_devilDict4 = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_devilDict5 = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2> m_devilDict6 = new Dictionary<Devil, Vector2>();
        public Dictionary<Devil, Vector2>[] m_posArray;

        public Dictionary<Devil, Vector2> RandomPos()
        {

            // The array is rebuilt on each call so it picks up any of the six dictionaries
            // replaced after construction.
            m_posArray = new Dictionary<Devil, Vector2>[] { m_devilDict1, m_devilDict2, m_devilDict3, m_devilDict4, m_devilDict5, m_devilDict6 };
            // The upper bound of Next is exclusive, so randNum is 0 to 5 for the six layouts.
            int randNum = m_rand.Next(0, m_posArray.Count());
            // The chosen dictionary itself is returned, not a copy, so any change the caller makes
            // reaches the matching m_devilDict field.
            m_randDict = m_posArray.ElementAt(randNum);
            return m_randDict;
        }
    }
}
