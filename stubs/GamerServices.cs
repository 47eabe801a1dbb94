// Stand-in: an empty declaration of the XNA namespace Microsoft.Xna.Framework.GamerServices, which
// MonoGame does not have. Devil.cs names it in a using and calls nothing from it.
namespace Microsoft.Xna.Framework.GamerServices
{
}
