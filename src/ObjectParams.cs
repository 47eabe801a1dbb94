#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace WayToHeaven
{
    /// <summary>
    /// How a GameObject moves.
    /// </summary>
    enum Direction
    {
        Custom
    }

    /// <summary>
    /// The settings a level hands to a GameObject: its images, state and scale, and where it stands.
    /// </summary>
    class ObjectParams
    {
        public SpriteBatch SpriteBatch { get; set; }
        public ContentManager Content { get; set; }
        public GraphicsDeviceManager GraphicsDeviceManager { get; set; }
        public bool IsRight { get; set; }
        public string[] Images { get; set; }
        public Texture2D TextureRight { get; set; }
        public int ObjectId { get; set; }
        public bool IsObjectActive { get; set; }
        public Direction Direction { get; set; }
        public ContentBackup BackUp { get; set; }
        public int HitScore { get; set; }
        public int Speed { get; set; }
        public float ScalingWidth { get; set; }
        public float ScalingHeight { get; set; }
        public int PositionX { get; set; }
        public int PositionY { get; set; }
    }
}
