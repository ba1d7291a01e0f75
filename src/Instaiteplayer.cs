/*
 * Chooses which of three car objects to activate from levelselectionmenu.levelselected, in blocks
 * of four levels, and then moves the object tagged "playernew" to the spawn point for that level.
 * Awake sets the active states, and every Awake runs before any Start, so the lookup in Start sees
 * the chosen car.
 */
using UnityEngine;

public class Instaiteplayer : MonoBehaviour {
	public Transform Playernw;


	public GameObject positionplayer;

	public GameObject[] Playerscars;
	void Awake () {
		// Levels 1–4 and 17–20 use car 0, 5–8 and 13–16 use car 1, and 9–12 use car 2. Any other
		// level value leaves all cars as the scene set them.
		if (levelselectionmenu.levelselected == 1 || levelselectionmenu.levelselected == 2 || levelselectionmenu.levelselected == 3 || levelselectionmenu.levelselected == 4) {
			Playerscars[0].SetActive(true);
			Playerscars[1].SetActive(false);
			Playerscars[2].SetActive(false);
		}
		if (levelselectionmenu.levelselected == 5 || levelselectionmenu.levelselected == 6 || levelselectionmenu.levelselected == 7 || levelselectionmenu.levelselected == 8) {
			Playerscars[0].SetActive(false);
			Playerscars[1].SetActive(true);
			Playerscars[2].SetActive(false);
		}
		if (levelselectionmenu.levelselected == 9 || levelselectionmenu.levelselected == 10 || levelselectionmenu.levelselected == 11 || levelselectionmenu.levelselected == 12) {
			Playerscars[0].SetActive(false);
			Playerscars[1].SetActive(false);
			Playerscars[2].SetActive(true);
		}
		if (levelselectionmenu.levelselected == 13 || levelselectionmenu.levelselected == 14 || levelselectionmenu.levelselected == 15 || levelselectionmenu.levelselected == 16) {
			Playerscars[0].SetActive(false);
			Playerscars[1].SetActive(true);
			Playerscars[2].SetActive(false);
		}
		if (levelselectionmenu.levelselected == 17 || levelselectionmenu.levelselected == 18 || levelselectionmenu.levelselected == 19 || levelselectionmenu.levelselected == 20) {
			Playerscars[0].SetActive(true);
			Playerscars[1].SetActive(false);
			Playerscars[2].SetActive(false);
		}
	}
	void Start () {
	
		// FindGameObjectWithTag only finds active objects, so it depends on Awake's activation.
		Playernw = GameObject.FindGameObjectWithTag ("playernew").transform;
		// The level number is one-based, so level 6 uses child index 5. It needs a level of at
		// least 1 and at least that many children under positionplayer.
		Playernw.transform.position = positionplayer.transform.GetChild (levelselectionmenu.levelselected - 1).position;
		Playernw.transform.rotation = positionplayer.transform.GetChild (levelselectionmenu.levelselected - 1).rotation;
	}

	void Update () {
	
	}
}
