/*
 * Finds the nearest ray hit against a triangle mesh. The base class tests every triangle index
 * from 0 to the count given at construction and keeps the smallest hit distance. Each subclass
 * supplies triangles, either from consecutive position triples or from index triples into a
 * position array.
 */
using System;
using Uno.Geometry;

namespace Fuse.Entities
{
	internal abstract class TriangleMeshIntersecter
	{
		readonly int _count;

		protected abstract Triangle GetTriangle(int index);

		protected TriangleMeshIntersecter(int count)
		{
			_count = count;
		}

		public bool IntersectsRay(Ray objRay, out float outDistance)
		{
			// With no hit, outDistance stays float.MaxValue and the method returns false.
			var min = float.MaxValue;
			var hit = false;
			for (var i = 0; i < _count; i++)
			{
				float d;
				if (Collision.RayIntersectsTriangle(objRay, GetTriangle(i), out d))
				{
					hit = true;
					if (d < min)
						min = d;
				}
			}

			outDistance = min;
			return hit;
		}
	}

	internal class DirectArrayMeshIntersecter : TriangleMeshIntersecter
	{
		readonly Uno.Float3[] _positions;

		public DirectArrayMeshIntersecter(Uno.Float3[] positions)
			: base(positions != null ? positions.Length / 3 : 0)
		{
			if (positions == null)
				throw new Exception("positions can not be null");

			_positions = positions;
		}

		protected override Triangle GetTriangle(int t)
		{
			var i = t * 3;
			return new Triangle(_positions[i], _positions[i + 1], _positions[i + 2]);
		}
	}

	internal class IndexedArrayMeshIntersecter : TriangleMeshIntersecter
	{
		readonly int[] _indices;
		readonly Uno.Float3[] _positions;

		public IndexedArrayMeshIntersecter(Uno.Float3[] positions, int[] indices)
			: base(indices != null ? indices.Length / 3 : 0)
		{
			if (positions == null)
				throw new Exception("positions can not be null");

			if (indices == null)
				throw new Exception("indices can not be null");

			_positions = positions;
			_indices = indices;
		}

		protected override Triangle GetTriangle(int t)
		{
			var i = t * 3;
			return new Triangle(_positions[_indices[i]], _positions[_indices[i + 1]], _positions[_indices[i + 2]]);
		}
	}
}
