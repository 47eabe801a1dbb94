/*
 * Checks Level1 on a 512 x 1152 screen. Also gives GameTests helpers that list RandomPosition's
 * six orderings and test whether one matches where the devils stand.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Xunit;

namespace WayToHeaven.Tests
{
    [Collection("Game")]
    public class Level1Tests
    {
        Game1 m_game;

        public Level1Tests(GameFixture fixture)
        {
            m_game = fixture.Game;
        }

        internal static Dictionary<Devil, Vector2>[] Orderings(RandomPosition orderings)
        {
            return new[] { orderings.m_devilDict1, orderings.m_devilDict2, orderings.m_devilDict3, orderings.m_devilDict4, orderings.m_devilDict5, orderings.m_devilDict6 };
        }

        internal static bool StandsIn(Dictionary<Devil, Vector2> ordering)
        {
            // Compares each devil's rectangle corner with its position cut to whole numbers; all
            // must match.
            return ordering.All(x => x.Key.m_devilRect.Location == new Point((int)x.Value.X, (int)x.Value.Y));
        }

        [Fact]
        public void OnAnotherScreenSizeTheDevilsPlacesAndSizesScale()
        {
            Level1 level = new Level1();
            // 512 / 1024 gives a width scale of 0.5, and 1152 / 768 a height scale of 1.5.
            level.Initialize(m_game.m_spriteBatch, m_game.Content, m_game.m_graphics, 512, 1152, 1);
            // Draw needs an open batch; its first call places the devils.
            m_game.m_spriteBatch.Begin();
            level.Draw(m_game.m_spriteBatch, new GameTime());
            m_game.m_spriteBatch.End();

            Dictionary<Devil, Vector2>[] orderings = Orderings(level.m_DictRand);
            Assert.Single(orderings, StandsIn);
            List<int> rows = orderings[0].Keys.Select(devil => devil.m_devilRect.Y).OrderBy(y => y).ToList();
            Assert.Equal(new[] { 15, 148, 282, 415, 549, 682 }, rows);
            foreach (Devil devil in orderings[0].Keys)
            {
                Assert.Equal(450, devil.m_devilRect.X);
                // Each devil's size is its texture size scaled by 0.5 in width and 1.5 in height.
                Assert.Equal(new Point(devil.TextureRight.Width / 2, (int)(devil.TextureRight.Height * 1.5f)), devil.m_devilRect.Size);
            }
        }
    }
}
