using Fuse.Drawing.Meshes;
using Fuse.Designer;

namespace Fuse.Entities.Primitives
{
	/**
		@scenenode ConeRenderer

		Renders a cone, with its base center at the local origin.

		@inherit MeshRenderer
		@attach ComponentOf(Entity)

		# Attaching a ConeRenderer to an Entity

		```xml
		<Entity>
			<ConeRenderer />
			<DefaultMaterial/>
		</Entity>
		```
	*/
	[ComponentOf("Fuse.Entities.Entity")]
	[DefaultInstance("Material", "Fuse.Entities.DefaultMaterial")]
	public class ConeRenderer : MeshRenderer
	{
		public ConeRenderer()
		{
			// Built once with fixed dimensions and segment counts, so there are no properties to
			// change it.
			this.Mesh = new Mesh(MeshGenerator.CreateCone(10, 5, 16, 16));
		}
	}
}
