/*
 * Runs the logo (scene 0), the main menu (1) and the loading screen (4). It checks scene changes
 * against elapsed time, then name entry, the quality and settings screens, and the state left
 * after going back to the menu from the shop. Scene changes are read from host.scene_name.
 * Settings are read from manager strings, Screen and QualitySettings.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The logo, the main menu, its settings and the loading screen.
public class start_tests : game_test
{
    [Fact]
    public void logo_loads_the_main_menu_after_seven_seconds()
    {
        start(0);
        // The logo must still show at 6.9 s and give way to the main menu by 7.1 s.
        play("wait 6.9");
        Assert.Equal("bratarex_logo", host.scene_name);
        play("wait 0.2");
        Assert.Equal("main_menu", host.scene_name);
    }

    [Fact]
    public void play_naming_quality_start_fades_out_and_loads_the_shop_through_loading()
    {
        start(1);
        // start begins the fade-out. The menu stays until at least 1.8 s and loading appears by
        // 2.0 s with segment shop. The shop follows 1.1 s later.
        play("click play", "press a", "click continue", "click start");
        Assert.Equal("blackscreen_fade_out", find("black_screen").GetComponent<Animator>().state);
        play("wait 1.8");
        Assert.Equal("main_menu", host.scene_name);
        play("wait 0.2");
        Assert.Equal("loading", host.scene_name);
        Assert.Equal("shop", manager.segment);
        play("wait 1.1");
        Assert.Equal("shop", host.scene_name);
    }

    [Fact]
    public void name_entry_takes_typed_and_on_screen_keys_up_to_ten_and_backspace()
    {
        start(1);
        // A key name the host does not know is reported in seen, types nothing and leaves continue
        // hidden.
        play("click play", "press spcae");
        Assert.Contains("[host] no key spcae", seen);
        Assert.False(find("continue").activeSelf);
        play("press a");
        Assert.True(find("continue").activeSelf);
        // Holding a key scales its on-screen twin to 1.1, and releasing it restores 1.
        play("hold b");
        Assert.Equal(1.1f, find("key_b").transform.localScale.x, 3);
        play("release b");
        Assert.Equal(1f, find("key_b").transform.localScale.x, 3);
        // On-screen keys add characters too, so the name is AB7 and a space, four characters.
        // Eight c presses then add only six, stopping at ten characters.
        play("click key_7", "click key_space");
        Assert.Equal("AB7 ", manager.my_name);
        for (int i = 0; i < 8; i++) play("press c");
        Assert.Equal("AB7 CCCCCC", manager.my_name);
        play("press backspace");
        Assert.Equal("AB7 CCCCC", manager.my_name);
        play("click key_backspace");
        Assert.Equal("AB7 CCCC", manager.my_name);
        // Holding backspace for a second removes all eight remaining characters and hides continue
        // again. A click on the hidden button is reported and does not leave the naming screen.
        play("hold backspace", "wait 1", "release backspace");
        Assert.Equal("", manager.my_name);
        Assert.False(find("continue").activeSelf);
        play("click continue");
        Assert.Contains("[host] continue is not shown", seen);
        Assert.True(find("naming_segment").activeSelf);
        play("press a", "click continue");
        Assert.True(find("quality_segment").activeSelf);
    }

    [Fact]
    public void quality_stops_at_ultra_and_very_low_and_names_the_level_in_the_language()
    {
        start(1);
        play("click settings", "click language_tab", "click spanish", "click play", "press a", "click continue");
        // Right at level 5 stays at 5. Left gives 4, both in manager and QualitySettings, named in
        // Spanish. Five more lefts go 4 to 0, and the fifth stays at 0.
        play("click quality_right");
        Assert.Equal(5, manager.quality);
        play("click quality_left");
        Assert.Equal(4, QualitySettings.GetQualityLevel());
        Assert.Equal("MUY ALTO", manager.quality_set);
        for (int i = 0; i < 5; i++) play("click quality_left");
        Assert.Equal(0, manager.quality);
        Assert.Equal("MUY BAJO", manager.quality_set);
        // After switching to English, the next change names level 1 in English.
        play("click english", "click quality_right");
        Assert.Equal("LOW", manager.quality_set);
        Assert.Equal(1, QualitySettings.GetQualityLevel());
    }

    [Fact]
    public void settings_toggle_sound_cycle_screen_and_switch_language()
    {
        start(1);
        play("click settings");
        Assert.True(find("settings_menu").activeSelf);
        // The music button switches the music source between volume 0 and 1 and sets the On/Off
        // string.
        play("click music_button");
        Assert.Equal(0f, find("music").GetComponent<AudioSource>().volume);
        Assert.Equal("Off", manager.my_music_turn);
        play("click music_button");
        Assert.Equal(1f, find("music").GetComponent<AudioSource>().volume);
        play("click sound_effects_button");
        Assert.Equal("Off", manager.my_soundfx_turn);
        seen.Clear();
        // With sound effects off, the resolution click logs no sound. It sets 640x360 in a window.
        play("click resolution_button");
        Assert.DoesNotContain(seen, line => line.StartsWith("[sound]"));
        Assert.Equal((640, 360, false), (Screen.width, Screen.height, Screen.fullScreen));
        Assert.Equal("Windowed", manager.window);

        // Each aspect ratio click moves to the next ratio and sets both manager strings and the
        // screen to its size; the four clicks end on 16:9.
        string[] ratios = { "4:3", "3:2", "16:10", "16:9" };
        string[] sizes = { "640x480", "960x640", "768x480", "640x360" };
        for (int i = 0; i < 4; i++)
        {
            play("click aspect_ratio_button");
            Assert.Equal(ratios[i], manager.aspect_ratio);
            Assert.Equal(sizes[i], manager.resolution);
            Assert.Equal(sizes[i], Screen.width + "x" + Screen.height);
        }
        // At 16:9 the resolution click gives 1024x600, and the window button turns fullscreen on.
        play("click resolution_button");
        Assert.Equal("1024x600", manager.resolution);
        play("click window_button");
        Assert.True(Screen.fullScreen);
        Assert.Equal("Fullscreen", manager.window);

        // This aspect click wraps from 16:9 to 4:3, which is why the panel sits at panel_4x3
        // afterwards.
        play("click aspect_ratio_button", "click language_tab");
        Assert.False(find("settings_menu").activeSelf);
        play("click spanish");
        Assert.True(find("point_spanish").activeSelf);
        Assert.False(find("point_english").activeSelf);
        play("click settings_tab");
        Assert.Equal(find("panel_4x3").transform.position, find("settings_panel").transform.position);
        // After the switch to Spanish, the settings strings are in Spanish. Turning sound effects
        // back on makes the button click audible again.
        play("click sound_effects_button", "click window_button");
        Assert.Equal("Prendido", manager.my_soundfx_turn);
        Assert.Equal("Completa", manager.window);
        Assert.Contains("[sound] button_click (volume 1)", seen);
    }

    [Theory]
    [InlineData("shop", "shop")]
    [InlineData("end", "ending")]
    [InlineData("papeero", "bratarex_logo")]
    public void loading_screen_loads_the_segments_scene_after_a_second(string segment, string scene)
    {
        // The loading scene picks its next scene from manager.segment: shop, ending, or the logo
        // scene for any other value. The switch happens between 0.9 and 1.1 s.
        start(4);
        manager.segment = segment;
        play("wait 0.9");
        Assert.Equal("loading", host.scene_name);
        play("wait 0.2");
        Assert.Equal(scene, host.scene_name);
    }

    [Fact]
    public void back_to_main_menu_from_the_shop_goes_through_the_logo_to_a_reset_menu()
    {
        start(1);
        play("click play", "press a", "press b", "click continue", "click start", "wait 3.2");
        Assert.Equal("shop", host.scene_name);
        // These steps reach a customer conversation, so talking is true when the menu is left.
        play("wait 10", "click roll_up_window", "wait 10", "click human1", "press space");
        Assert.True(manager.talking);
        play("press escape", "click settings", "click back_to_main_menu", "wait 1.1");
        // Leaving through the escape menu passes through the logo scene within 1.1 s, then the
        // main menu 7 s later.
        Assert.Equal("bratarex_logo", host.scene_name);
        play("wait 7");
        Assert.Equal("main_menu", host.scene_name);
        // Back at the menu, the name, character count, general_event, tutorial flag, escape menu
        // and English selection are all at their starting values.
        Assert.Equal("", manager.my_name);
        Assert.Equal(0, manager.naming_characters);
        Assert.Equal(-2, customer_dialog.general_event);
        Assert.True(manager.tutorial_cinematic);
        Assert.False(manager.in_escape_menu);
        Assert.True(find("point_english").activeSelf);
        play("click play");
        Assert.True(find("naming_segment").activeSelf);
        // A new name, C, reaches the first customer's greeting. The wait is 13.3 s here against
        // 3.3 + 10 s in two steps above.
        play("press c", "click continue", "click start", "wait 13.3", "click roll_up_window", "wait 10", "click human1");
        Assert.Equal(("Stacy", "Hello C"), (customer_dialog.customer_name, customer_dialog.text_dialog));
    }
}
