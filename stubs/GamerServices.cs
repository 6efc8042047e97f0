// Stand-in for XNA's Microsoft.Xna.Framework.GamerServices namespace, which MonoGame doesn't ship.
// FloorTileEditor.cs imports it and uses none of its members, so it stays empty.
namespace Microsoft.Xna.Framework.GamerServices
{
}
