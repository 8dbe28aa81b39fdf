/*
 * Drives a row of five product display slots from shared static flags. When start_product is
 * raised, Update reads customer_dialog.general_event and does one of three things: it fills slots
 * with product sprites from position1 upward and sets each filled slot's flag to false, it shows
 * the crate, or it raises flags on flesh_manager and change_manager. Once every slot flag is true
 * again while a batch is marked as placed, all items and their circles play a fade-out. One second
 * later, disable_all_positions hides the items and gives them material_transparent. Nothing in
 * this class sets a slot flag back to true.
 */
using UnityEngine;

public class showcase_manager : MonoBehaviour {

	/// <summary>
	/// Slot occupancy flags: true means the slot is free, false means a product was placed in it.
	/// All five start true, and this class only ever writes false, in the placement cases. They are
	/// static, so every instance and any other script share one set.
	/// </summary>
	public static bool position1 = true;
	public static bool position2 = true;
	public static bool position3 = true;
	public static bool position4 = true;
	public static bool position5 = true;

	/// <summary>
	/// One-shot placement request: Update clears it on the same frame it sees it, so setting it
	/// once gives exactly one pass through the switch below.
	/// </summary>
	public static bool start_product = false;
	/// <summary>
	/// end_product and spawn_new_product are only ever set to true here; nothing in this class
	/// clears them.
	/// </summary>
	public static bool end_product = false;
	public static bool spawn_new_product = false;

	/// <summary>
	/// Arms the fade-out check. It is set after any case that filled at least one slot and cleared
	/// as soon as the fade starts, so the fade runs once per batch. Without it, the starting state
	/// with all five flags true would trigger the fade on the first frame.
	/// </summary>
	public static bool already_placed_products = false;

	/// <summary>
	/// Slot objects, paired by number with fadedcircle_1 to fadedcircle_5. Each needs a
	/// SpriteRenderer and an Animator with a product_fade_out state, since both are fetched with
	/// GetComponent and used without a null check.
	/// </summary>
	public GameObject position1_item;
	public GameObject position2_item;
	public GameObject position3_item;
	public GameObject position4_item;
	public GameObject position5_item;

	/// <summary>
	/// The circles are only animated by this class. They are never activated or deactivated here,
	/// so disable_all_positions leaves them as they are.
	/// </summary>
	public GameObject fadedcircle_1;
	public GameObject fadedcircle_2;
	public GameObject fadedcircle_3;
	public GameObject fadedcircle_4;
	public GameObject fadedcircle_5;
	//aqui é publico pq tem que referenciar o animator

	public GameObject crate;

	/// <summary>
	/// Product images assigned in the inspector. Several are reused across many events and in
	/// different slots; for example, bizcoy fills slot 1 in event 6, slot 3 in event 9 and slot 5
	/// in event 32.
	/// </summary>
	public Sprite bizcoy;
	public Sprite threekids;
	public Sprite littleheart;
	public Sprite devilsgrandma;
	public Sprite nitrochips;
	public Sprite fruitcake;
	public Sprite brickbrickti;
	public Sprite happybread;
	public Sprite norassecond;
	public Sprite oatandtatos;
	public Sprite eyedeal;
	public Sprite proffesionalbread;
	public Sprite presentable;
	public Sprite rectangos;
	public Sprite coralsaltine;
	public Sprite cheffungus;
	public Sprite recycledbaked;
	public Sprite trailmix;
	public Sprite bloodydish;
	public Sprite mazebysilo;
	public Sprite rootbeer;
	public Sprite liquidtortilla;
	public Sprite hellcharge;
	public Sprite justcheese;
	public Sprite brokenglass;
	public Sprite ribbonsoda;
	public Sprite deluxesoda;
	public Sprite oldmilk;
	public Sprite frozengrave;
	public Sprite portabledolphin;
	/// <summary>
	/// Applied to every slot's SpriteRenderer when the items are hidden. No case in Update assigns
	/// a different material, so reactivated slots keep this one.
	/// </summary>
	public Material material_transparent;

	/// <summary>
	/// Runs two independent checks every frame, the fade-out check first and the placement request
	/// second.
	/// </summary>
	void Update () {

		// Fires only when a batch has been placed and all five flags read true. Slots a batch
		// never used stay true throughout, so only the used ones have to be reset. After event 3,
		// for example, positions 1 and 2 are false, and the fade waits until both are true again.
		if (position1 && position2 && position3 && position4 && position5 && already_placed_products) {

			//verificar se os products deram fade out e dps desativa os products
			end_product = true;  already_placed_products = false;
			// All ten objects play the fade whatever the batch size, so an event that placed one
			// product still animates the four unused items and all five circles.
			position1_item.GetComponent<Animator>().Play("product_fade_out");
			fadedcircle_1.GetComponent<Animator>().Play("product_fade_out");
			position2_item.GetComponent<Animator>().Play("product_fade_out");
			fadedcircle_2.GetComponent<Animator>().Play("product_fade_out");
			position3_item.GetComponent<Animator>().Play("product_fade_out");
			fadedcircle_3.GetComponent<Animator>().Play("product_fade_out");
			position4_item.GetComponent<Animator>().Play("product_fade_out");
			fadedcircle_4.GetComponent<Animator>().Play("product_fade_out");
			position5_item.GetComponent<Animator>().Play("product_fade_out");
			fadedcircle_5.GetComponent<Animator>().Play("product_fade_out");
			// The 1.0 second delay gives the fade time to play before the items are hidden. Invoke
			// finds the method by its name string, so renaming disable_all_positions means
			// changing this string too.
			Invoke("disable_all_positions", 1.0f);

		}


		// Placement request, handled once each time start_product is raised.
		if (start_product) {

			// The request is cleared and spawn_new_product is raised before the switch. So even an
			// event value with no matching case consumes the request and still raises
			// spawn_new_product.
			start_product = false; spawn_new_product = true;

			// Each event value maps to one fixed outcome. Values with no case, such as 43 or -1,
			// do nothing further, since there is no default branch.
			switch (customer_dialog.general_event) {

				// Event 0 places nothing and leaves already_placed_products false, so no fade-out
				// follows.
				case  0:
					break;

				// Event 42 only shows the crate; no slot flags change and the fade-out stays
				// unarmed.
				case  42:
					crate.SetActive(true); break;


				// Event -2 places a single product, like events 5, 18 and 27.
				case  -2:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = nitrochips; position1_item.SetActive(true);
					already_placed_products = true; break;


				// Events 1, 7, 13, 19, 25, 31 and 37 place no products. They only raise two flags
				// on other managers and leave the fade-out unarmed.
				case  1:
					flesh_manager.leaves_after_talking = true;
					change_manager.finish_change = true;
					break;


				// Every product case follows the same steps per slot: clear the slot flag, set the
				// sprite, then activate the object, so the sprite is already in place when the
				// object becomes visible. Slots are filled from position1 upward without gaps. A
				// case only writes the slots it uses, so higher slots keep whatever state they
				// had.
				case  2:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = presentable; position1_item.SetActive(true);
					already_placed_products = true; break;


				// Event 3 fills two slots: positions 1 and 2 become false while 3 to 5 stay true.
				case  3:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = trailmix; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = norassecond; position2_item.SetActive(true);
					already_placed_products = true; break;


				// Two-product event, like 3, 6, 10, 14, 16, 21, 29 and 35.
				case  4:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = ribbonsoda; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = oatandtatos; position2_item.SetActive(true);
					already_placed_products = true; break;

				case  5:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = rootbeer; position1_item.SetActive(true);
					already_placed_products = true; break;


				case  6:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = bizcoy; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = hellcharge; position2_item.SetActive(true);
					already_placed_products = true; break;


				case  7:
					flesh_manager.leaves_after_talking = true;
					change_manager.finish_change = true; 
					break;


				// Three-product event; events 11, 15, 17, 20, 22, 23 and 40 use the same
				// three-slot layout.
				case  8:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = coralsaltine; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = deluxesoda; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = liquidtortilla; position3_item.SetActive(true);
					already_placed_products = true; break;


				case  9:
					// Four-product event, as are 24, 26, 28, 30, 33 and 34.
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = eyedeal; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = nitrochips; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = bizcoy; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = hellcharge; position4_item.SetActive(true);
					already_placed_products = true; break;

				case  10:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = cheffungus; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = bloodydish; position2_item.SetActive(true);
					already_placed_products = true; break;

				case  11:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = mazebysilo; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = oldmilk; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = frozengrave; position3_item.SetActive(true);
					already_placed_products = true; break;


				// Event 12 fills all five slots, as do 32, 36, 38, 39 and 41. Afterwards every
				// flag is false, so the fade-out needs all five reset before it can fire.
				case  12:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = brickbrickti; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = happybread; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = rectangos; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = justcheese; position4_item.SetActive(true);
					position5 = false; position5_item.GetComponent<SpriteRenderer>().sprite = portabledolphin; position5_item.SetActive(true);
					already_placed_products = true; break;


				case  13:
					flesh_manager.leaves_after_talking = true;
					change_manager.finish_change = true;
					break;


				case  14:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = recycledbaked; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = bizcoy; position2_item.SetActive(true);
					already_placed_products = true; break;


				case  15:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = justcheese; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = brokenglass; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = littleheart; position3_item.SetActive(true);
					already_placed_products = true; break;


				case  16:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = trailmix; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = eyedeal; position2_item.SetActive(true);
					already_placed_products = true; break;


				case  17:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = fruitcake; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = threekids; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = devilsgrandma; position3_item.SetActive(true);
					already_placed_products = true; break;

				case  18:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = proffesionalbread; position1_item.SetActive(true);
					already_placed_products = true; break;


				case  19:
					flesh_manager.leaves_after_talking = true;
					change_manager.finish_change = true;
					break;


				case  20:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = frozengrave; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = deluxesoda; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = littleheart; position3_item.SetActive(true);
					already_placed_products = true; break;


				case  21:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = portabledolphin; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = oatandtatos; position2_item.SetActive(true);
					already_placed_products = true; break;


				case  22:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = cheffungus; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = brokenglass; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = brickbrickti; position3_item.SetActive(true);
					already_placed_products = true; break;


				case  23:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = nitrochips; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = oatandtatos; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = mazebysilo; position3_item.SetActive(true);
					already_placed_products = true; break;


				case  24:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = threekids; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = norassecond; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = rectangos; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = ribbonsoda; position4_item.SetActive(true);
					already_placed_products = true; break;


				case  25:
					flesh_manager.leaves_after_talking = true;
					change_manager.finish_change = true;
					break;


				case  26:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = nitrochips; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = rootbeer; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = liquidtortilla; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = presentable; position4_item.SetActive(true);
					already_placed_products = true; break;


				case  27:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = mazebysilo; position1_item.SetActive(true);
					already_placed_products = true; break;


				case  28:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = norassecond; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = oldmilk; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = bizcoy; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = nitrochips; position4_item.SetActive(true);
					already_placed_products = true; break;


				case  29:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = eyedeal; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = happybread; position2_item.SetActive(true);
					already_placed_products = true; break;


				case  30:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = littleheart; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = rootbeer; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = liquidtortilla; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = hellcharge; position4_item.SetActive(true);
					already_placed_products = true; break;


				case  31:
					flesh_manager.leaves_after_talking = true;
					change_manager.finish_change = true;
					break;


				case  32:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = cheffungus; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = justcheese; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = oldmilk; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = brokenglass; position4_item.SetActive(true);
					position5 = false; position5_item.GetComponent<SpriteRenderer>().sprite = bizcoy; position5_item.SetActive(true);
					already_placed_products = true; break;


				case  33:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = frozengrave; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = hellcharge; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = norassecond; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = nitrochips; position4_item.SetActive(true);
					already_placed_products = true; break;


				case  34:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = coralsaltine; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = bloodydish; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = oldmilk; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = liquidtortilla; position4_item.SetActive(true);
					already_placed_products = true; break;


				case  35:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = bizcoy; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = cheffungus; position2_item.SetActive(true);
					already_placed_products = true; break;


				case  36:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = threekids; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = nitrochips; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = bizcoy; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = deluxesoda; position4_item.SetActive(true);
					position5 = false; position5_item.GetComponent<SpriteRenderer>().sprite = fruitcake; position5_item.SetActive(true);
					already_placed_products = true; break;


				case  37:
					flesh_manager.leaves_after_talking = true;
					change_manager.finish_change = true;
					break;


				case  38:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = rootbeer; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = hellcharge; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = devilsgrandma; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = nitrochips; position4_item.SetActive(true);
					position5 = false; position5_item.GetComponent<SpriteRenderer>().sprite = eyedeal; position5_item.SetActive(true);
					already_placed_products = true; break;


				case  39:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = norassecond; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = rectangos; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = hellcharge; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = deluxesoda; position4_item.SetActive(true);
					position5 = false; position5_item.GetComponent<SpriteRenderer>().sprite = oldmilk; position5_item.SetActive(true);
					already_placed_products = true; break;


				case  40:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = brickbrickti; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = bizcoy; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = threekids; position3_item.SetActive(true);
					already_placed_products = true; break;


				case  41:
					position1 = false; position1_item.GetComponent<SpriteRenderer>().sprite = nitrochips; position1_item.SetActive(true);
					position2 = false; position2_item.GetComponent<SpriteRenderer>().sprite = littleheart; position2_item.SetActive(true);
					position3 = false; position3_item.GetComponent<SpriteRenderer>().sprite = bizcoy; position3_item.SetActive(true);
					position4 = false; position4_item.GetComponent<SpriteRenderer>().sprite = rootbeer; position4_item.SetActive(true);
					position5 = false; position5_item.GetComponent<SpriteRenderer>().sprite = hellcharge; position5_item.SetActive(true);
					already_placed_products = true; break;

			}

		}
			
	}

	/// <summary>
	/// Invoked one second after the fade starts. Deactivates all five items, including ones the
	/// batch never used, and swaps their material to material_transparent. It does not touch the
	/// slot flags, already_placed_products or the circles, so a new batch only needs start_product
	/// to be raised again.
	/// </summary>
	void disable_all_positions() {
		position1_item.SetActive(false); position2_item.SetActive(false); position3_item.SetActive(false); position4_item.SetActive(false); position5_item.SetActive(false);
		// The material swap comes after deactivation; GetComponent still finds the renderer on an
		// inactive object.
		position1_item.GetComponent<SpriteRenderer>().material = material_transparent; position2_item.GetComponent<SpriteRenderer>().material = material_transparent;
		position3_item.GetComponent<SpriteRenderer>().material = material_transparent; position4_item.GetComponent<SpriteRenderer>().material = material_transparent;
		position5_item.GetComponent<SpriteRenderer>().material = material_transparent;
	}

}
