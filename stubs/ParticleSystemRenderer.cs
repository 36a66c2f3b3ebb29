// Stand-in for Unity's ParticleSystemRenderer: the mesh each particle is drawn with.
namespace UnityEngine
{
	public class ParticleSystemRenderer : Renderer
	{
		public Mesh mesh;
	}
}
