/*
 * Cycles a material's texture offset through a grid of tiles at framesPerSecond, wrapping back to
 * the first tile after the last.
 */
using System;
using UnityEngine;

[Serializable]
public class animatedUWScript : MonoBehaviour
{
	public int uvAnimationTileX;

	public int uvAnimationTileY;

	public int framesPerSecond;

	public Material mat;

	private Vector2 offset;

	private int index;

	public animatedUWScript()
	{
		uvAnimationTileX = 4;
		uvAnimationTileY = 4;
		framesPerSecond = 16;
	}

	public virtual void Awake()
	{
		offset = new Vector2(0f, 0f);
		index = 0;
	}

	public virtual void Update()
	{
		index = (int)(Time.time * framesPerSecond);
		index %= uvAnimationTileX * uvAnimationTileY;
		int column = index % uvAnimationTileX;
		int row = index / uvAnimationTileX;
		// The 0.25 steps and 0.75 top row assume four columns and rows; for example, index 6 gives
		// column 2 and row 1, so the offset is (0.5, 0.5).
		offset = new Vector2(column * 0.25f, 0.75f - row * 0.25f);
		mat.mainTextureOffset = offset;
	}

	public virtual void Main()
	{
	}
}
