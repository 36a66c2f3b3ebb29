// Stand-in for Unity's Renderer: it draws nothing, it only holds the material.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public Material material = new Material();
	}
}
