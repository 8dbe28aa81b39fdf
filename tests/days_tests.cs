/*
 * Plays the shop game through player-style command lines such as wait, click and press, then
 * checks the scripts' static fields, animator states, positions and printed lines. wait_for polls
 * in half-second waits until a condition holds, and talk presses space through dialog.
 * serve_counter and give_change answer a customer using what each counter position expects, which
 * is read by reflection. Tests either start a new game from the menu, or call start and set
 * manager and flesh_manager fields to jump to a later day or event.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The tutorial (day 0), the days that follow it and the ending they lead to.
public class days_tests : game_test
{
    /// <summary>
    /// Binds to showcase_item's private my_product, the product text a counter position waits for;
    /// if that field is renamed, GetField gives null and every GetValue or SetValue on it throws.
    /// </summary>
    static readonly FieldInfo expected_product = typeof(showcase_item).GetField("my_product", BindingFlags.Instance | BindingFlags.NonPublic);

    void wait_for(Func<bool> ready)
    {
        // At most 200 half-second waits, 100 game seconds; after that the assert fails if the
        // condition still does not hold.
        for (int i = 0; i < 200 && !ready(); i++) play("wait 0.5");
        Assert.True(ready());
    }

    void talk()
    {
        // Presses space and waits half a second while manager.talking holds, at most 100 times, so
        // a dialog that never ends stops after 50 seconds without failing here.
        for (int i = 0; i < 100 && manager.talking; i++) play("press space", "wait 0.5");
    }

    // Takes what each counter position asks for from the shelves and places it there.
    void serve_counter()
    {
        for (int i = 1; i <= 5; i++)
        {
            GameObject counter = find("counter_" + i);
            // Each shown position gets two clicks: first the shelf object that scenes.object_name
            // gives for its expected product, then the position itself.
            if (counter.activeSelf) play("click " + scenes.object_name((string)expected_product.GetValue(counter.GetComponent<showcase_item>())), "click counter_" + i);
        }
    }

    void give_change()
    {
        wait_for(() => find("change_position").activeSelf);
        play("click " + scenes.object_name(change_manager.currency_1), "click change_position");
    }

    void new_game_in_the_shop()
    {
        start(1);
        // With seed 1, the a and b typed before continue become the name in the first greeting,
        // "Hello AB", as c gives "Hello C" in the next test.
        play("click play", "press a", "press b", "click continue", "click start", "wait 3.3");
        Assert.Equal("shop", host.scene_name);
    }

    [Fact]
    public void the_tutorial_plays_from_the_window_to_the_first_day()
    {
        new_game_in_the_shop();
        // At 9.5 seconds the window has played nothing yet and the tutorial cinematic runs; half a
        // second later the click_here hint sits on the window.
        play("click roll_up_window", "wait 9.5");
        Assert.Equal("", find("roll_up_window").GetComponent<Animator>().state);
        Assert.Equal("cinematic_tutorial", find("player").GetComponent<Animator>().state);
        play("wait 0.5");
        Assert.True(find("click_here").activeSelf);
        Assert.Equal(find("click_here_window").transform.position, find("click_here").transform.position);
        play("click roll_up_window");
        Assert.Equal("window_roll_up", find("roll_up_window").GetComponent<Animator>().state);
        Assert.Contains("[sound] bell_ring (volume 1)", seen);
        Assert.Contains("[sound] commercialism (volume 1)", seen);
        wait_for(() => manager.can_click_customer);
        Assert.Equal(find("click_here_stacy").transform.position, find("click_here").transform.position);
        play("click human1");
        Assert.Equal(("Stacy", "Hello AB"), (customer_dialog.customer_name, customer_dialog.text_dialog));
        Assert.False(find("click_here").activeSelf);
        talk();
        Assert.Equal("Click on the correct product", manager.instruction);
        Assert.Equal("nitrochips", find("counter_1").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Contains("[sprite] counter_1: nitrochips", seen);
        // A wrong product only sets the misfire message; the instruction changes once the right
        // one is clicked.
        play("click old_milk");
        Assert.Equal("Wrong, try again", manager.current_misfire);
        play("click nitro_chips");
        Assert.Equal("Place the product on the counter", manager.instruction);
        play("click counter_1", "wait 0.5");
        Assert.Equal("product_fade_out", find("counter_1").GetComponent<Animator>().state);
        Assert.Equal("_3_chicken", manager.holder.GetComponent<SpriteRenderer>().sprite.name);
        wait_for(() => customer_dialog.text_dialog == "Place the change here on the counter");
        talk();
        var scrolled = new System.Collections.Generic.HashSet<string>();
        // 45 waits of 0.0333 seconds, about 1.5 seconds, during which the change spot must show
        // exactly two sprites; a moment with no sprite adds null and fails the check.
        for (int i = 0; i < 45; i++)
        {
            play("wait 0.0333");
            scrolled.Add(find("change_position").GetComponent<SpriteRenderer>().sprite?.name);
        }
        Assert.Equal(new[] { "butterfly", "spider" }, scrolled.OrderBy(n => n));
        give_change();
        Assert.Equal("Now that I know you're ready", customer_dialog.text_dialog);
        talk();
        Assert.Equal("window_roll_down", find("roll_up_window").GetComponent<Animator>().state);
        Assert.Equal("day_background_in", find("day_background").GetComponent<Animator>().state);
        play("wait 2.1");
        // 2.1 seconds after the roll down the first day begins at event 1, with human1 already at
        // the first customer spot.
        Assert.Equal((1, 1), (manager.day, manager.day_event));
        Assert.Equal("Day 1", shown("day_text"));
        Assert.Equal(find("flesh_one_position").transform.position, find("human1").transform.position);
        Assert.False(manager.player_can_move);
        play("wait 4");
        Assert.True(manager.player_can_move);
        play("press escape", "press escape");
        Assert.True(manager.player_can_move);
    }

    // Left with Stacy's Nitro chips on the counter (0), while their currency is taken (1) and while the change is given (2).
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    public void a_new_game_after_leaving_the_tutorial_mid_way_plays_its_tutorial_through_the_change(int left_at)
    {
        new_game_in_the_shop();
        play("wait 10", "click roll_up_window");
        wait_for(() => manager.can_click_customer);
        play("click human1");
        talk();
        // left_at picks how far to go before quitting: 1 places the chips and waits half a second,
        // and 2 also talks until the change spot shows.
        if (left_at > 0) play("click nitro_chips", "click counter_1", "wait 0.5");
        if (left_at > 1)
        {
            wait_for(() => customer_dialog.text_dialog == "Place the change here on the counter");
            talk();
            wait_for(() => find("change_position").activeSelf);
        }
        play("press escape", "click settings", "click back_to_main_menu", "wait 8.1");
        // Quits to the main menu, types c as the new name and waits 13.3 seconds: the 3.3 that
        // reach the shop plus the 10 the first test waits before the window.
        play("click play", "press c", "click continue", "click start", "wait 13.3");
        // The new game must start its tutorial over, not where the last one stopped.
        Assert.NotEqual("Place the change here on the counter", customer_dialog.text_dialog);
        play("click roll_up_window");
        wait_for(() => manager.can_click_customer);
        play("click human1");
        Assert.Equal("Hello C", customer_dialog.text_dialog);
        talk();
        play("click nitro_chips");
        Assert.Equal("Place the product on the counter", manager.instruction);
        play("click counter_1", "wait 0.5");
        Assert.Equal("product_fade_out", find("counter_1").GetComponent<Animator>().state);
        wait_for(() => customer_dialog.text_dialog == "Place the change here on the counter");
        talk();
        give_change();
        Assert.Equal("Now that I know you're ready", customer_dialog.text_dialog);
    }

    [Fact]
    public void a_customer_is_clicked_only_after_walking_in_and_only_once()
    {
        start(2);
        play("wait 10.1", "click roll_up_window", "click human1");
        Assert.False(manager.talking);
        wait_for(() => manager.can_click_customer);
        play("click human1", "press space");
        Assert.Equal(2, customer_dialog.segment_talking);
        // The first space moves the dialog to segment 2 and another, 1.1 seconds later, to 3. A
        // second click on the same customer leaves it at 3, and the greeting stays the plain
        // "Hello" of a game with no name typed.
        play("wait 1.1", "press space");
        Assert.Equal(3, customer_dialog.segment_talking);
        play("click human1");
        Assert.Equal(3, customer_dialog.segment_talking);
        Assert.Equal("Hello", customer_dialog.text_dialog);

        // Day 1: the next customer walks in while Stephen's paper is still open.
        start(2);
        (manager.day, manager.day_event, manager.in_tutorial, manager.tutorial_cinematic) = (1, 1, false, false);
        // With the fields set above, this puts the shop at day 1, event 1 without playing the
        // tutorial.
        flesh_manager.can_click = true;
        play("click roll_up_window");
        wait_for(() => manager.can_click_customer);
        play("click human1");
        for (int i = 0; i < 100 && !find("news_texts").activeSelf; i++) play("wait 0.5", "press space");
        wait_for(() => manager.can_click_customer);
        // While the paper is open, a click on the next customer leaves Stephen's dialog in place;
        // only after space closes the paper (paper_out) does the click reach Mitch.
        play("click human1", "wait 1");
        Assert.Equal("Stephen", customer_dialog.customer_name);
        play("press space", "wait 1.1");
        Assert.Contains("[animation] paper: paper_out", seen);
        play("click human1");
        Assert.Equal("Mitch", customer_dialog.customer_name);
    }

    [Fact]
    public void each_event_places_on_the_counter_what_the_counter_expects_for_it()
    {
        start(2);
        play("wait 0.1");
        for (int e = -2; e <= 42; e++)
        {
            // Events -2 to 42 in turn: setting general_event and start_product makes
            // showcase_manager fill the counter, and the shown positions and their sprites are
            // captured after 0.04 seconds.
            customer_dialog.general_event = e;
            showcase_manager.start_product = true;
            play("wait 0.04");
            bool[] placed = Enumerable.Range(1, 5).Select(i => find("counter_" + i).activeSelf).ToArray();
            string[] sprites = Enumerable.Range(1, 5).Select(i => find("counter_" + i).GetComponent<SpriteRenderer>().sprite?.name).ToArray();
            for (int i = 1; i <= 5; i++)
            {
                // All positions are then shown with my_product cleared, so after the next wait
                // each holds what it expects for this event, or stays empty.
                find("counter_" + i).SetActive(true);
                expected_product.SetValue(find("counter_" + i).GetComponent<showcase_item>(), "");
            }
            play("wait 0.04");
            for (int i = 0; i < 5; i++)
            {
                string product = (string)expected_product.GetValue(find("counter_" + (i + 1)).GetComponent<showcase_item>());
                // A position must be filled exactly when it expects something, and its sprite must
                // share the first four letters of that product.
                Assert.True(placed[i] == (product != ""), $"event {e} position {i + 1}");
                if (placed[i]) Assert.Equal(key(product), key(sprites[i]));
                find("counter_" + (i + 1)).SetActive(false);
            }
            showcase_manager.position1 = showcase_manager.position2 = showcase_manager.position3 = showcase_manager.position4 = showcase_manager.position5 = true;
            showcase_manager.already_placed_products = false;
        }
        Assert.True(find("crate").activeSelf);
    }

    // The first four letters name a product and its sprite alike: "Nitro chips" and nitrochips.
    static string key(string name) => new string(name.ToLower().Where(char.IsLetter).Take(4).ToArray());

    [Fact]
    public void the_first_day_follows_the_tutorial_and_serves_its_six_customers()
    {
        new_game_in_the_shop();
        play("wait 10", "click roll_up_window");
        wait_for(() => manager.can_click_customer);
        play("click human1");
        talk();
        serve_counter();
        // Serving brings the payment dialog; after it and the change, the first day opens 2.1
        // seconds later.
        wait_for(() => manager.talking);
        talk();
        give_change();
        talk();
        play("wait 2.1");
        Assert.Equal("Day 1", shown("day_text"));

        play("wait 4", "click roll_up_window");
        Assert.Contains("[sound] convenience_store (volume 1)", seen);
        wait_for(() => manager.can_click_customer);
        play("click human1");
        Assert.Equal("Stephen", customer_dialog.customer_name);
        talk();
        // Stephen's talk shows a letter naming Mitch and the first news line, then he leaves with
        // human1_out.
        Assert.Contains("Mitch", customer_dialog.text_letter_mensaje);
        Assert.Equal("Underworld colder than ever", customer_dialog.text_news_1);
        Assert.Equal("human1_out", find("human1").GetComponent<Animator>().state);

        for (int e = 2; e <= 6; e++)
        {
            wait_for(() => manager.can_click_customer);
            Assert.Equal(e, manager.day_event);
            // Event 3 has two customers, so its click goes to human2_1, and both leave after the
            // change.
            play("click " + (e == 3 ? "human2_1" : "human1"));
            talk();
            Assert.Equal(e, customer_dialog.general_event);
            if (e == 2)
            {
                // Event 2 also tries a wrong product and a wrong currency; each must give its
                // misfire message, and each is clicked a second time before the counter is served
                // correctly.
                play("click root_beer", "click counter_1");
                Assert.Equal("Wrong product, get Presentable cow full set", manager.current_misfire);
                play("click root_beer");
            }
            serve_counter();
            wait_for(() => find("change_position").activeSelf);
            if (e == 2)
            {
                play("click spider", "click change_position");
                Assert.Equal("Wrong currency, try again", manager.current_misfire);
                play("click spider");
            }
            give_change();
            play("wait 1.1");
            if (e == 3) Assert.Contains("[animation] human2_2_h: human2_2_shake", seen);
            if (e == 3) Assert.Equal(("human2_out", "human3_out"), (find("human2_1").GetComponent<Animator>().state, find("human2_2").GetComponent<Animator>().state));
        }
        // After the sixth customer the window rolls down 5.1 seconds later, and day 2 begins 2.1
        // seconds after that.
        play("wait 5.1");
        Assert.Equal("window_roll_down", find("roll_up_window").GetComponent<Animator>().state);
        play("wait 2.1");
        Assert.Equal((2, 1), (manager.day, manager.day_event));
        Assert.Equal("Day 2", shown("day_text"));
        Assert.True(flesh_manager.can_click);
    }

    [Fact]
    public void a_served_customer_brings_the_next_and_the_sixth_ends_the_day()
    {
        start(2);
        manager.day = 4;
        manager.day_event = 5;
        manager.languaje = "spanish";
        // leaves_after_talking lets the day run without clicks; from day 4 event 5, event 6
        // arrives between 4.9 and 5.1 seconds.
        flesh_manager.leaves_after_talking = true;
        play("wait 4.9");
        Assert.Equal(5, manager.day_event);
        play("wait 0.2");
        Assert.Equal(6, manager.day_event);
        Assert.Equal(("human1_walk", "a14"), (find("human1").GetComponent<Animator>().state, find("human1").GetComponent<SpriteRenderer>().sprite.name));
        flesh_manager.leaves_after_talking = true;
        play("wait 5.1");
        Assert.Equal("day_background_in", find("day_background").GetComponent<Animator>().state);
        // The day number stays 4 while the background comes in and turns 5 two seconds later,
        // written "Día 5" as languaje is spanish.
        Assert.Equal(4, manager.day);
        play("wait 2");
        Assert.Equal((5, 1), (manager.day, manager.day_event));
        Assert.Equal("Día 5", shown("day_text"));
        Assert.Equal(find("day_text_in").transform.position, find("day_text").transform.position);
        play("wait 4");
        Assert.Equal(find("day_text_out").transform.position, find("day_text").transform.position);
        Assert.Equal("day_background_out", find("day_background").GetComponent<Animator>().state);
    }

    /// <summary>
    /// The two rows crate the same five products and swap only the first and last:
    /// noras_second_cereal first and old_milk last gives the secret ending.
    /// </summary>
    [Theory]
    [InlineData(false, "old_milk", "trail_mix", "nitro_chips", "devils_grandma_cookies", "noras_second_cereal")]
    [InlineData(true, "noras_second_cereal", "trail_mix", "nitro_chips", "devils_grandma_cookies", "old_milk")]
    public void stacys_farewell_crate_leads_to_the_ending_and_a_new_game(bool secret, params string[] crated)
    {
        start(2);
        (manager.day, manager.day_event, manager.in_tutorial, manager.tutorial_cinematic) = (7, 6, false, false);
        flesh_manager.can_click = true;
        play("click roll_up_window");
        wait_for(() => manager.can_click_customer);
        play("click human1");
        talk();
        Assert.True(manager.crating_around);
        Assert.True(find("crate").activeSelf);
        foreach (string product in crated) play("click " + product, "click crate");
        Assert.Equal(5, product_crate.products_in);
        Assert.True(manager.in_day_transition);
        play("wait 2.1");
        // After 2.1 seconds the loading scene runs with segment end, and the ending scene follows
        // 1.1 seconds later.
        Assert.Equal(("loading", "end"), (host.scene_name, manager.segment));
        Assert.Equal(secret, ending.secret);
        play("wait 1.1");
        Assert.Equal("ending", host.scene_name);
        // The secret ending runs 14 seconds longer before the logo, and 7.1 more seconds reach the
        // main menu.
        play(secret ? "wait 86.6" : "wait 72.6");
        Assert.Equal("bratarex_logo", host.scene_name);
        play("wait 7.1");
        Assert.Equal("main_menu", host.scene_name);
        // Reaching the menu resets the day, the events, the crate count and the tutorial flags for
        // a new game.
        Assert.Equal((0, 0, -2, 0), (manager.day, manager.day_event, customer_dialog.general_event, product_crate.products_in));
        Assert.False(manager.crating_around || ending.secret || manager.started_tutorial);
        Assert.True(manager.in_tutorial && manager.tutorial_cinematic && manager.can_thunder);
    }
}
