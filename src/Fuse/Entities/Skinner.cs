/*
 * Holds a fixed array of 50 bone matrices.
 */
using Fuse.Scripting;
namespace Fuse.Entities
{
	[Fuse.Designer.Hide]
	class Skinner
	{
		public Uno.Float4x4[] BoneListData = new Uno.Float4x4[50];
	}
}
