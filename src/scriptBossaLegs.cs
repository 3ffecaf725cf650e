/*
 * Detaches the boss legs once isDead is set, makes them blink for two seconds, and then moves them
 * far below the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptBossaLegs : MonoBehaviour
{

	public Transform instancesBossLegs;
	public Transform bossToParent;
	public bool isDead;

	private float gamePlusBlinkTime;
	private float gamePlusNextBlink;
	private float nextBlink;
	private Transform tr;

	public scriptBossaLegs()
	{
		nextBlink = 0.05f;
	}

	void Awake()
	{
		tr = transform;
	}

	void Update()
	{
		// Unparenting happens only once, because the parent check fails afterwards; the blink
		// window is set to end two seconds later.
		if (isDead == true && tr.parent == bossToParent){
			tr.parent = null;
			gamePlusBlinkTime = Time.time + 2;
			}

		if (isDead == true && tr.parent == null){
			if (Time.time < gamePlusBlinkTime && gamePlusBlinkTime != 0){
				if (gamePlusNextBlink == 0) gamePlusNextBlink = Time.time + nextBlink;
				// During the window the legs stay at zero scale and appear for one frame each time
				// the 0.05 s mark passes.
				if (Time.time < gamePlusNextBlink && gamePlusNextBlink != 0)  tr.localScale = new Vector3(0, 0, 0);
					else if (Time.time > gamePlusNextBlink && gamePlusNextBlink != 0) {
					tr.localScale = new Vector3(1, 1, 1);
					gamePlusNextBlink = Time.time + nextBlink;
					}
			} else if (Time.time > gamePlusBlinkTime && gamePlusBlinkTime != 0){
				// After the window closes they are moved to y = -230 every frame.
				tr.position = new Vector3(tr.position.x, -230, tr.position.z);
				}
			}
	}
}
