/*
 * Calls RandomPos 600 times. Every pick must be one of the six orderings, and all six must appear
 * among them.
 */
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
            Dictionary<Devil, Vector2>[] orderings = Level1Tests.Orderings(random);
            // Dictionaries compare by reference, so seen counts distinct orderings.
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
