/*
 * Swaps this object's sprite among ten images at random on a timer, never showing the same image
 * twice in a row. Start schedules the first change after 10 seconds, and from then on change_img
 * and restart_img keep rescheduling each other.
 */
using UnityEngine;

public class slideshow : MonoBehaviour {
	//script para gerenciar slideshow

	public Sprite _1;
	public Sprite _2;
	public Sprite _3;
	public Sprite _4;
	public Sprite _5;
	public Sprite _6;
	public Sprite _7;
	public Sprite _8;
	public Sprite _9;
	public Sprite _10;

	/// <summary>
	/// Number of the image last shown. It starts at 0, so the first pick is never treated as a
	/// repeat, even if it matches the sprite the renderer started with.
	/// </summary>
	private byte my_turn;

	void Start () {
		Invoke("change_img", 10.0f);
	}

	void change_img() {

		switch (Random.Range(1, 11)) {		//faz o numero random de 1 a 10 (só coloca 11)

			case 1:
				// On a repeat, the case falls back to another image: _2 for every roll except 2,
				// which falls back to _1. For example, rolling 5 while _5 is showing sets _2.
				if (my_turn != 1) {
					GetComponent<SpriteRenderer>().sprite = _1; my_turn = 1;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

			case 2:
				if (my_turn != 2) {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				} else {
					GetComponent<SpriteRenderer>().sprite = _1; my_turn = 1;
				}
				break;

			case 3:
				if (my_turn != 3) {
					GetComponent<SpriteRenderer>().sprite = _3; my_turn = 3;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

			case 4:
				if (my_turn != 4) {
					GetComponent<SpriteRenderer>().sprite = _4; my_turn = 4;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

			case 5:
				if (my_turn != 5) {
					GetComponent<SpriteRenderer>().sprite = _5; my_turn = 5;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

			case 6:
				if (my_turn != 6) {
					GetComponent<SpriteRenderer>().sprite = _6; my_turn = 6;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

			case 7:
				if (my_turn != 7) {
					GetComponent<SpriteRenderer>().sprite = _7; my_turn = 7;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

			case 8:
				if (my_turn != 8) {
					GetComponent<SpriteRenderer>().sprite = _8; my_turn = 8;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

			case 9:
				if (my_turn != 9) {
					GetComponent<SpriteRenderer>().sprite = _9; my_turn = 9;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

			case 10:
				if (my_turn != 10) {
					GetComponent<SpriteRenderer>().sprite = _10; my_turn = 10;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

			default:
				if (my_turn != 1) {
					GetComponent<SpriteRenderer>().sprite = _1; my_turn = 1;
				} else {
					GetComponent<SpriteRenderer>().sprite = _2; my_turn = 2;
				}
				break;

		}

		// After the first change, the cycle is these 10 seconds plus the 1 second in restart_img,
		// so images change every 11 seconds.
		Invoke("restart_img", 10.0f);
	}

	void restart_img() {
		Invoke("change_img", 1.0f);
	}

}
