using System.Collections.Generic;
using Uno;
using Uno.Graphics;
using Fuse.Scripting;
using Uno.Compiler;

namespace Fuse.Entities
{
	/**
		@scenenode SkinnedMeshRenderer

		Render a `Mesh` using Vertex Skinning deformation.

		> _Work in progress, interface might be subject to changes_
	 */
	[Fuse.Designer.Hide]
	class SkinnedMeshRenderer: MeshRenderer
	{
		/**
			The array of Joints which points to an Entity used as the deformation.
			The hierarchy of this skeletal structure doesn't need to be linked with the Entity where this SkinnedMeshRenderer is within.
		*/
		public List<Entity> Bones { get { return _bones; } }

		/// <summary>
		/// This method currently does nothing.
		/// </summary>
		public void UpdateMesh()
		{
		}

		Mesh _lastMesh;

		//Bone Entities
		readonly List<Entity> _bones = new List<Entity>();

		Skinner _assDir = new Skinner();

		//This Renderer's World Transform.
		Float4x4 world;

		public SkinnedMeshRenderer()
		{ }

		/// <summary>
		/// Out-of-range indices give the identity matrix, so vertices weighted to a missing bone
		/// are left undeformed.
		/// </summary>
		Float4x4 GetBone(int index)
		{
			if(index<0 || index >= _bones.Count)
				return Float4x4.Identity;
			return _bones[index].WorldTransform;
		}
	}
}
