using Uno;
using Uno.Diagnostics;
using Fuse.Designer;

namespace Fuse.Entities
{
	/**
		Carries the translation, rotation and scale information of an Entity.
	 */
	public class Transform3D : Transform
	{
		/**
			The translation of the transform3D.
		*/
		public Float3 Position
		{
			get { return position; }
			// The local matrix is invalidated only when the position actually changes.
			set { if (position != value) { position = value; InvalidateLocal(); } }
		}

		/**
			The raw local rotation in quaternion format.

			@hide
		*/
		[Hide]
		public Float4 RotationQuaternion
		{
			get { return rotationQuaternion; }
			// The quaternion and Euler forms are kept in sync on every set, and each set
			// invalidates even if the value is unchanged.
			set { rotationQuaternion = value; rotationDegrees = Quaternion.ToEulerAngleDegrees(value); InvalidateLocal(); }
		}

		/**
			The local rotation in Euler Angle in degrees.
		*/
		[DesignerName("Rotation")]
		public Float3 RotationDegrees
		{
			get { return rotationDegrees; }
			set { rotationDegrees = value; rotationQuaternion = Quaternion.FromEulerAngleDegrees(value); InvalidateLocal(); }
		}

		/**
			The scaling to be applied to the local transform.
		*/
		public Float3 Scaling
		{
			get { return scale; }
			set { scale = value; InvalidateLocal(); }
		}

		/**
			Is this transform a singularity (flat rotation)
		*/
		public override bool IsFlat { get { return Math.Abs(RotationDegrees.X) < 0.00001f && Math.Abs(RotationDegrees.Y) < 0.00001f && Math.Abs(Position.Z)<0.00001f; } }

		/**
			Directly calls Entity's OnMatrixChanged.
		*/
		public void InvalidateLocal()
		{
			OnMatrixChanged();
		}

		Float3 position;
		Float4 rotationQuaternion;
		Float3 rotationDegrees;
		Float3 scale;

		/// <summary>
		/// The Euler angles keep their zero default, which matches the identity quaternion.
		/// </summary>
		public Transform3D()
		{
			this.position = new Float3(0, 0, 0);
			this.rotationQuaternion = new Float4(0, 0, 0, 1);
			this.scale = new Float3(1, 1, 1);
		}
		/// <summary>
		/// rotationDegrees is derived from rot, as the RotationQuaternion setter does.
		/// </summary>
		public Transform3D(Float3 pos, Float4 rot, Float3 scale)
		{
			this.position = pos;
			this.rotationQuaternion = rot;
			this.rotationDegrees = Quaternion.ToEulerAngleDegrees(rot);
			this.scale = scale;
		}

		public Entity Entity { get { return this.Parent as Entity; } }

		/// <summary>
		/// Applies scale, then rotation, then translation, each blended toward identity by weight.
		/// With weight 0.5 and scale 3, the applied scale is 2.
		/// </summary>
		public override void AppendTo(FastMatrix m, float weight)
		{
			if (Scaling != new Float3(1))
				m.AppendScale(Math.Lerp(new Float3(1), Scaling, weight));

			if (RotationQuaternion != new Float4(0, 0, 0, 1))
				m.AppendRotationQuaternion(RotationQuaternion * weight);

			if (Position != new Float3(0))
				m.AppendTranslation(Position * weight);
		}

		/// <summary>
		/// The reverse of AppendTo's order, so prepending composes the same transform from the
		/// other side.
		/// </summary>
		public override void PrependTo(FastMatrix m)
		{
			if (Position != new Float3(0))
				m.PrependTranslation(Position);

			if (RotationQuaternion != new Float4(0, 0, 0, 1))
				m.PrependRotationQuaternion(RotationQuaternion);

			if (Scaling != new Float3(1))
				m.PrependScale(Scaling);
		}

		public Transform3D Clone()
		{
			return new Transform3D(Position, RotationQuaternion, Scaling);
		}

		/**
			You can call this function to make this transform3D directed towards a certain direction.
		*/
		public void LookAt(Float3 worldTarget, Float3 worldUp)
		{
			// The look-at matrix is a view matrix, so its rotation is inverted to get the entity's
			// orientation. This requires an Entity parent.
			Float4x4 mat = Matrix.LookAtRH(this.Entity.WorldPosition, worldTarget, worldUp);
			Float3 t, s;
			Float4 r;
			Matrix.Decompose(mat, out t, out r, out s);
			this.Entity.WorldRotationQuaternion = Quaternion.Invert(r);
		}
	}
}
