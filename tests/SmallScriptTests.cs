using UnityEngine;
using Xunit;

// The engine stand-in's Input, Time and scene are shared: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SmallScriptTests
{
	static void Frame(TurnAround_script1_char turn, string down = null, string up = null, float mouseX = 0f)
	{
		Input.buttonsDown.Clear();
		Input.buttonsUp.Clear();
		if (down != null) Input.buttonsDown.Add(down);
		if (up != null) Input.buttonsUp.Add(up);
		Input.axes["Mouse X"] = mouseX;
		turn.Update();
	}

	[Fact]
	public void TurnAroundTurnsWithTheDragThenEasesBackWhileTheTurntableSpins()
	{
		TurnAround_script1_char turn = new GameObject("turn").AddComponent<TurnAround_script1_char>();
		turn.root = new GameObject("character").transform;
		turn.root2 = new GameObject("turntable").transform;
		Time.deltaTime = 0.02f;
		Frame(turn, down: "Fire1", mouseX: 3f);
		Frame(turn, mouseX: 3f);
		Frame(turn, mouseX: 3f);
		Assert.Equal(24f, turn.root.localRotation.eulerAngles.y, 2);
		Assert.Equal(0.2f, turn.root2.rotation.eulerAngles.y, 2);

		Frame(turn, up: "Fire1");
		float eased = turn.root.localRotation.eulerAngles.y;
		Assert.InRange(eased, 0.1f, 23.9f);
		Frame(turn);
		Assert.InRange(turn.root.localRotation.eulerAngles.y, 0.01f, eased - 0.01f);
		Assert.Equal(0.6f, turn.root2.rotation.eulerAngles.y, 2);
	}

	[Fact]
	public void AnimatedUVStepsThroughTheFourByFourSheetAndWraps()
	{
		animatedUWScript uv = new GameObject("water").AddComponent<animatedUWScript>();
		uv.mat = new Material();
		uv.Awake();
		float[] times = { 0f, 5f / 16f, 1f };
		Vector2[] offsets = { new Vector2(0f, 0.75f), new Vector2(0.25f, 0.5f), new Vector2(0f, 0.75f) };
		for (int i = 0; i < times.Length; i++)
		{
			Time.time = times[i];
			uv.Update();
			Assert.Equal(offsets[i], uv.mat.mainTextureOffset);
		}
	}
}
