// Stand-in for Unity's Transform: position, rotation and scale, and the parent they are relative to.
// A parent's scale is not applied to its children's positions.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal Transform m_parent;
		internal List<Transform> m_children = new List<Transform>();
		private Quaternion m_localRotation = Quaternion.identity;

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = new Vector3(1.0f, 1.0f, 1.0f);

		public Vector3 position
		{
			get { return m_parent == null ? localPosition : m_parent.position + m_parent.rotation * localPosition; }
			set { localPosition = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * (value - m_parent.position); }
		}

		public Quaternion rotation
		{
			get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
			set { m_localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
		}

		public Vector3 up
		{
			get { return rotation * new Vector3(0.0f, 1.0f, 0.0f); }
		}

		public Vector3 forward
		{
			get { return rotation * new Vector3(0.0f, 0.0f, 1.0f); }
		}

		/// <summary>
		/// The object keeps its place in the world when its parent changes.
		/// </summary>
		public Transform parent
		{
			get { return m_parent; }
			set
			{
				Vector3 worldPosition = position;
				Quaternion worldRotation = rotation;
				m_parent?.m_children.Remove(this);
				m_parent = value;
				m_parent?.m_children.Add(this);
				position = worldPosition;
				rotation = worldRotation;
			}
		}

		// Moves the object along its own axes.
		public void Translate(float x, float y, float z)
		{
			position = position + rotation * new Vector3(x, y, z);
		}

		internal override void OnCopy()
		{
			m_children = new List<Transform>();
		}
	}
}
