// Stand-in for Unity's GameObject. Creating one, AddComponent and SendMessage are the host's part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> s_objects = new List<GameObject>();

		internal readonly List<Component> m_components = new List<Component>();
		internal bool m_active = true;
		internal bool m_prefab;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			s_objects.Add(this);
		}

		public Transform transform
		{
			get { return (Transform)m_components[0]; }
		}

		public bool activeSelf
		{
			get { return m_active; }
		}

		// In the scene, not a prefab or part of one.
		internal bool InScene
		{
			get { return !m_destroyed && (transform.m_parent == null ? !m_prefab : transform.m_parent.gameObject.InScene); }
		}

		// In the scene and active, with every parent active.
		internal bool Running
		{
			get { return InScene && m_active && (transform.m_parent == null || transform.m_parent.gameObject.Running); }
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)m_components.Find(component => component is T);
		}

		/// <summary>
		/// Adds the components that T requires first; Awake runs at once on an object in the running scene.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		private Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (!m_components.Exists(required.m_type.IsInstanceOfType))
					AddComponent(required.m_type);
			}
			Component component = (Component)Activator.CreateInstance(type);
			component.m_gameObject = this;
			m_components.Add(component);
			if (Running)
				component.Call("Awake", null);
			return component;
		}

		/// <summary>
		/// Calls the named method on every component that has it; a method that takes no value is called without it.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in m_components.ToArray())
				component.Call(methodName, value);
		}

		public void SetActiveRecursively(bool state)
		{
			m_active = state;
			foreach (Transform child in transform.m_children)
				child.gameObject.SetActiveRecursively(state);
		}

		// The copy has copies of the components, their field values and the children; a field that
		// points into the copied tree points into the new tree.
		internal override Object Clone()
		{
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(copies);
			copy.transform.m_parent = null;
			foreach (Component componentCopy in copies.Values.OfType<Component>())
			{
				for (Type type = componentCopy.GetType(); type != null; type = type.BaseType)
				{
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						Object value = field.GetValue(componentCopy) as Object;
						if (!ReferenceEquals(value, null) && copies.ContainsKey(value))
							field.SetValue(componentCopy, copies[value]);
					}
				}
			}
			return copy;
		}

		private GameObject CloneTree(Dictionary<Object, Object> copies)
		{
			GameObject copy = new GameObject(name);
			copy.m_active = m_active;
			copy.m_components.Clear();
			copies[this] = copy;
			foreach (Component component in m_components)
			{
				Component componentCopy = component.Copy(copy);
				copies[component] = componentCopy;
				copy.m_components.Add(componentCopy);
			}
			foreach (Transform child in transform.m_children)
				copy.transform.m_children.Add(child.gameObject.CloneTree(copies).transform);
			return copy;
		}

		internal override void Wake()
		{
			if (!Running)
				return;
			foreach (Component component in m_components.ToArray())
				component.Call("Awake", null);
			foreach (Transform child in transform.m_children.ToArray())
				child.gameObject.Wake();
		}

		internal override void Kill()
		{
			foreach (Transform child in transform.m_children.ToArray())
				child.gameObject.Kill();
			foreach (Component component in m_components)
				component.m_destroyed = true;
			base.Kill();
			transform.m_parent?.m_children.Remove(transform);
			s_objects.Remove(this);
		}
	}
}
