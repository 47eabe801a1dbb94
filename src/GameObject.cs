#region Using Statements

using Microsoft.Xna.Framework.Graphics;
#endregion

namespace WayToHeaven
{
    /// <summary>
    /// Base of every object in a level: holds the ObjectParams it was made with.
    /// </summary>
    abstract class GameObject
    {
        public ObjectParams ParamObject { get; set; }

        public GameObject(ObjectParams ObjectParams)
        {
            ParamObject = ObjectParams;
        }

        public abstract void Initialize();

        public abstract void MoveObject(SpriteBatch SpriteBatch);
    }
}
