/*
 * Devil loads one texture at initialization and, while its parameters mark it active, draws it at
 * the parameter position, scaled by width and height factors. Initialize must run before
 * MoveObject, which reads the scaling factors and texture it sets.
 */
#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using System;
using System.Collections.Generic;
#endregion

namespace WayToHeaven
{
    class Devil : GameObject
    {
        public int m_ncount;
        public Vector2 m_thevecDevil = new Vector2(900, 0);
        public Texture2D m_objectTextureRight;       
        /// <summary>
        /// Rebuilt on each active MoveObject call, so it holds the bounds of the last draw.
        /// </summary>
        public Rectangle m_devilRect;

        private float m_fscalingWidth;
        private float m_fscalingHeight;
        private ObjectParams m_paramObject;


        public SpriteBatch SpriteBatch { get; set; }
        public ContentManager ContentManager { get; set; }
        public GraphicsDeviceManager GraphicDeviceManager { get; set; }

        public Texture2D TextureRight
        {
            get
            {
                return m_objectTextureRight;
            }
            set
            {
                m_objectTextureRight = value;
            }
        }

        public List<Vector2> Path = new List<Vector2>();
        public Random m_rand = new Random();

        public Devil(ObjectParams ObjectParams)
            : base(ObjectParams)
        {
            m_paramObject = ObjectParams;
        }

        public override void Initialize()
        {
            m_fscalingWidth = m_paramObject.ScalingWidth;
            m_fscalingHeight = m_paramObject.ScalingHeight;
            // Loads the texture named by the first entry of the parameter images; MoveObject sizes
            // the rectangle from it.
            m_objectTextureRight = ParamObject.BackUp.LoadTexture(ParamObject.Images[0]);
        }       

        public override void MoveObject(SpriteBatch SpriteBatch)
        {
            // When inactive nothing is drawn and m_devilRect keeps its previous value.
            if (ParamObject.IsObjectActive)
            {
                // Example: a 100x50 texture with scaling 1.5 and 2 gives a 150x100 rectangle; int
                // casts drop fractions.
                m_devilRect = new Rectangle
                {
                    X = this.ParamObject.PositionX,
                    Y = this.ParamObject.PositionY,
                    Width = (int)(this.TextureRight.Width * m_fscalingWidth),
                    Height = (int)(this.TextureRight.Height * m_fscalingHeight)
                };  
                // Uses the batch passed in, whose parameter name hides the SpriteBatch property.
                SpriteBatch.Draw(this.TextureRight, m_devilRect, Color.White);
            }
        }
    }
}
