/*
 * Checks that values computed in manager and customer_dialog reach on-screen TextMeshPro labels:
 * settings in Spanish, the typed name, the inspector and a customer's first line.
 */
using Xunit;

// The texts the scripts compute, on the screen.
public class texts_tests : game_test
{
    [Fact]
    public void the_name_the_settings_the_labels_and_the_lines_reach_their_texts()
    {
        start(1);
        play("click settings", "click language_tab", "click spanish", "click settings_tab", "click music_button");
        Assert.Equal("Apagado", shown("music_label"));
        play("click aspect_ratio_button");
        Assert.Equal(("4:3", "1920x1440", "Ventana"), (shown("aspect_ratio_label"), shown("resolution_label"), shown("window_label")));
        play("click language_tab", "click play", "press a", "press b");
        Assert.Equal("AB", shown("name_label"));

        // A second start in the same test resets the statics, so the name is empty. The greeting
        // is then "Hello " with its trailing space, both on screen and in a [text] line.
        start(2);
        play("hover nitro_chips");
        Assert.Equal("Nitro chips", shown("inspector"));
        play("wait 10", "click roll_up_window", "wait 9.6", "click human1");
        Assert.Equal(("Stacy", "Hello "), (shown("customer_name"), shown("text_dialog")));
        Assert.Contains("[text] text_dialog: Hello ", seen);
    }
}
