// Stand-in for Unity's UnityEngine.Object: the base of everything the engine holds.
using System.Collections.Generic;

namespace UnityEngine
{
#pragma warning disable 660, 661
	public class Object
	{
		internal static readonly List<KeyValuePair<Object, float>> s_doomed = new List<KeyValuePair<Object, float>>();

		internal bool m_destroyed;

		public virtual string name { get; set; }

		public static Object Instantiate(Object original)
		{
			Object copy = original.Clone();
			copy.Wake();
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = (GameObject)original.Clone();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.Wake();
			return copy;
		}

		/// <summary>
		/// The object goes at the end of the first frame that ends t seconds of game time from now.
		/// </summary>
		public static void Destroy(Object obj, float t = 0.0f)
		{
			s_doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		internal virtual Object Clone()
		{
			return (Object)MemberwiseClone();
		}

		internal virtual void Wake()
		{
		}

		internal virtual void Kill()
		{
			m_destroyed = true;
		}

		private static bool Alive(Object obj)
		{
			return !ReferenceEquals(obj, null) && !obj.m_destroyed;
		}

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			return Alive(a) && Alive(b) ? ReferenceEquals(a, b) : Alive(a) == Alive(b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object obj)
		{
			return Alive(obj);
		}
	}
#pragma warning restore 660, 661
}
