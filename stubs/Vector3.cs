// Stand-in for Unity's Vector3.
namespace UnityEngine
{
	public struct Vector3
	{
		public static readonly Vector3 zero = new Vector3(0.0f, 0.0f, 0.0f);

		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal Vector3(System.Numerics.Vector3 value) : this(value.X, value.Y, value.Z)
		{
		}

		internal System.Numerics.Vector3 Numerics
		{
			get { return new System.Numerics.Vector3(x, y, z); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.Numerics + b.Numerics);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.Numerics - b.Numerics);
		}

		/// <summary>
		/// Only vector times number here; Unity also has number times vector.
		/// </summary>
		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.Numerics * d);
		}
	}
}
