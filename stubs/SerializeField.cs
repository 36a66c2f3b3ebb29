// Stand-in for Unity's SerializeField: the editor saves the field and the engine sets it on load (Host.Set).
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}
}
