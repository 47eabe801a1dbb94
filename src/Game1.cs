/*
 * Runs the game. The constructor asks for a 1024 x 768 back buffer and tap gestures, and
 * LoadContent opens the start screen. Each Update turns the Back button or Escape, touch gestures
 * and mouse clicks into calls on the current Level, and Draw draws that level between one Begin
 * and End. StartLevel wires each new level's events back to the game, so ending any level starts a
 * fresh Level1. A sound change is kept in m_soundOn, which each new start screen is built with.
 */
#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
#endregion

namespace WayToHeaven
{
    /// <summary>
    /// Opens the start screen, hands it taps, and goes from it to Level 1 and back.
    /// </summary>
    class Game1 : Game
    {
        internal GraphicsDeviceManager m_graphics;
        internal SpriteBatch m_spriteBatch;
        internal Level m_level;
        /// <summary>
        /// Outlives each level: set from SoundEvent and passed to every new start screen.
        /// </summary>
        internal bool m_soundOn = true;
        MouseState m_lastMouse;
        /// <summary>
        /// Back state from the last Update, so holding Back triggers only once.
        /// </summary>
        bool m_backDown;

        public Game1()
        {
            m_graphics = new GraphicsDeviceManager(this);
            m_graphics.PreferredBackBufferWidth = 1024;
            m_graphics.PreferredBackBufferHeight = 768;
            IsMouseVisible = true;
            TouchPanel.EnabledGestures = GestureType.Tap;
        }

        protected override void LoadContent()
        {
            m_spriteBatch = new SpriteBatch(GraphicsDevice);
            StartLevel(new LevelIntroduction(m_soundOn), 0);
        }

        void StartLevel(Level level, int levelNum)
        {
            // Whichever level ends, its end opens a new Level1 numbered 1.
            level.EndLevelEvent += () => StartLevel(new Level1(), 1);
            level.SoundEvent += sound => m_soundOn = sound;
            // The level is built at the viewport's size, from which Level derives its scale.
            level.Initialize(m_spriteBatch, Content, m_graphics, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height, levelNum);
            m_level = level;
        }

        /// <summary>
        /// Back leaves Level 1 for the start screen, and the start screen for the desktop.
        /// </summary>
        internal void Back()
        {
            if (m_level is LevelIntroduction)
            {
                Exit();
            }
            else
            {
                StartLevel(new LevelIntroduction(m_soundOn), 0);
            }
        }

        internal void Tap(Vector2 position, GameTime gameTime)
        {
            m_level.Update(new GestureSample(GestureType.Tap, gameTime.TotalGameTime, position, Vector2.Zero, Vector2.Zero, Vector2.Zero), gameTime);
        }

        protected override void Update(GameTime gameTime)
        {
            bool backDown = GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Escape);
            if (backDown && !m_backDown)
            {
                Back();
            }
            m_backDown = backDown;

            // Drains every gesture queued since the last frame, in order, so none carry over.
            while (TouchPanel.IsGestureAvailable)
            {
                m_level.Update(TouchPanel.ReadGesture(), gameTime);
            }

            // DesktopGL makes no gestures from the mouse: a left click counts as a tap.
            MouseState mouse = Mouse.GetState();
            // A click counts once, on release, and is passed to Tap with the release position.
            if (mouse.LeftButton == ButtonState.Released && m_lastMouse.LeftButton == ButtonState.Pressed)
            {
                Tap(mouse.Position.ToVector2(), gameTime);
            }
            m_lastMouse = mouse;

            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);
            m_spriteBatch.Begin();
            m_level.Draw(m_spriteBatch, gameTime);
            m_spriteBatch.End();

            base.Draw(gameTime);
        }
    }
}
