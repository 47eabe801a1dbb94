using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Xunit;

namespace WayToHeaven.Tests
{
    public class RandomPositionTests
    {
        [Fact]
        public void RandomPosHandsBackEachOfTheSixOrderingsAndNothingElse()
        {
            RandomPosition random = new RandomPosition();
            var orderings = new[] { random.m_devilDict1, random.m_devilDict2, random.m_devilDict3, random.m_devilDict4, random.m_devilDict5, random.m_devilDict6 };
            var seen = new HashSet<Dictionary<Devil, Vector2>>();
            for (int i = 0; i < 600; i++)
            {
                Dictionary<Devil, Vector2> picked = random.RandomPos();
                Assert.Contains(picked, orderings);
                seen.Add(picked);
            }
            Assert.Equal(6, seen.Count);
        }
    }
}
