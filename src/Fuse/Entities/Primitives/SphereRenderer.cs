using Fuse.Drawing.Meshes;
using Fuse.Designer;

namespace Fuse.Entities.Primitives
{
	/**
		@scenenode SphereRenderer

		Renders a sphere centered at the local origin.

		@inherit MeshRenderer
		@attach ComponentOf(Entity)

		# Attaching a SphereRenderer to an Entity

		```xml
		<Entity>
			<SphereRenderer />
			<DefaultMaterial/>
		</Entity>
		```
	*/
	[ComponentOf("Fuse.Entities.Entity")]
	[DefaultInstance("Material", "Fuse.Entities.DefaultMaterial")]
	public class SphereRenderer : MeshRenderer
	{
		/// <summary>
		/// The mesh is rebuilt lazily in Validate only when Radius or Quality has changed or no
		/// mesh exists yet.
		/// </summary>
		bool _isDirty;
		float _radius;
		int _quality;

		public SphereRenderer()
		{
			_radius = 5;
			_quality = 16;
			// Hit testing uses the bounding sphere instead of the triangles.
			HitTestMode = MeshHitTestMode.BoundingSphere;
		}

		/**
			@property Radius

			The radius of the sphere.
		*/
		public float Radius
		{
			get { return _radius; }
			set
			{
				if (_radius != value)
				{
					_radius = value;
					_isDirty = true;
				}
			}
		}

		/**
			@property Quality

			The number of segments used to generate triangles for the sphere.
		*/
		public int Quality
		{
			get { return _quality; }
			set
			{
				if (_quality != value)
				{
					_quality = value;
					_isDirty = true;
				}
			}
		}

		protected override void Validate()
		{
			if (_isDirty || (Mesh == null))
			{
				// The old mesh is disposed before it is replaced.
				if (Mesh != null) Mesh.Dispose();
				// The same Quality value is used for both segment counts.
				Mesh = new Mesh(MeshGenerator.CreateSphere(new Uno.Float3(0), _radius, _quality, _quality));
				_isDirty = false;
			}
		}
	}
}
