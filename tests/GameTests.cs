/*
 * Tests the game through Game1 itself. A shared fixture runs one frame to reach the start screen,
 * and each test starts from a fresh start screen. Tests then tap at fixed points and check which
 * level is current and what m_soundOn holds.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Xunit;

// One test thread, so that every test touches the graphics device from the thread that made it.
[assembly: CollectionBehavior(MaxParallelThreads = 1)]

namespace WayToHeaven.Tests
{
    /// <summary>
    /// One game for every test that needs the graphics device: MonoGame does its GL work on the
    /// thread that first used it.
    /// </summary>
    public class GameFixture : IDisposable
    {
        internal Game1 Game = new Game1();
        internal Level FirstLevel;

        public GameFixture()
        {
            // One frame runs LoadContent, so the start screen exists and m_level is set.
            Game.RunOneFrame();
            // Kept so later tests can check the first screen after others have replaced m_level.
            FirstLevel = Game.m_level;
        }

        public void Dispose()
        {
            Game.Dispose();
        }
    }

    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture>
    {
    }

    [Collection("Game")]
    public class GameTests
    {
        GameFixture m_fixture;
        Game1 m_game;
        GameTime m_time = new GameTime();

        public GameTests(GameFixture fixture)
        {
            m_fixture = fixture;
            m_game = fixture.Game;
            // Each test begins on a new start screen with the sound on.
            m_game.m_soundOn = true;
            if (m_game.m_level is LevelIntroduction)
            {
                // Back on the start screen would exit the game, so a tap first moves to Level1.
                // Back then builds a new start screen from the reset m_soundOn.
                m_game.Tap(new Vector2(500, 300), m_time);
            }
            m_game.Back();
        }

        [Fact]
        public void TheGameStartsOnTheStartScreen()
        {
            Assert.IsType<LevelIntroduction>(m_fixture.FirstLevel);
        }

        [Fact]
        public void TapOnPlayStartsLevel1()
        {
            m_game.Tap(new Vector2(500, 300), m_time);
            Assert.IsType<Level1>(m_game.m_level);
        }

        [Fact]
        public void Level1ShowsItsDevilsInOneOfTheSixOrderings()
        {
            m_game.Tap(new Vector2(500, 300), m_time);
            // Draw runs in this frame, which picks the ordering and places the devils.
            m_game.RunOneFrame();

            Dictionary<Devil, Vector2>[] orderings = Level1Tests.Orderings(m_game.m_level.m_DictRand);
            Assert.Equal(6, orderings[0].Count);
            // Exactly one of the six orderings matches where the devils stand.
            Assert.Single(orderings, Level1Tests.StandsIn);
            // 900 is their X on the 1024-wide screen; the 512-wide test shows it halved to 450.
            Assert.All(orderings[0].Keys, devil => Assert.Equal(900, devil.m_devilRect.X));
        }

        [Fact]
        public void TapOnTheSoundIconTurnsTheSoundOffThenOn()
        {
            m_game.Tap(new Vector2(490, 400), m_time);
            Assert.False(m_game.m_soundOn);
            m_game.Tap(new Vector2(490, 400), m_time);
            Assert.True(m_game.m_soundOn);
        }

        [Fact]
        public void TapOutsideTheButtonsChangesNothing()
        {
            Level level = m_game.m_level;
            m_game.Tap(new Vector2(100, 100), m_time);
            Assert.Same(level, m_game.m_level);
            Assert.True(m_game.m_soundOn);
        }

        [Fact]
        public void BackFromLevel1ShowsTheStartScreenWithTheKeptSetting()
        {
            m_game.Tap(new Vector2(490, 400), m_time);
            m_game.Tap(new Vector2(500, 300), m_time);
            m_game.Back();
            Assert.IsType<LevelIntroduction>(m_game.m_level);
            // The new start screen began with the sound off, so this tap turns it back on.
            m_game.Tap(new Vector2(490, 400), m_time);
            Assert.True(m_game.m_soundOn);
        }
    }
}
