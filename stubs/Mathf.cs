// Stand-in for Unity's Mathf.
using System;

namespace UnityEngine
{
	public static class Mathf
	{
		// t runs from 0 up to length and back down, again and again.
		public static float PingPong(float t, float length)
		{
			float repeated = t - MathF.Floor(t / (length * 2.0f)) * length * 2.0f;
			return length - MathF.Abs(repeated - length);
		}

		public static float Sin(float f)
		{
			return MathF.Sin(f);
		}

		public static float Cos(float f)
		{
			return MathF.Cos(f);
		}
	}
}
