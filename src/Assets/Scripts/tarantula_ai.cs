/*
 * Plays a random tarantula animation and blocks the next pick until restart runs after a fixed
 * delay per animation. New picks stop while manager.crating_around is true or once
 * customer_dialog.general_event reaches 42.
 */
using UnityEngine;

public class tarantula_ai : MonoBehaviour {

    bool can = true;

    void Update () {

        if (can && !manager.crating_around && customer_dialog.general_event < 42) {
            can = false;

            // Random.Range with integers excludes the upper bound, so the roll is 1, 2 or 3.
            switch (Random.Range(1, 4)) {

                case  1:
                    if (customer_dialog.general_event < 42) {
                        Invoke("restart", 25.2f); GetComponent<Animator>().Play("tarantula_walk");
                    } else {
                        can = true;
                    }
                    break;

                case  2:
                    Invoke("restart", 2.8f); GetComponent<Animator>().Play("tarantula_scratch");
                    break;

                case  3:
                    Invoke("restart", 3.0f); GetComponent<Animator>().Play("tarantula_idle");
                    break;

                default:
                    Invoke("restart", 2.8f); GetComponent<Animator>().Play("tarantula_scratch");
                    break;

            }

		}

	}

	void restart() {
		can = true;
	}

}
