/*
 * Drives a fresh DemoScene with clicks, hovers, drags and waits, then checks what the character
 * editor did: which pieces sit on bones or in stores, the skull and jaw materials, animation
 * triggers, particle systems, labels, rotations, the UV offset and saved prefab files. xUnit
 * builds a new SceneTests, and so a new scene, for each test, and Dispose takes that scene out of
 * the live list. The Slots table feeds both per-slot theories, and DressEverySlot reuses it for
 * the tests that touch all slots.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in's Input, Time and scene are shared: tests run one at a time, each on a fresh demo scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneTests : IDisposable
{
	/// <summary>
	/// Built once per test instance, so every test starts from the constructor's state: no piece on
	/// any bone, time zero.
	/// </summary>
	readonly DemoScene scene = new DemoScene();

	/// <summary>
	/// Destroy drops the root and all its descendants from the live list. GameObject.Find returns
	/// the first live match, so without this a later test could find an earlier scene's object of
	/// the same name.
	/// </summary>
	public void Dispose() => UnityEngine.Object.Destroy(scene.root);

	// Slot, its store, its bone, the store its pieces go back to, and the side whose particles its buttons play, as the script has them.
	public static readonly TheoryData<string, string, string, string, string> Slots = new TheoryData<string, string, string, string, string>
	{
		{ "head", "anchorHead", "Bip01 Head", "anchorHead", "head" },
		{ "jaw", "anchorJaw", "Bip01 Ponytail1", "anchorJaw", "jaw" },
		{ "eye", "anchorEye", "Bip01 Head", "anchorHead", "eye" },
		{ "torso", "anchorTorso", "Bip01 Spine2", "anchorTorso", "torso" },
		{ "torsoAdd", "anchorTorsoAdd", "Bip01 Spine2", "anchorTorso", "torsoAdd" },
		{ "belt", "anchorBelt", "Bip01 Pelvis", "anchorBelt", "belt" },
		{ "beltAdd", "anchorBeltAdd", "Bip01 Pelvis", "anchorBelt", "beltAdd" },
		{ "shoulderR", "anchorShoulderR", "Bip01 R UpperArm", "anchorShoulderR", "shoulderL" },
		{ "shoulderL", "anchorShoulderL", "Bip01 L UpperArm", "anchorShoulderL", "shoulderR" },
		{ "armR", "anchorArmR", "Bip01 R Forearm", "anchorArmR", "armL" },
		{ "armL", "anchorArmL", "Bip01 L Forearm", "anchorArmL", "armR" },
		{ "legR", "anchorLegR", "Bip01 R Calf", "anchorLegR", "legL" },
		{ "legL", "anchorLegL", "Bip01 L Calf", "anchorLegL", "legR" },
		{ "weaponR", "anchorWeaponR", "Bip01 R Weapon", "anchorWeaponR", "weaponR" },
		{ "weaponL", "anchorWeaponL", "Bip01 L Weapon", "anchorWeaponL", "weaponL" },
		{ "FX", "anchorFX", "Bip01 Spine3", "anchorFX", "FX" },
	};

	static Transform Find(string name) => GameObject.Find(name).transform;

	/// <summary>
	/// Skip(1) drops the store's own transform, which comes first, leaving its pieces in child
	/// order, e.g. "Head 1", "Head 2", "Head 3" for anchorHead.
	/// </summary>
	static Transform[] Pieces(string store) => Find(store).GetComponentsInChildren<Transform>().Skip(1).ToArray();

	/// <summary>
	/// Single fails when no piece, or more than one, hangs under the bone, so it also checks that a
	/// slot never holds two pieces.
	/// </summary>
	static Transform OnBone(string bone, Transform[] pieces) => pieces.Single(piece => piece.parent == Find(bone));

	/// <summary>
	/// Reads a public field of the editor by its name, for fields that DemoScene filled by
	/// reflection.
	/// </summary>
	T Field<T>(string name) => (T)typeof(Character_editor_script).GetField(name).GetValue(scene.editor);

	[Theory, MemberData(nameof(Slots))]
	public void NextAndBackMoveTheFollowingPieceOntoTheBoneAndTheReplacedOneBackToItsStore(string slot, string store, string bone, string returnStore, string particleSide)
	{
		Transform[] pieces = Pieces(store);
		// From an empty slot, back is expected to wrap to the last piece, next then to wrap to the
		// first, and the next after that to give the second.
		scene.Click(slot + "_back");
		Assert.Same(pieces[^1], OnBone(bone, pieces));
		scene.Click(slot + "_next");
		Assert.Same(pieces[0], OnBone(bone, pieces));
		// The replaced piece goes to the table's return store, which differs from its own store
		// for eye, torsoAdd and beltAdd.
		Assert.Same(Find(returnStore), pieces[^1].parent);
		scene.Click(slot + "_next");
		Assert.Same(pieces[1], OnBone(bone, pieces));
		Assert.Same(Find(returnStore), pieces[0].parent);
		// For shoulders, arms and legs the table names the opposite side's particles.
		Assert.True(Field<ParticleSystem>(particleSide + "Particleback").isPlaying);
		Assert.True(Field<ParticleSystem>(particleSide + "Particlenext").isPlaying);
	}

	[Theory, MemberData(nameof(Slots))]
	public void ClearPutsTheSlotsPieceBackInItsStore(string slot, string store, string bone, string returnStore, string particleSide)
	{
		Transform[] pieces = Pieces(store);
		scene.Click(slot + "_back");
		scene.Click(slot + "_clear");
		Assert.DoesNotContain(pieces, piece => piece.parent == Find(bone));
		// After clear, the piece that back put on the bone is expected in the return store.
		Assert.Same(Find(returnStore), pieces[^1].parent);
		Assert.True(Field<ParticleSystem>(particleSide + "Particleclear").isPlaying);
	}

	// Puts each slot's last piece on its bone; returns the slots with their pieces.
	List<(object[] row, Transform[] pieces)> DressEverySlot()
	{
		// row[1] is the slot's store, read before any click so the piece lists hold every piece.
		List<(object[] row, Transform[] pieces)> slots = Slots.Select(row => (row, Pieces((string)row[1]))).ToList();
		slots.ForEach(slot => scene.Click(slot.row[0] + "_back"));
		return slots;
	}

	[Fact]
	public void ClearAllPutsEverySlotsPieceBackInItsStore()
	{
		List<(object[] row, Transform[] pieces)> slots = DressEverySlot();
		scene.Click("clearAllButton");
		foreach ((object[] row, Transform[] pieces) in slots)
		{
			// row[3] is the return store.
			Assert.Same(Find((string)row[3]), pieces[^1].parent);
		}
	}

	[Fact]
	public void ColorNextAndBackSetTheSkullAndJawMaterialWrappingAtBothEnds()
	{
		(string button, int material)[] steps = { ("colorNext", 1), ("colorNext", 2), ("colorNext", 0), ("colorBack", 2) };
		foreach ((string button, int material) in steps)
		{
			scene.Click(button);
			Assert.Same(scene.editor.skullMat[material], scene.editor.skeletonMesh.sharedMaterial);
			Assert.Same(scene.editor.skullMat[material], scene.editor.skeletonJaw[0].material);
		}
	}

	[Fact]
	public void AnimNextAndBackFireTheAnimationNumbersTriggerWrappingAtBothEnds()
	{
		(string button, string trigger)[] steps = { ("animNext", "Idle2"), ("animBack", "Idle1"), ("animBack", "Walk"), ("animBack", "Laught1"), ("animNext", "Walk") };
		foreach ((string button, string trigger) in steps)
		{
			scene.Click(button);
			Assert.Equal(trigger, scene.editor.anim.trigger);
		}
	}

	[Fact]
	public void RandomDressesEachSlotWithOneOfItsOwnPiecesOrNone()
	{
		List<(object[] row, Transform[] pieces)> slots = DressEverySlot();
		// Seeding after dressing makes randomButton's choices the same on every run.
		UnityEngine.Random.InitState(7);
		scene.Click("randomButton");
		int dressed = 0;
		foreach ((object[] row, Transform[] pieces) in slots)
		{
			Transform[] onBone = pieces.Where(piece => piece.parent == Find((string)row[2])).ToArray();
			Assert.InRange(onBone.Length, 0, 1);
			// A piece that is not on the bone must be in the slot's own store or in its return
			// store.
			Assert.All(pieces.Except(onBone), piece => Assert.Contains(piece.parent, new[] { Find((string)row[1]), Find((string)row[3]) }));
			dressed += onBone.Length;
		}
		// With seed 7 the test expects at least one slot dressed and at least one left empty.
		Assert.InRange(dressed, 1, slots.Count - 1);
		Assert.Contains(scene.editor.skeletonMesh.sharedMaterial, scene.editor.skullMat);
		Assert.Same(scene.editor.skeletonMesh.sharedMaterial, scene.editor.skeletonJaw[0].material);
		string trigger = scene.editor.anim.trigger;
		// A trigger other than Appear1 or Appear2 fails; each of those two must come with its own
		// effect playing.
		Assert.True(trigger == "Appear1" ? scene.editor.FXappear.isPlaying : trigger == "Appear2" && scene.editor.FXappear2.isPlaying);
	}

	[Fact]
	public void SavePrefabWritesANewFileOfTheCharacterAsDressedAtEachSaveAndInALaterSession()
	{
		try
		{
			// The prefab path is relative to the working folder, so the finally block removes
			// Assets even when an assertion fails.
			scene.Click("head_back");
			scene.Click("savePrefabButton");
			scene.Click("torso_back");
			scene.Click("savePrefabButton");
			string[] first = File.ReadAllLines("Assets/SavedPrefabs/Skeleton1.prefab");
			string[] second = File.ReadAllLines("Assets/SavedPrefabs/Skeleton2.prefab");
			// The prefab text indents two spaces per depth: the bone is at depth 1 under Skeleton
			// and its piece at depth 2, so the line after "  Bip01 Head" is the first piece under
			// it.
			Assert.Equal("    Head 3", first[Array.IndexOf(first, "  Bip01 Head") + 1]);
			// The first save came before torso_back, so its file must not list the torso piece.
			Assert.DoesNotContain("    Torso 3", first);
			Assert.Equal("    Head 3", second[Array.IndexOf(second, "  Bip01 Head") + 1]);
			Assert.Equal("    Torso 3", second[Array.IndexOf(second, "  Bip01 Spine2") + 1]);
			// A second scene stands for a later session; the test expects its save to become
			// Skeleton3 and to leave Skeleton1 as it was.
			DemoScene nextSession = new DemoScene();
			nextSession.Click("savePrefabButton");
			UnityEngine.Object.Destroy(nextSession.root);
			Assert.Equal(first, File.ReadAllLines("Assets/SavedPrefabs/Skeleton1.prefab"));
			Assert.True(File.Exists("Assets/SavedPrefabs/Skeleton3.prefab"));
		}
		finally
		{
			Directory.Delete("Assets", true);
		}
	}

	[Fact]
	public void HoveringAFieldShowsItsLabelAndMovingOffHidesIt()
	{
		// Hover aims at the field's collider ("torso_Uicol") and runs one frame; only that field's
		// label is expected active.
		scene.Hover("torso_Uicol");
		Assert.True(scene.editor.torso_Ui.activeSelf);
		Assert.False(scene.editor.head_Ui.activeSelf);
		scene.Hover("head_Uicol");
		Assert.False(scene.editor.torso_Ui.activeSelf);
		Assert.True(scene.editor.head_Ui.activeSelf);
	}

	[Fact]
	public void DragTurnsTheCharacterThenItEasesBackWhileTheTurntableSpins()
	{
		// A drag with mouse X 3 is expected to leave the character at 40/3 degrees about y,
		// compared to two decimal places.
		scene.Drag(3f);
		Assert.Equal(40f / 3f, scene.turnAround.root.rotation.eulerAngles.y, 2);
		float turntable = scene.turnAround.root2.rotation.eulerAngles.y;
		// Wait(1) runs 30 frames; by then the character is expected back within 0.01 degrees and
		// the turntable 10 degrees further on.
		scene.Wait(1f);
		Assert.InRange(scene.turnAround.root.rotation.eulerAngles.y, 0f, 0.01f);
		Assert.Equal(turntable + 10f, scene.turnAround.root2.rotation.eulerAngles.y, 2);
	}

	[Fact]
	public void AnimatedUVShowsTheFrameOfTheTimeOnTheFourByFourSheetAndWraps()
	{
		(float time, Vector2 offset)[] frames = { (0f, new Vector2(0f, 0.75f)), (5f / 16f, new Vector2(0.25f, 0.5f)), (1f, new Vector2(0f, 0.75f)) };
		foreach ((float time, Vector2 offset) in frames)
		{
			// Sets the clock directly and calls only the water script's Update, without running a
			// frame.
			Time.time = time;
			scene.uv.Update();
			Assert.Equal(offset, scene.uv.mat.mainTextureOffset);
		}
	}
}
