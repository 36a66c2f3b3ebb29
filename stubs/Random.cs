// Stand-in for Unity's Random.
namespace UnityEngine
{
	public static class Random
	{
		private static readonly System.Random s_random = new System.Random();

		public static float value
		{
			get { return (float)s_random.NextDouble(); }
		}

		public static float Range(float min, float max)
		{
			return min + value * (max - min);
		}

		// min included, max left out.
		public static int Range(int min, int max)
		{
			return s_random.Next(min, max);
		}
	}
}
