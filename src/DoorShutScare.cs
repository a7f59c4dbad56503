/*
 * Runs a door scare: when the player enters the trigger, the door tween opens after half a second,
 * and closeDoor later replays it with a slam sound and removes the girl.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DoorShutScare : MonoBehaviour {
	public TweenRotation doorRotation;
	public Vector3 openDoorRotation;
	public AudioSource doorSlamAudio;
	public GameObject girl;

	public void closeDoor() {
		StartCoroutine("waitForSecond");
	}

	IEnumerator waitForSecond()
	{
		yield return new WaitForSeconds(0.5f);
		doorRotation.PlayForward();
		Destroy(girl);
		doorSlamAudio.Play();
	}

	void OnTriggerEnter(Collider obj)
	{
		if (obj.tag == "Player")
		{
			StartCoroutine("waitForSecond2");
			// Disabling the collider means later entries cannot restart the opening.
			GetComponent<BoxCollider>().enabled = false;
		}
	}
	IEnumerator waitForSecond2()
	{
		yield return new WaitForSeconds(0.5f);
		doorRotation.to = openDoorRotation;
		doorRotation.duration = 2.0f;
		doorRotation.PlayForward();
	}
}
