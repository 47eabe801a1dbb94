/*
 * Shows the title screen with a play button and a sound toggle, and turns taps into level-end and
 * sound events. Initialize loads the textures and sets up scaled hit areas. Update checks a tap
 * against those areas. Draw paints the background and the icon for the current sound state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace WayToHeaven
{
    class LevelIntroduction : Level
    {
        /// <summary>
        /// The flag passed in sets the first state of the toggle, so the first icon drawn matches
        /// it.
        /// </summary>
        public LevelIntroduction(bool sound)
        {
            m_soundOn = sound;
        }

        public override void Initialize(SpriteBatch Sprite, ContentManager Content, GraphicsDeviceManager Graphics, double width, double height, int levelNum)
        {
            base.Initialize(Sprite, Content, Graphics, width, height, levelNum);

            levelNum = 1;

            m_playScreen = ContentBackup.LoadTexture("Content/playscreen");
            m_soundOnTex = ContentBackup.LoadTexture("Content/soundon");
            m_soundOffTex = ContentBackup.LoadTexture("Content/soundoff");

            m_soundonRect = new Rectangle((int)(480 * m_sWidth), (int)(392* m_sHeight), (int)(m_soundOnTex.Width *m_sWidth), (int)(m_soundOnTex.Height*m_sHeight));
            m_soundoffRect = new Rectangle((int)(480* m_sWidth), (int)(392 * m_sHeight), (int)(m_soundOffTex.Width * m_sWidth), (int)(m_soundOffTex.Height * m_sHeight));

            // The play area is a fixed 220 by 70 box before scaling, not sized from a texture.
            m_PlayRect = new Rectangle((int)(411 * m_sWidth), (int)(270 * m_sHeight), (int)(220* m_sWidth), (int)(70 * m_sHeight));
            
        }

        public override void Update(GestureSample gesture,GameTime gameTime)
        {
            if (gesture.GestureType == GestureType.Tap)
            {
                // The tap becomes a 50 by 50 box with its top-left corner at the touch point, so
                // it reaches right and down from where the finger landed.
                Rectangle tapRect = new Rectangle((int)gesture.Position.X, (int)gesture.Position.Y, 50, 50);
                
                // The play button is checked first and wins over any overlap with the sound icons.
                if (tapRect.Intersects(m_PlayRect))
                {
                    RaiseEndLevelEvent();
                }
                else if (tapRect.Intersects(m_soundonRect) && m_soundOn == true)
                {
                    // Both sound icons sit at the same scaled spot, so the current state picks the
                    // branch. With sound on, a tap turns it off. With sound off, this test fails
                    // and the next branch turns it back on.
                    m_soundOn = false;
                    RaiseSoundEvent(m_soundOn);
                }
                else if (tapRect.Intersects(m_soundoffRect))
                {
                    m_soundOn = true;
                    RaiseSoundEvent(m_soundOn);
                }
            }
        }

        public override void Draw(SpriteBatch spriteBatch, GameTime gameTime)
        {
            m_spriteBatch.Draw(m_playScreen, new Rectangle(0, 0, (int)m_screenWidth, (int)m_screenHeight), Color.White);

            // Only one icon is drawn, the one that matches m_soundOn.
            if (m_soundOn == false)
            {
                m_spriteBatch.Draw(m_soundOffTex, m_soundoffRect, Color.White);
            }
            else if (m_soundOn == true)
            {
                m_spriteBatch.Draw(m_soundOnTex, m_soundonRect, Color.White);
            }
        }
    }
}
