using Fuse.Drawing.Meshes;
using Fuse.Designer;

namespace Fuse.Entities.Primitives
{
	/**
		@scenenode CubeRenderer

		Renders an axis-aligned cube centered at the local origin.

		@inherit MeshRenderer
		@attach ComponentOf(Entity)

		# Attaching a CubeRenderer to an Entity

		```xml
		<Entity>
			<CubeRenderer />
			<DefaultMaterial/>
		</Entity>
		```
	*/
	[ComponentOf("Fuse.Entities.Entity")]
	[DefaultInstance("Material", "Fuse.Entities.DefaultMaterial")]
	public class CubeRenderer : MeshRenderer
	{
		public CubeRenderer()
		{
			// The cube is built once at size 5. Hit testing uses its bounding box instead of its
			// triangles.
			this.Mesh = new Mesh(MeshGenerator.CreateCube(new Uno.Float3(0), 5));
			HitTestMode = MeshHitTestMode.BoundingBox;
		}
	}
}
