// Stand-in for Unity's ScriptableObject: an asset that every component holding it shares.
namespace UnityEngine
{
	public class ScriptableObject : Object
	{
	}
}
