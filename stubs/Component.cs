// Stand-in for Unity's Component: a part of a GameObject.
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_gameObject;

		public GameObject gameObject
		{
			get { return m_gameObject; }
		}

		public Transform transform
		{
			get { return m_gameObject.transform; }
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public Light light
		{
			get { return GetComponent<Light>(); }
		}

		public override string name
		{
			get { return m_gameObject.name; }
			set { m_gameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component
		{
			return m_gameObject.GetComponent<T>();
		}

		// Calls the engine message of that name when the component has it; null when it has none.
		internal object Call(string methodName, object value)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return null;
			object[] arguments = method.GetParameters().Length == 0 ? null : new object[] { value };
			return method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}

		internal Component Copy(GameObject owner)
		{
			// Copies every field, serialized or not; Unity's Instantiate copies only serialized
			// fields.
			Component copy = (Component)MemberwiseClone();
			copy.m_gameObject = owner;
			copy.OnCopy();
			return copy;
		}

		internal virtual void OnCopy()
		{
		}

		internal override void Kill()
		{
			base.Kill();
			m_gameObject.m_components.Remove(this);
		}
	}
}
