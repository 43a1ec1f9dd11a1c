// A stand-in for the Unity engine: colliders and the main camera, enough to aim a mouse ray at a box.
using System;
using System.Linq;

namespace UnityEngine
{
	public abstract class Collider : Component
	{
		public abstract bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance);
	}

	// A box of the given size about the transform's position, its sides along the world's axes.
	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1f, 1f, 1f);

		public override bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			Vector3 center = transform.position;
			float near = 0f;
			float far = maxDistance;
			return Slab(ray.origin.x, ray.direction.x, center.x, size.x, ref near, ref far)
				&& Slab(ray.origin.y, ray.direction.y, center.y, size.y, ref near, ref far)
				&& Slab(ray.origin.z, ray.direction.z, center.z, size.z, ref near, ref far);
		}

		static bool Slab(float origin, float direction, float center, float size, ref float near, ref float far)
		{
			float low = center - size / 2f;
			float high = center + size / 2f;
			if (direction == 0f)
			{
				return origin >= low && origin <= high;
			}
			float t1 = (low - origin) / direction;
			float t2 = (high - origin) / direction;
			near = Math.Max(near, Math.Min(t1, t2));
			far = Math.Min(far, Math.Max(t1, t2));
			return near <= far;
		}
	}

	// An orthographic camera looking along +z: the screen's point (0, 0) lies on its axis, one pixel a world unit.
	public class Camera : Component
	{
		public static Camera main => GameObject.live.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<Camera>().FirstOrDefault();

		public Ray ScreenPointToRay(Vector3 pos)
		{
			return new Ray(transform.position + new Vector3(pos.x, pos.y, 0f), new Vector3(0f, 0f, 1f));
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return position - transform.position;
		}
	}
}
