// Stand-in for Unity's Material: only its colour.
namespace UnityEngine
{
	public class Material : Object
	{
		public Color color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
	}
}
