// A stand-in for the Unity engine: input and time as the host sets them each frame, and a seeded random source.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		public static Vector3 mousePosition { get; set; }

		// The buttons pressed and released this frame, and the axes' values.
		public static readonly HashSet<string> buttonsDown = new HashSet<string>();

		public static readonly HashSet<string> buttonsUp = new HashSet<string>();

		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);

		public static bool GetButtonUp(string buttonName) => buttonsUp.Contains(buttonName);

		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
	}

	public static class Time
	{
		public static float deltaTime { get; set; }

		public static float time { get; set; }
	}

	public static class Random
	{
		static System.Random source = new System.Random();

		public static void InitState(int seed)
		{
			source = new System.Random(seed);
		}

		// The max is exclusive.
		public static int Range(int minInclusive, int maxExclusive)
		{
			return source.Next(minInclusive, maxExclusive);
		}
	}
}
