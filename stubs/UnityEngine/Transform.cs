// A stand-in for the Unity engine: a transform hierarchy with world and local position and rotation (no scale).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		Transform parentTransform;

		/// <summary>
		/// Here localPosition is a private field; Unity exposes it as a public property.
		/// </summary>
		Vector3 localPosition;

		public Quaternion localRotation { get; set; } = Quaternion.identity;

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		// As in Unity, the world pose is kept, and a parent that is this transform or one of its descendants is refused.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (value != null && value.IsChildOf(this))
				{
					return;
				}
				Vector3 worldPosition = position;
				Quaternion worldRotation = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				parentTransform?.children.Add(this);
				position = worldPosition;
				rotation = worldRotation;
			}
		}

		// True when this transform is the given one or one of its descendants.
		public bool IsChildOf(Transform ancestor)
		{
			return this == ancestor || (parentTransform != null && parentTransform.IsChildOf(ancestor));
		}

		public void Rotate(Vector3 eulers)
		{
			localRotation = localRotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
		}
	}
}
