/*
 * Drives the shop scene (2), the menu path into it (scene 1) and the ending scene (3) with text
 * commands. After each step it checks manager statics, scene objects and the lines collected in
 * seen. Several tests set manager flags such as player_can_move, day, tutorial_cinematic and
 * in_day_transition directly, to reach a state without playing up to it. Distances, intensities
 * and counts are checked as ranges, not exact values.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The shop's own jobs: moving, the escape menu, the phone, the shelves, the TV and the ambience; and the ending scene.
public class shop_tests : game_test
{
    /// <summary>
    /// body is the object the movement keys move, and eyes is the field camera, whose pitch and
    /// height the mouse and crouch change.
    /// </summary>
    Transform body => find("player").transform;
    Transform eyes => find("field_camera").transform;

    [Fact]
    public void quality_chosen_in_the_menu_turns_the_shops_effects_on_and_off()
    {
        start(1);
        play("click play", "press a", "click continue");
        // Three presses of quality_left from the starting level give a shop with motion blur,
        // depth of field and chromatic aberration, but no bloom or grain.
        for (int i = 0; i < 3; i++) play("click quality_left");
        // 3.3 s covers the fade and the loading screen: start_tests sees loading by 2.0 s and the
        // shop about 1.1 s after that.
        play("click start", "wait 3.3");
        Assert.Equal("shop", host.scene_name);
        Assert.True(manager.post_motionblur.active && manager.post_depthoffield.active && manager.post_chromaticaberration.active);
        Assert.False(manager.post_bloom.active || manager.post_grain.active);
    }

    [Fact]
    public void walking_looking_sprinting_crouching_zooming_and_cinematic_mode()
    {
        start(2);
        // While player_can_move is false, holding w leaves the body at the origin.
        play("hold w", "wait 1", "release w");
        Assert.Equal(Vector3.zero, body.position);

        manager.player_can_move = true;
        play("hold w", "wait 1", "release w", "wait 1");
        float walked = body.position.z;
        Assert.InRange(walked, 4f, 7f);
        Assert.InRange(body.position.x, -0.01f, 0.01f);
        Assert.Contains("[sound] step_left (volume 1)", seen);
        // Left control with the up arrow must go 1.3 to 1.7 times the walked distance; for
        // example, walked = 5 allows 6.5 to 8.5 units.
        play("hold leftcontrol", "hold uparrow", "wait 1", "release uparrow", "release leftcontrol", "wait 1");
        Assert.InRange(body.position.z - walked, walked * 1.3f, walked * 1.7f);

        play("move 30 0", "wait 0.5");
        Assert.InRange(body.eulerAngles.y, 1f, 359f);
        // After a vertical move far past straight down, the pitch reads 90 degrees to one decimal
        // place, not more.
        play("move 0 -1000", "wait 0.5");
        Assert.Equal(90f, eyes.localEulerAngles.x, 1);

        float eye_height = eyes.position.y;
        // Holding left shift lowers the eyes by exactly 0.5, and releasing it restores the height
        // to three decimals.
        play("hold leftshift");
        Assert.Equal(eye_height - 0.5f, eyes.position.y, 3);
        play("release leftshift");
        Assert.Equal(eye_height, eyes.position.y, 3);

        // Holding f narrows both cameras to 30 degrees; once it is released, the hand camera is
        // back at 60.
        play("hold f");
        Assert.Equal((30f, 30f), (find("field_camera").GetComponent<Camera>().fieldOfView, find("hand_camera").GetComponent<Camera>().fieldOfView));
        play("release f");
        Assert.Equal(60f, find("hand_camera").GetComponent<Camera>().fieldOfView);

        // F1 hides the ui. A second of d still moves the body 1 to 2.5 units, but seen, cleared
        // first, gets no step sounds. A second F1 shows the ui again.
        play("press f1");
        Assert.False(find("ui").activeSelf);
        seen.Clear();
        Vector3 before = body.position;
        play("hold d", "wait 1", "release d", "wait 1");
        Assert.InRange(Vector3.Distance(before, body.position), 1f, 2.5f);
        Assert.DoesNotContain(seen, line => line.Contains("step_"));
        play("press f1");
        Assert.True(find("ui").activeSelf);
    }

    [Fact]
    public void escape_opens_and_closes_the_menu_but_not_in_a_day_transition()
    {
        start(2);
        // Both flags are set so that escape acts as it does in normal play, after the tutorial.
        manager.tutorial_cinematic = false;
        manager.player_can_move = true;
        play("press escape");
        Assert.True(find("escape_menu").activeSelf);
        Assert.False(manager.player_can_move);
        Assert.Equal((CursorLockMode.None, true), (Cursor.lockState, Cursor.visible));
        play("wait 1");
        // A second after the menu opens, the depth of field focal length must be between 250 and
        // 300.
        Assert.InRange(manager.post_depthoffield.focalLength.value, 250f, 300f);
        play("click settings", "click music_button");
        Assert.Equal("Off", manager.my_music_turn);
        play("press escape");
        Assert.False(find("escape_menu").activeSelf);
        Assert.True(manager.player_can_move);
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);

        // During a day transition, escape leaves in_escape_menu false.
        manager.in_day_transition = true;
        play("press escape");
        Assert.False(manager.in_escape_menu);
    }

    [Fact]
    public void the_phone_comes_out_its_pie_is_eaten_in_six_bites_and_comes_back()
    {
        start(2);
        manager.player_can_move = true;
        play("wait 0.3", "press space");
        Assert.Equal(find("cellphone_position").transform.position, find("cellphone").transform.position);
        Assert.Equal("cellphone", manager.holded_item);
        SpriteRenderer pie = find("pie").GetComponent<SpriteRenderer>();
        // Each click of mouse button 1 moves the pie one sprite on, pie_2 to pie_6. The sixth
        // click reaches pie_7 and starts pie_out, and 0.6 s later the pie is back at pie_1 playing
        // pie_in.
        for (int bite = 2; bite <= 6; bite++)
        {
            play("mouse down 1", "mouse up 1");
            Assert.Equal("pie_" + bite, pie.sprite.name);
        }
        play("mouse down 1", "mouse up 1");
        Assert.Equal("pie_7", pie.sprite.name);
        Assert.Equal("pie_out", pie.GetComponent<Animator>().state);
        play("wait 0.6");
        Assert.Equal(("pie_1", "pie_in"), (pie.sprite.name, pie.GetComponent<Animator>().state));
        // A second space sends the phone to cellphone_underposition and clears holded_item.
        play("press space");
        Assert.Equal(find("cellphone_underposition").transform.position, find("cellphone").transform.position);
        Assert.Equal("", manager.holded_item);
    }

    [Fact]
    public void shelves_give_and_take_back_products_and_misfire_otherwise()
    {
        start(2);
        // On day 1, hovering a shelf sets Inspector, and clicking it puts the product in
        // holded_item and a sprite of the shelf's object name on the holder.
        manager.day = 1;
        play("hover bizcoy_burgers");
        Assert.Equal("Bizcoy burgers", manager.Inspector);
        play("click bizcoy_burgers");
        Assert.Equal("Bizcoy burgers", manager.holded_item);
        Assert.Equal("bizcoy_burgers", manager.holder.GetComponent<SpriteRenderer>().sprite.name);
        // Clicking a different shelf while holding something shows a misfire text instead of
        // swapping.
        play("click old_milk");
        GameObject text = find("misfire_text");
        Assert.Equal("Put back what you're holding first", shown("misfire_text"));
        // The misfire text's parent follows misfire_position when that object moves after the text
        // appears.
        find("misfire_position").transform.position = new Vector3(3, 2, 1);
        play("wait 0.1");
        Assert.Equal(new Vector3(3, 2, 1), text.transform.parent.position);
        // After 2.6 s in all, the misfire text object no longer exists.
        play("wait 2.5");
        Assert.Null(find("misfire_text"));
        play("click bizcoy_burgers");
        Assert.Equal("", manager.holded_item);
        Assert.Null(manager.holder.GetComponent<SpriteRenderer>().sprite);

        // On day 0, a shelf click shows no misfire until started_tutorial is set. After that, a
        // wrong product gets a misfire, and the right one is taken and sets the counter
        // instruction.
        manager.day = 0;
        play("click old_milk");
        Assert.Null(find("misfire_text"));
        manager.started_tutorial = true;
        play("click spider");
        Assert.Equal("Wrong, try again", shown("misfire_text"));
        play("wait 3", "click nitro_chips");
        Assert.Equal("Nitro chips", manager.holded_item);
        Assert.Equal("Place the product on the counter", manager.instruction);
    }

    [Fact]
    public void the_television_shows_its_channel_and_turns_through_five()
    {
        start(2);
        play("hover television");
        Assert.Equal("Channel 004 - Latest resident accepted upstairs", manager.Inspector);
        // The channel turns from 004 to 5 on this click and wraps to 1 on the next. Each turn sets
        // the screen animation, a light of 30 to 100 intensity and a channel sound. The label
        // follows languaje.
        play("click television");
        Assert.Equal("channel_5", find("television_screen").GetComponent<Animator>().state);
        Assert.InRange(find("television_light").GetComponent<Light>().intensity, 30f, 100f);
        Assert.Contains("[sound] change_channel (volume 1)", seen);
        manager.languaje = "spanish";
        play("click television");
        Assert.Equal("channel_1", find("television_screen").GetComponent<Animator>().state);
        Assert.Equal("Canal 001 - Descomposición más rápida que muertes", manager.Inspector);
    }

    [Fact]
    public void thunder_skybox_tarantula_slideshow_and_poster()
    {
        // Seed 7 makes the random thunder, tarantula and slideshow run the same way every time.
        start(2, 7);
        Light moon = find("moon_light").GetComponent<Light>();
        Animator tarantula = find("tarantula").GetComponent<Animator>();
        SpriteRenderer slide = find("slideshow").GetComponent<SpriteRenderer>();
        float brightest = 0;
        var tarantula_states = new HashSet<string>();
        var slides = new List<string>();
        var flashes = new List<float>();
        // 3600 steps of 0.0333 s sample about 120 s at roughly 30 samples per second.
        for (int i = 0; i < 120 * 30; i++)
        {
            float before = moon.intensity;
            play("wait 0.0333");
            // A flash is counted only when the intensity rises from exactly 1, so flashes holds
            // the start time of each flash.
            if (before == 1 && moon.intensity > 1) flashes.Add(Time.time);
            brightest = System.Math.Max(brightest, moon.intensity);
            tarantula_states.Add(tarantula.state);
            // A slide is recorded only when its name differs from the last one recorded, so slides
            // is the order of sprite changes, 8 to 11 over the run.
            if (slide.sprite != null && (slides.Count == 0 || slides[^1] != slide.sprite.name)) slides.Add(slide.sprite.name);
        }
        Assert.True(brightest >= 5);
        // At least one pair of consecutive flashes must be more than 5 s apart.
        Assert.Contains(flashes.Zip(flashes.Skip(1)), pair => pair.Second - pair.First > 5);
        play("wait 1");
        Assert.Equal(1f, moon.intensity);
        Assert.True(RenderSettings.skybox.floats["_Rotation"] > 0);
        // The tarantula only ever shows these states, the empty one included, and at least three
        // of them must occur.
        Assert.Subset(new HashSet<string> { "tarantula_walk", "tarantula_scratch", "tarantula_idle", "" }, tarantula_states);
        Assert.True(tarantula_states.Count >= 3);
        Assert.InRange(slides.Count, 8, 11);
        Assert.All(slides.Zip(slides.Skip(1)), pair => Assert.NotEqual(pair.First, pair.Second));

        // Thirty seconds after general_event is set to 42, seen is cleared, and the next 30 s must
        // log no tarantula animation.
        customer_dialog.general_event = 42;
        play("wait 30");
        seen.Clear();
        play("wait 30");
        Assert.DoesNotContain(seen, line => line.StartsWith("[animation] tarantula"));

        Transform poster = find("poster").transform;
        // The poster's forward axis points along the camera-to-poster direction within a dot
        // product of 0.999, so its back faces the camera.
        Vector3 away = (poster.position - eyes.position).normalized;
        Assert.True(Vector3.Dot(poster.forward, away) > 0.999f);
    }

    [Theory]
    [InlineData(false, 72)]
    [InlineData(true, 86)]
    public void the_ending_runs_its_cinematic_logo_and_closing_then_loads_the_logo(bool secret, float closing)
    {
        start(3);
        ending.secret = secret;
        play("wait 0.1");
        Assert.Equal(0.5f, manager.post_depthoffield.focusDistance.value);
        // At 71.1 s the depth of field is at 2, 1.3 and 37, the logo is shown, and the silo is
        // shown only with secret.
        play("wait 71");
        Assert.Equal((2f, 1.3f, 37f), (manager.post_depthoffield.focusDistance.value, manager.post_depthoffield.aperture.value, manager.post_depthoffield.focalLength.value));
        Assert.True(find("nordanex_logo").activeSelf);
        Assert.Equal(secret, find("silo").activeSelf);
        play("wait " + (closing - 71.3f));
        Assert.Equal("day_background_in", find("day_background").GetComponent<Animator>().state);
        Assert.Equal("ending", host.scene_name);
        play("wait 0.5");
        Assert.Equal("bratarex_logo", host.scene_name);
    }
}
