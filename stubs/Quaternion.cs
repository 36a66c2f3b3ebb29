// Stand-in for Unity's Quaternion: a rotation. a * b turns by b first, then by a.
using System;
using Numerics = System.Numerics;

namespace UnityEngine
{
	public struct Quaternion
	{
		public static readonly Quaternion identity = new Quaternion(Numerics.Quaternion.Identity);

		private readonly Numerics.Quaternion m_value;

		private Quaternion(Numerics.Quaternion value)
		{
			m_value = value;
		}

		// Turns angle degrees about axis.
		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			return new Quaternion(Numerics.Quaternion.CreateFromAxisAngle(Numerics.Vector3.Normalize(axis.Numerics), angle * MathF.PI / 180.0f));
		}

		// The rotation whose forward (z) axis is forward and whose up (y) axis leans to upwards.
		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			Numerics.Vector3 z = Numerics.Vector3.Normalize(forward.Numerics);
			Numerics.Vector3 x = Numerics.Vector3.Normalize(Numerics.Vector3.Cross(upwards.Numerics, z));
			Numerics.Vector3 y = Numerics.Vector3.Cross(z, x);
			Numerics.Matrix4x4 axes = new Numerics.Matrix4x4(x.X, x.Y, x.Z, 0.0f, y.X, y.Y, y.Z, 0.0f, z.X, z.Y, z.Z, 0.0f, 0.0f, 0.0f, 0.0f, 1.0f);
			return new Quaternion(Numerics.Quaternion.CreateFromRotationMatrix(axes));
		}

		public static Quaternion Inverse(Quaternion rotation)
		{
			return new Quaternion(Numerics.Quaternion.Inverse(rotation.m_value));
		}

		public static Quaternion operator *(Quaternion lhs, Quaternion rhs)
		{
			return new Quaternion(lhs.m_value * rhs.m_value);
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			return new Vector3(Numerics.Vector3.Transform(point.Numerics, rotation.m_value));
		}
	}
}
