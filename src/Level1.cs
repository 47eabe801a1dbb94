/*
 * Builds the first playable level: after the base setup it creates six stationary devil objects,
 * each with its own texture, an object id and a 300-point hit score. It then fills six position
 * layouts. Every layout puts all six devils in one column at a scaled X of 900 and spreads them
 * over the same six Y slots, but each layout uses a different order. The layouts go into
 * m_DictRand's fields m_devilDict1 to m_devilDict6. Every devil is initialized before the method
 * returns.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;


namespace WayToHeaven
{
    /// <summary>
    /// Level subclass whose only override is Initialize; everything else it does comes from Level.
    /// </summary>
    class Level1:Level
    {
        /// <summary>
        /// Parameters go straight to Level.Initialize, and this override only adds the devil setup
        /// after that call.
        /// </summary>
        public override void Initialize(SpriteBatch Sprite, ContentManager Content, GraphicsDeviceManager Graphics, double width, double height, int levelNum)
        {
            // Runs first, ahead of every read of ContentBackup, m_sWidth and m_sHeight below.
            base.Initialize(Sprite, Content, Graphics, width, height, levelNum);

            //Creating devil objects
            m_devil1 = new Devil(new ObjectParams
            {
                SpriteBatch = Sprite,
                Content = Content,
                GraphicsDeviceManager = Graphics,
                IsRight = true,
                Images = new string[] { "Content/Greed" },
                TextureRight = ContentBackup.LoadTexture("Content/Greed"),
                ObjectId = 6,
                IsObjectActive = true,
                Direction = Direction.Custom,
                BackUp = ContentBackup,
                HitScore = 300,
                Speed = 0,
                ScalingWidth = m_sWidth,
                ScalingHeight = m_sHeight
            });

            // The six devils differ only in texture path and ObjectId, which counts down from 6
            // for m_devil1 to 1 for m_devil6. All six share HitScore 300, Speed 0 and
            // Direction.Custom. Each texture path is passed in Images and, loaded through
            // ContentBackup, as TextureRight.
            m_devil2 = new Devil(new ObjectParams
            {
                SpriteBatch = Sprite,
                Content = Content,
                GraphicsDeviceManager = Graphics,
                IsRight = true,
                Images = new string[] { "Content/Lust" },
                TextureRight = ContentBackup.LoadTexture("Content/Lust"),
                ObjectId = 5,
                IsObjectActive = true,
                Direction = Direction.Custom,
                BackUp = ContentBackup,
                HitScore = 300,
                Speed = 0,
                ScalingWidth = m_sWidth,
                ScalingHeight = m_sHeight
            });

            m_devil3 = new Devil(new ObjectParams
            {
                SpriteBatch = Sprite,
                Content = Content,
                GraphicsDeviceManager = Graphics,
                IsRight = true,
                Images = new string[] { "Content/Ego" },
                TextureRight = ContentBackup.LoadTexture("Content/Ego"),
                ObjectId = 4,
                IsObjectActive = true,
                Direction = Direction.Custom,
                BackUp = ContentBackup,
                HitScore = 300,
                Speed = 0,
                ScalingWidth = m_sWidth,
                ScalingHeight = m_sHeight
            });

            m_devil4 = new Devil(new ObjectParams
            {
                SpriteBatch = Sprite,
                Content = Content,
                GraphicsDeviceManager = Graphics,
                IsRight = true,
                Images = new string[] { "Content/Anger" },
                TextureRight = ContentBackup.LoadTexture("Content/Anger"),
                ObjectId = 3,
                IsObjectActive = true,
                Direction = Direction.Custom,
                BackUp = ContentBackup,
                HitScore = 300,
                Speed = 0,
                ScalingWidth = m_sWidth,
                ScalingHeight = m_sHeight
            });

            m_devil5 = new Devil(new ObjectParams
            {
                SpriteBatch = Sprite,
                Content = Content,
                GraphicsDeviceManager = Graphics,
                IsRight = true,
                Images = new string[] { "Content/Money" },
                TextureRight = ContentBackup.LoadTexture("Content/Money"),
                ObjectId = 2,
                IsObjectActive = true,
                Direction = Direction.Custom,
                BackUp = ContentBackup,
                HitScore = 300,
                Speed = 0,
                ScalingWidth = m_sWidth,
                ScalingHeight = m_sHeight
            });

            m_devil6 = new Devil(new ObjectParams
            {
                SpriteBatch = Sprite,
                Content = Content,
                GraphicsDeviceManager = Graphics,
                IsRight = true,
                Images = new string[] { "Content/Desire" },
                TextureRight = ContentBackup.LoadTexture("Content/Desire"),
                ObjectId = 1,
                IsObjectActive = true,
                Direction = Direction.Custom,
                BackUp = ContentBackup,
                HitScore = 300,
                Speed = 0,
                ScalingWidth = m_sWidth,
                ScalingHeight = m_sHeight
            });


            //Adding devils with position to respective dictionaries

            DevilDict1.Add(m_devil1, new Vector2 { X = 900 * m_sWidth, Y = 10 * m_sHeight });
            // Layout 1 stacks the devils in order with m_devil1 on top. The Y slots are 89 units
            // apart (10, 99, 188, 277, 366, 455) before scaling. X never changes, so with m_sWidth
            // = 0.5 every devil sits at X = 450.
            DevilDict1.Add(m_devil2, new Vector2 { X = 900 * m_sWidth, Y = 99 * m_sHeight });
            DevilDict1.Add(m_devil3, new Vector2 { X = 900 * m_sWidth, Y = 188 * m_sHeight });
            DevilDict1.Add(m_devil4, new Vector2 { X = 900 * m_sWidth, Y = 277 * m_sHeight });
            DevilDict1.Add(m_devil5, new Vector2 { X = 900 * m_sWidth, Y = 366 * m_sHeight });
            DevilDict1.Add(m_devil6, new Vector2 { X = 900 * m_sWidth, Y = 455 * m_sHeight });

            // In layout k, m_devilk takes the top slot, the devils after it fill the following
            // slots in order, and the devils before it fill the bottom slots in reverse. Here that
            // gives m_devil2 at 10, m_devil3 to m_devil6 at 99 to 366, and m_devil1 at 455.
            DevilDict2.Add(m_devil1, new Vector2 { X = 900 * m_sWidth, Y = 455 * m_sHeight });
            DevilDict2.Add(m_devil2, new Vector2 { X = 900 * m_sWidth, Y = 10 * m_sHeight });
            DevilDict2.Add(m_devil3, new Vector2 { X = 900 * m_sWidth, Y = 99 * m_sHeight });
            DevilDict2.Add(m_devil4, new Vector2 { X = 900 * m_sWidth, Y = 188 * m_sHeight });
            DevilDict2.Add(m_devil5, new Vector2 { X = 900 * m_sWidth, Y = 277 * m_sHeight });
            DevilDict2.Add(m_devil6, new Vector2 { X = 900 * m_sWidth, Y = 366 * m_sHeight });

            // Layout 3 traced by the same rule: m_devil3 at 10, m_devil4 at 99, m_devil5 at 188,
            // m_devil6 at 277, then m_devil2 at 366 and m_devil1 at 455.
            DevilDict3.Add(m_devil1, new Vector2 { X = 900 * m_sWidth, Y = 455 * m_sHeight });
            DevilDict3.Add(m_devil2, new Vector2 { X = 900 * m_sWidth, Y = 366 * m_sHeight });
            DevilDict3.Add(m_devil3, new Vector2 { X = 900 * m_sWidth, Y = 10 * m_sHeight });
            DevilDict3.Add(m_devil4, new Vector2 { X = 900 * m_sWidth, Y = 99 * m_sHeight });
            DevilDict3.Add(m_devil5, new Vector2 { X = 900 * m_sWidth, Y = 188 * m_sHeight });
            DevilDict3.Add(m_devil6, new Vector2 { X = 900 * m_sWidth, Y = 277 * m_sHeight });

            // Each devil is a key at most once per dictionary; Dictionary.Add throws
            // ArgumentException if the same devil is added twice to one layout.
            DevilDict4.Add(m_devil1, new Vector2 { X = 900 * m_sWidth, Y = 455 * m_sHeight });
            DevilDict4.Add(m_devil2, new Vector2 { X = 900 * m_sWidth, Y = 366 * m_sHeight });
            DevilDict4.Add(m_devil3, new Vector2 { X = 900 * m_sWidth, Y = 277 * m_sHeight });
            DevilDict4.Add(m_devil4, new Vector2 { X = 900 * m_sWidth, Y = 10 * m_sHeight });
            DevilDict4.Add(m_devil5, new Vector2 { X = 900 * m_sWidth, Y = 99 * m_sHeight });
            DevilDict4.Add(m_devil6, new Vector2 { X = 900 * m_sWidth, Y = 188 * m_sHeight });

            // Layout 5 puts m_devil5 at 10 and m_devil6 at 99, then m_devil4 down to m_devil1 from
            // 188 to 455.
            DevilDict5.Add(m_devil1, new Vector2 { X = 900 * m_sWidth, Y = 455 * m_sHeight });
            DevilDict5.Add(m_devil2, new Vector2 { X = 900 * m_sWidth, Y = 366 * m_sHeight });
            DevilDict5.Add(m_devil3, new Vector2 { X = 900 * m_sWidth, Y = 277 * m_sHeight });
            DevilDict5.Add(m_devil4, new Vector2 { X = 900 * m_sWidth, Y = 188 * m_sHeight });
            DevilDict5.Add(m_devil5, new Vector2 { X = 900 * m_sWidth, Y = 10 * m_sHeight });
            DevilDict5.Add(m_devil6, new Vector2 { X = 900 * m_sWidth, Y = 99 * m_sHeight });

            // Layout 6 completes the pattern with the full reverse order, m_devil6 on top and
            // m_devil1 at the bottom.
            DevilDict6.Add(m_devil1, new Vector2 { X = 900 * m_sWidth, Y = 455 * m_sHeight });
            DevilDict6.Add(m_devil2, new Vector2 { X = 900 * m_sWidth, Y = 366 * m_sHeight });
            DevilDict6.Add(m_devil3, new Vector2 { X = 900 * m_sWidth, Y = 277 * m_sHeight });
            DevilDict6.Add(m_devil4, new Vector2 { X = 900 * m_sWidth, Y = 188 * m_sHeight });
            DevilDict6.Add(m_devil5, new Vector2 { X = 900 * m_sWidth, Y = 99 * m_sHeight });
            DevilDict6.Add(m_devil6, new Vector2 { X = 900 * m_sWidth, Y = 10 * m_sHeight });


            // These assignments share the dictionary objects rather than copying them, so later
            // changes to DevilDict1 to DevilDict6 are also seen through m_DictRand.
            m_DictRand.m_devilDict1 = DevilDict1;
            m_DictRand.m_devilDict2 = DevilDict2;
            m_DictRand.m_devilDict3 = DevilDict3;
            m_DictRand.m_devilDict4 = DevilDict4;
            m_DictRand.m_devilDict5 = DevilDict5;
            m_DictRand.m_devilDict6 = DevilDict6;
            // Stores the graphics device manager passed to this call in the m_graphics member.
            m_graphics = Graphics;

            //Calling Initialize method of devil class
            foreach (KeyValuePair<Devil, Vector2> x in m_DictRand.m_devilDict1)
            {
                // Every dictionary holds the same six devils as keys, so across the six loops each
                // devil's Initialize runs six times, once per layout. Only the keys are used here;
                // the stored positions are not read.
                x.Key.Initialize();
            }
            foreach (KeyValuePair<Devil, Vector2> x in m_DictRand.m_devilDict2)
            {
                x.Key.Initialize();
            }
            foreach (KeyValuePair<Devil, Vector2> x in m_DictRand.m_devilDict3)
            {
                x.Key.Initialize();
            }
            foreach (KeyValuePair<Devil, Vector2> x in m_DictRand.m_devilDict4)
            {
                x.Key.Initialize();
            }
            foreach (KeyValuePair<Devil, Vector2> x in m_DictRand.m_devilDict5)
            {
                x.Key.Initialize();
            }
            foreach (KeyValuePair<Devil, Vector2> x in m_DictRand.m_devilDict6)
            {
                x.Key.Initialize();
            }


        }
    }
}
