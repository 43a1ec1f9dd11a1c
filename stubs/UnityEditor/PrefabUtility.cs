// A stand-in for Unity's editor (UnityEditor): saving a prefab writes the object's hierarchy as text, each transform's name indented by its depth.
using System.IO;
using System.Linq;
using UnityEngine;

namespace UnityEditor
{
	public static class PrefabUtility
	{
		// The path is relative to the working folder, as Unity's asset paths are to the project folder.
		public static GameObject SaveAsPrefabAsset(GameObject instanceRoot, string assetPath)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(assetPath));
			File.WriteAllLines(assetPath, instanceRoot.transform.GetComponentsInChildren<Transform>().Select(node => new string(' ', 2 * Depth(node, instanceRoot.transform)) + node.gameObject.name));
			return instanceRoot;
		}

		static int Depth(Transform node, Transform root)
		{
			return node == root ? 0 : 1 + Depth(node.parent, root);
		}
	}
}
