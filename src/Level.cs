/*
 * Serves as the shared base of the game's screens. Initialize stores the sprite batch, a fresh
 * ContentBackup, and the screen size with its scale against the 1024 x 768 layout. It also creates
 * the RandomPosition that holds the devil orderings. The first Draw takes one ordering from it and
 * writes each devil's position into its ObjectParams, and that Draw and every later one call
 * MoveObject on each devil in it. Subclasses report a finished level or a sound change through
 * RaiseEndLevelEvent and RaiseSoundEvent, which do nothing when no one listens.
 */
#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

using System;
using System.Collections.Generic;
#endregion

namespace WayToHeaven
{
    /// <summary>
    /// Base of every screen: keeps what Initialize is given, scales the 1024 x 768 layout to the
    /// screen, and raises the events the game listens to.
    /// </summary>
    class Level
    {
        public event Action EndLevelEvent;
        public event Action<bool> SoundEvent;

        protected SpriteBatch m_spriteBatch;
        protected ContentBackup ContentBackup;
        protected GraphicsDeviceManager m_graphics;
        protected double m_screenWidth;
        protected double m_screenHeight;
        /// <summary>
        /// Scale factors: a width of 512 gives 0.5, and a height of 1152 gives 1.5.
        /// </summary>
        protected float m_sWidth;
        protected float m_sHeight;

        protected bool m_soundOn;
        protected Texture2D m_playScreen;
        protected Texture2D m_soundOnTex;
        protected Texture2D m_soundOffTex;
        protected Rectangle m_soundonRect;
        protected Rectangle m_soundoffRect;
        protected Rectangle m_PlayRect;

        protected Devil m_devil1;
        protected Devil m_devil2;
        protected Devil m_devil3;
        protected Devil m_devil4;
        protected Devil m_devil5;
        protected Devil m_devil6;
        protected Dictionary<Devil, Vector2> DevilDict1 = new Dictionary<Devil, Vector2>();
        protected Dictionary<Devil, Vector2> DevilDict2 = new Dictionary<Devil, Vector2>();
        protected Dictionary<Devil, Vector2> DevilDict3 = new Dictionary<Devil, Vector2>();
        protected Dictionary<Devil, Vector2> DevilDict4 = new Dictionary<Devil, Vector2>();
        protected Dictionary<Devil, Vector2> DevilDict5 = new Dictionary<Devil, Vector2>();
        protected Dictionary<Devil, Vector2> DevilDict6 = new Dictionary<Devil, Vector2>();
        protected internal RandomPosition m_DictRand;
        /// <summary>
        /// Null until the first Draw; afterwards it is the ordering Draw keeps using for the
        /// level's life.
        /// </summary>
        private Dictionary<Devil, Vector2> m_devilPositions;

        public virtual void Initialize(SpriteBatch Sprite, ContentManager Content, GraphicsDeviceManager Graphics, double width, double height, int levelNum)
        {
            m_spriteBatch = Sprite;
            // A new ContentBackup per Initialize, so textures are cached per level, not across
            // levels.
            ContentBackup = new ContentBackup(Graphics.GraphicsDevice);
            m_screenWidth = width;
            m_screenHeight = height;
            // The files place everything on a 1024 x 768 screen.
            m_sWidth = (float)(width / 1024);
            m_sHeight = (float)(height / 768);
            // Made here rather than in its declaration: RandomPosition is a Level itself.
            m_DictRand = new RandomPosition();
        }

        /// <summary>
        /// Ignores every gesture; subclasses override it to react to taps.
        /// </summary>
        public virtual void Update(GestureSample gesture, GameTime gameTime)
        {
        }

        public virtual void Draw(SpriteBatch spriteBatch, GameTime gameTime)
        {
            // The ordering is picked once, on the level's first frame, after its devils are made.
            if (m_devilPositions == null)
            {
                // Needs Initialize to have run first, since m_DictRand is null before it.
                m_devilPositions = m_DictRand.RandomPos();
                foreach (KeyValuePair<Devil, Vector2> x in m_devilPositions)
                {
                    // The casts drop any fraction, so 12.7 becomes 12.
                    x.Key.ParamObject.PositionX = (int)x.Value.X;
                    x.Key.ParamObject.PositionY = (int)x.Value.Y;
                }
            }
            foreach (Devil devil in m_devilPositions.Keys)
            {
                // Devils draw through the batch stored by Initialize, not through the spriteBatch
                // argument.
                devil.MoveObject(m_spriteBatch);
            }
        }

        protected void RaiseEndLevelEvent()
        {
            if (EndLevelEvent != null)
            {
                EndLevelEvent();
            }
        }

        protected void RaiseSoundEvent(bool soundOn)
        {
            if (SoundEvent != null)
            {
                SoundEvent(soundOn);
            }
        }
    }
}
