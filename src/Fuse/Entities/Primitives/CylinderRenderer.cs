using Fuse.Drawing.Meshes;
using Fuse.Designer;

namespace Fuse.Entities.Primitives
{
	/**
		@scenenode CylinderRenderer

		Renders a cylinder, with its base center at the local origin.

		@inherit MeshRenderer
		@attach ComponentOf(Entity)

		# Attaching a CylinderRenderer to an Entity

		```xml
		<Entity>
			<CylinderRenderer />
			<DefaultMaterial/>
		</Entity>
		```
	*/
	[DefaultInstance("Material", "Fuse.Entities.DefaultMaterial")]
	[ComponentOf("Fuse.Entities.Entity")]
	public class CylinderRenderer : MeshRenderer
	{
		public CylinderRenderer()
		{
			// Built once with fixed dimensions and segment counts, so there are no properties to
			// change it.
			this.Mesh = new Mesh(MeshGenerator.CreateCylinder(10, 5, 16, 16));
		}
	}
}
