// A stand-in for the Unity engine: materials, renderers, particle systems and the animator, keeping what is set on them.
namespace UnityEngine
{
	public class Material : Object
	{
		public Vector2 mainTextureOffset { get; set; }
	}

	// The stand-in makes no copy of a shared material: material and sharedMaterial are one.
	public class Renderer : Component
	{
		public Material sharedMaterial { get; set; }

		public Material material
		{
			get { return sharedMaterial; }
			set { sharedMaterial = value; }
		}
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public class MeshRenderer : Renderer
	{
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play(bool withChildren)
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class Animator : Component
	{
		// The last trigger set, for the host to read back.
		public string trigger { get; private set; }

		public void SetTrigger(string name)
		{
			trigger = name;
		}
	}
}
