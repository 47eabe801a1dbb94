#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using System.Collections.Generic;
using System.IO;
#endregion

namespace WayToHeaven
{
    /// <summary>
    /// Loads the art as PNG files beside the program ("Content/Greed" reads Content/Greed.png),
    /// since the ContentManager reads only built .xnb files; a name is read once, then kept.
    /// </summary>
    class ContentBackup
    {
        private GraphicsDevice m_graphicsDevice;
        private Dictionary<string, Texture2D> m_textures = new Dictionary<string, Texture2D>();

        public ContentBackup(GraphicsDevice graphicsDevice)
        {
            m_graphicsDevice = graphicsDevice;
        }

        public Texture2D LoadTexture(string name)
        {
            Texture2D texture;
            if (!m_textures.TryGetValue(name, out texture))
            {
                using (Stream stream = TitleContainer.OpenStream(name + ".png"))
                {
                    texture = Texture2D.FromStream(m_graphicsDevice, stream);
                }
                m_textures.Add(name, texture);
            }
            return texture;
        }
    }
}
