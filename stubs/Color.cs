// Stand-in for Unity's Color: red, green, blue and alpha from 0 to 1.
namespace UnityEngine
{
	public struct Color
	{
		public static readonly Color red = new Color(1.0f, 0.0f, 0.0f, 1.0f);

		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		// t is clamped to 0..1.
		public static Color Lerp(Color a, Color b, float t)
		{
			t = System.Math.Clamp(t, 0.0f, 1.0f);
			return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}
	}
}
