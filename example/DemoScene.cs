// Does Unity's part for the demo: builds the scene that the scripts expect, with blank placeholders for art,
// fills the scripts' inspector fields by name as Unity's scene loading does, calls Awake and Start, and runs frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class DemoScene
{
	/// <summary>
	/// Frames run at 30 per second, so Wait(1) runs 30 frames and each frame adds 1/30 to
	/// Time.time.
	/// </summary>
	public const float FrameTime = 1f / 30f;

	/// <summary>
	/// Report finds each bone by name, so each name must stay unique among live objects.
	/// </summary>
	public static readonly string[] Bones = { "Bip01 Head", "Bip01 Ponytail1", "Bip01 Spine2", "Bip01 Spine3", "Bip01 Pelvis", "Bip01 R UpperArm", "Bip01 L UpperArm", "Bip01 R Forearm", "Bip01 L Forearm", "Bip01 R Calf", "Bip01 L Calf", "Bip01 R Weapon", "Bip01 L Weapon" };

	/// <summary>
	/// Lies outside every box: box centres have x and y of at least 20, and half their width is 5,
	/// so a drag starts on no button.
	/// </summary>
	static readonly Vector3 emptyScreen = new Vector3(-100f, -100f, 0f);

	public readonly GameObject root = new GameObject("Demo scene");

	public readonly Character_editor_script editor;

	public readonly TurnAround_script1_char turnAround;

	public readonly animatedUWScript uv;

	/// <summary>
	/// Keyed by the editor's field name and read by Aim; only Collider fields get an entry.
	/// </summary>
	readonly Dictionary<string, Collider> colliders = new Dictionary<string, Collider>();

	public DemoScene()
	{
		Add("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0f, 0f, -10f);
		GameObject skeleton = Add("Skeleton");
		foreach (string bone in Bones)
		{
			Add(bone, skeleton.transform);
		}
		editor = Add("Character editor").AddComponent<Character_editor_script>();
		foreach (FieldInfo field in typeof(Character_editor_script).GetFields())
		{
			if (field.FieldType == typeof(Collider))
			{
				BoxCollider box = Add(field.Name).AddComponent<BoxCollider>();
				// The n-th collider, where n is the count before it is added, goes to column n %
				// 10 and row n / 10, 20 units apart; the 12th (n = 11) lands at (40, 40). Boxes 10
				// wide on a 20 spacing never overlap, so a mouse point hits at most one.
				box.transform.position = new Vector3(20f + colliders.Count % 10 * 20f, 20f + colliders.Count / 10 * 20f, 0f);
				box.size = new Vector3(10f, 10f, 1f);
				colliders[field.Name] = box;
				field.SetValue(editor, box);
			}
			else if (field.FieldType == typeof(ParticleSystem))
			{
				field.SetValue(editor, Add(field.Name).AddComponent<ParticleSystem>());
			}
			else if (field.Name.EndsWith("_Ui"))
			{
				// Fields ending in "_Ui" are the labels, which start active.
				field.SetValue(editor, Add(field.Name));
			}
			else if (field.Name.StartsWith("anchor"))
			{
				Transform store = Add(field.Name).transform;
				for (int i = 1; i <= 3; i++)
				{
					// Each store gets three pieces named by the field's suffix: anchorHead gets
					// "Head 1", "Head 2" and "Head 3".
					Add(field.Name.Substring("anchor".Length) + " " + i, store);
				}
				field.SetValue(editor, store);
			}
		}
		// These fields are set here by hand; the loop above fills only colliders, particle
		// systems, labels and stores.
		editor.skeleton = skeleton;
		editor.skeletonMesh = skeleton.AddComponent<SkinnedMeshRenderer>();
		editor.skeletonJaw = new[] { Add("Jaw", skeleton.transform).AddComponent<MeshRenderer>() };
		editor.anim = skeleton.AddComponent<Animator>();
		editor.skullMat = new[] { new Material { name = "Skull 1" }, new Material { name = "Skull 2" }, new Material { name = "Skull 3" } };
		turnAround = Add("Turn around").AddComponent<TurnAround_script1_char>();
		turnAround.root = skeleton.transform;
		turnAround.root2 = Add("Turntable").transform;
		uv = Add("Water").AddComponent<animatedUWScript>();
		uv.mat = new Material { name = "Water" };
		// Time is static and shared between scenes, so each new scene resets the clock.
		Time.time = 0f;
		// Awake runs before any Start, and all three run before the first frame, as Unity orders
		// them.
		uv.Awake();
		editor.Start();
		turnAround.Start();
	}

	GameObject Add(string name, Transform parent = null)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.parent = parent ?? root.transform;
		return gameObject;
	}

	void Frame(string down = null, string up = null, float mouseX = 0f)
	{
		// Clearing both sets makes a press or release last exactly one frame.
		Input.buttonsDown.Clear();
		Input.buttonsUp.Clear();
		if (down != null)
		{
			Input.buttonsDown.Add(down);
		}
		if (up != null)
		{
			Input.buttonsUp.Add(up);
		}
		Input.axes["Mouse X"] = mouseX;
		Time.deltaTime = FrameTime;
		// Scripts update in a fixed order; Time.time moves on only after all three, so the first
		// frame sees time 0.
		editor.Update();
		turnAround.Update();
		uv.Update();
		Time.time += FrameTime;
	}

	// Puts the mouse over the collider NAME; false when the scene has none of that name.
	bool Aim(string name)
	{
		if (!colliders.TryGetValue(name, out Collider collider))
		{
			return false;
		}
		// The stub camera's screen point is the position minus the camera's, so the mouse lands on
		// the box's centre. No frame runs here.
		Input.mousePosition = Camera.main.WorldToScreenPoint(collider.transform.position);
		return true;
	}

	public bool Click(string name)
	{
		if (!Aim(name))
		{
			return false;
		}
		// The press and the release fall in separate frames.
		Frame(down: "Fire1");
		Frame(up: "Fire1");
		return true;
	}

	public bool Hover(string name)
	{
		if (!Aim(name))
		{
			return false;
		}
		Frame();
		return true;
	}

	public void Drag(float mouseX)
	{
		Input.mousePosition = emptyScreen;
		// Three frames carry the mouse X axis; the release frame resets it to 0.
		Frame(down: "Fire1", mouseX: mouseX);
		Frame(mouseX: mouseX);
		Frame(mouseX: mouseX);
		Frame(up: "Fire1");
	}

	public void Wait(float seconds)
	{
		// The count is rounded, so Wait(1) runs 30 frames and Wait(0.01) runs none.
		for (int i = 0; i < Math.Round(seconds / FrameTime); i++)
		{
			Frame();
		}
	}

	// What a user sees now; the particle systems that played are stopped once told.
	public string Report()
	{
		// Skip(1) drops the bone itself, leaving only what hangs below it.
		List<string> lines = Bones.Select(bone => bone + ": " + Names(GameObject.Find(bone).transform.GetComponentsInChildren<Transform>().Skip(1))).ToList();
		// The playing systems are collected before any is stopped, so this Report still lists
		// them.
		List<ParticleSystem> played = Fields<ParticleSystem>().Where(particle => particle.isPlaying).ToList();
		lines.Add("skull: " + editor.skeletonMesh.sharedMaterial.name + ", jaw: " + editor.skeletonJaw[0].material.name);
		lines.Add("animation: " + (editor.anim.trigger ?? "none"));
		lines.Add("particles played: " + Names(played));
		// Fields<GameObject> also returns editor.skeleton, which is not a label and is left out.
		lines.Add("labels shown: " + Names(Fields<GameObject>().Where(label => label.activeSelf && label != editor.skeleton).Select(label => label.transform)));
		lines.Add($"rotation about y: character {turnAround.root.rotation.eulerAngles.y:0.0}, turntable {turnAround.root2.rotation.eulerAngles.y:0.0}");
		lines.Add("uv offset: " + uv.mat.mainTextureOffset);
		// SavedPrefabNum 0 means no save yet; otherwise its number is the last file name written.
		lines.Add("last prefab saved: " + (editor.SavedPrefabNum == 0 ? "none" : "Skeleton" + editor.SavedPrefabNum));
		// Stopping the listed systems makes the next Report show only systems played after this
		// one.
		played.ForEach(particle => particle.Stop());
		return string.Join(Environment.NewLine, lines);
	}

	IEnumerable<T> Fields<T>()
	{
		// Matches the exact field type, so fields of derived types are not returned.
		return typeof(Character_editor_script).GetFields().Where(field => field.FieldType == typeof(T)).Select(field => (T)field.GetValue(editor));
	}

	static string Names(IEnumerable<Component> components)
	{
		string names = string.Join(", ", components.Select(component => component.gameObject.name));
		// An empty list reads "none".
		return names == "" ? "none" : names;
	}
}
