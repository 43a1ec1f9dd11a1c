/*
 * While Fire1 is held, horizontal mouse movement spins root about its vertical axis; after
 * release, root eases back to identity local rotation and root2 turns steadily at speedRotation
 * degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnAround_script1_char : MonoBehaviour
{
	public int speedRotation;

	public Transform root;

	public Transform root2;

	public float speed;

	public bool mouseOn;

	public Quaternion startRootRotation;

	public Quaternion endRootRotation;

	public TurnAround_script1_char()
	{
		speedRotation = 10;
		speed = 200f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (mouseOn)
		{
			root.Rotate(new Vector3(0f, Input.GetAxis("Mouse X"), 0f) * Time.deltaTime * speed);
			endRootRotation = Quaternion.identity;
		}
		if (Input.GetButtonUp("Fire1"))
		{
			mouseOn = false;
		}
		if (!mouseOn)
		{
			root.localRotation = Quaternion.Slerp(root.localRotation, endRootRotation, Time.deltaTime * 20f);
			root2.Rotate(Vector3.up * Time.deltaTime * speedRotation);
		}
		// Checked last, so on the press frame the ease-back step still runs once before mouse
		// control starts.
		if (Input.GetButtonDown("Fire1"))
		{
			mouseOn = true;
		}
	}

	public virtual void Main()
	{
	}
}
