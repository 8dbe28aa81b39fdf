// Unity's part: builds each scene's objects from the game's real classes, wired as the scenes wire them,
// with blank placeholders for art and sound. Scene numbers are the game's own.
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;

/// <summary>
/// Turns a scene number into that scene's objects. common and settings share the manager and the
/// music through the two static fields below, so common has to run before settings in a scene, as
/// main_menu and shop do. Any field wired by name through set must exist on the target with exactly
/// that name, or GetField gives null and the assignment throws.
/// </summary>
public static class scenes
{
    /// <summary>
    /// Twelve fixed names come first, then the voices interleaved by number (voice_m1, voice_f1,
    /// voice_m2 … voice_f9), then voice_p1 to voice_p3. That is 12 + 18 + 3 = 33 names, and common
    /// turns each one into a sound.
    /// </summary>
    public static readonly string[] sound_names = new[] {
        "bell_ring", "button_click", "change_channel", "cursor_hover", "deep_clap", "grab_item", "misfire", "paper_next",
        "place_item", "roll_up_window_up", "step_left", "step_right" }
        .Concat(Enumerable.Range(1, 9).SelectMany(i => new[] { "voice_m" + i, "voice_f" + i }))
        .Concat(Enumerable.Range(1, 3).Select(i => "voice_p" + i)).ToArray();

    /// <summary>
    /// Thirty product texts. In shop each becomes a shelf object named by object_name, and that
    /// object keeps the full text as its item.
    /// </summary>
    public static readonly string[] products = {
        "Bizcoy burgers", "Little heart disease chips", "Brick brickti cookies", "Eye deal cereal", "Rectangos cereal",
        "Recycled baked beans", "Three kids raisins", "Devil's grandma cookies", "Fruitcake dudes", "Happy bread",
        "Professional bread", "Coral saltine crackers", "Trail mix", "Bloody dish soap", "Nitro chips", "Nora's Second cereal",
        "Oat and Ato's berries", "Presentable cow full set", "Chef fungus burgers", "Maze by silo", "Broken glass jello",
        "Old milk", "Frozen graveyard candy", "Deluxe soda", "Hell charge energy drink", "Root beer", "Liquid tortillas",
        "Just cheese", "Ribbon flavored soda", "Portable dolphin" };

    /// <summary>
    /// Eleven currencies. Only the part in quotes names the shelf object, so "Canis familiaris
    /// \"Dog\"" becomes dog.
    /// </summary>
    public static readonly string[] currencies = {
        "Araneae \"Spider\"", "Rhopalocera \"Butterfly\"", "Felis catus \"Cat\"", "Phascolarctos cinereus \"Koala\"",
        "Canis familiaris \"Dog\"", "Lumbricus terrestris \"Worm\"", "Gromphadorhina portentosa \"Cockroach\"",
        "Gallus gallus domesticus \"Chicken\"", "Anura \"Frog\"", "Octopoda \"Octopus\"", "Mus musculus \"Mouse\"" };

    // The name a shelf object is clicked by: "Nitro chips" is nitro_chips, "Araneae \"Spider\"" is spider.
    public static string object_name(string item)
    {
        // Splitting on the quote mark puts the quoted word at index 1. "Mus musculus \"Mouse\""
        // gives "Mus musculus ", "Mouse" and "", so item becomes Mouse.
        if (item.Contains('"')) item = item.Split('"')[1];
        // Lowercasing and turning spaces into underscores happen before the filter, so spaces
        // survive as underscores while other marks are dropped. "Devil's grandma cookies" becomes
        // devil's_grandma_cookies and then devils_grandma_cookies.
        return new string(item.ToLower().Replace(' ', '_').Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
    }

    public static string build(int index)
    {
        // Each case builds all of its objects before returning the name that the loader records
        // and prints for the scene.
        switch (index)
        {
            // The logo scene holds only the common objects, and its music clip is named
            // music_bratarex_logo.
            case 0: common("bratarex_logo"); return "bratarex_logo";
            case 1: main_menu(); return "main_menu";
            case 2: shop(); return "shop";
            case 3: ending_scene(); return "ending";
            // The loading scene skips common, so it has no manager, and manager_object and music
            // keep whatever the previous build set.
            case 4: loading(); return "loading";
            // Any other number throws before a single object is made.
            default: throw new ArgumentException("no scene " + index);
        }
    }

    /// <summary>
    /// Parent and position are applied before SetActive, so an object created inactive is still
    /// placed and parented. A child created active is still not active in the hierarchy while its
    /// parent is inactive.
    /// </summary>
    static GameObject obj(string name, GameObject parent = null, bool active = true, float x = 0, float y = 0, float z = 0)
    {
        GameObject g = new GameObject(name);
        if (parent != null) g.transform.parent = parent.transform;
        g.transform.position = new Vector3(x, y, z);
        g.SetActive(active);
        return g;
    }

    static T add<T>(GameObject g) where T : Component, new() => g.AddComponent<T>();

    /// <summary>
    /// Gives an object a renderer with no sprite, plus an animator. When the host wakes a scene it
    /// shows only renderers that hold a sprite, so these print nothing at load.
    /// </summary>
    static GameObject animated(string name, GameObject parent = null, bool active = true)
    {
        GameObject g = obj(name, parent, active);
        add<SpriteRenderer>(g);
        add<Animator>(g);
        return g;
    }

    // Fields the scene wires, [SerializeField] private ones too.
    static void set(object target, string field, object value) =>
        target.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
            .SetValue(target, value);

    /// <summary>
    /// Each named field gets a new Sprite whose name is the field name itself. For example, pie_3
    /// on the minigame holds a sprite named pie_3.
    /// </summary>
    static void sprites(object target, params string[] fields)
    {
        foreach (string f in fields) set(target, f, new Sprite { name = f });
    }

    /// <summary>
    /// The key in shows picks which shared string text_display copies into the text every frame. A
    /// key that text_display does not know gives an empty text.
    /// </summary>
    static GameObject label(string name, GameObject parent, string shows)
    {
        GameObject g = obj(name, parent);
        add<TextMeshPro>(g);
        add<text_display>(g).shows = shows;
        return g;
    }

    /// <summary>
    /// The click handler receives this object's own buttons component, so calls such as
    /// b.start_game() run on the button that was clicked. Pointer enter and exit go to the same
    /// component's button_in and button_out.
    /// </summary>
    static GameObject button(string name, GameObject parent, Action<buttons> click)
    {
        GameObject g = obj(name, parent);
        add<SpriteRenderer>(g);
        buttons b = add<buttons>(g);
        Button ui = add<Button>(g);
        ui.onClick = () => click(b);
        ui.onPointerEnter = b.button_in;
        ui.onPointerExit = b.button_out;
        return g;
    }

    /// <summary>
    /// A plain variant with no buttons component and no sprite renderer. It is used for handlers
    /// already bound to another component, such as menu_options.
    /// </summary>
    static GameObject button(string name, GameObject parent, Action click)
    {
        GameObject g = obj(name, parent);
        add<Button>(g).onClick = click;
        return g;
    }

    /// <summary>
    /// common sets these, and settings and shop read them during the same build. Nothing clears
    /// them between scenes.
    /// </summary>
    static manager manager_object;
    static AudioSource music;

    // What every scene with a manager holds: the manager and its references, the sounds, the music.
    static void common(string scene)
    {
        // The manager is created first so that the rest of common, and the builders that run after
        // it, can hang their references on it.
        GameObject m = obj("manager");
        manager_object = add<manager>(m);
        PostProcessVolume volume = add<PostProcessVolume>(m);
        // The profile receives one instance of each of these seven effect settings.
        volume.profile.settings.AddRange(new PostProcessEffectSettings[] {
            new DepthOfField(), new Vignette(), new ChromaticAberration(), new Bloom(), new MotionBlur(), new ColorGrading(), new Grain() });
        manager_object.post_volume = volume;
        GameObject moon = obj("moon_light");
        add<Light>(moon);
        manager_object.moon_light = moon;
        manager_object.holding = animated("hand_holder");
        GameObject music_object = obj("music");
        music = add<AudioSource>(music_object);
        // The clip is named after the scene, e.g. music_shop for scene 2.
        music.clip = new AudioClip { name = "music_" + scene };
        add<Animator>(music_object);
        manager_object.audio_source_ = music;
        audio_manager sounds = add<audio_manager>(obj("audio_manager"));
        // One sound per name in sound_names, each at volume 1 with a clip of the same name.
        sounds.sounds = sound_names.Select(n => new sound { name = n, clip = new AudioClip { name = n }, volume = 1f }).ToArray();
        // The specificator gets the scene name and the same music source the manager holds.
        scene_specificator specificator = add<scene_specificator>(obj("scene_specificator"));
        specificator.scene = scene;
        specificator.music_audiosource = music;
    }

    static void loading()
    {
        // This music source has no clip, and it is not stored in the shared music field.
        GameObject music_object = obj("music");
        add<AudioSource>(music_object);
        scene_specificator specificator = add<scene_specificator>(obj("scene_specificator"));
        specificator.scene = "loading";
        specificator.music_audiosource = music_object.GetComponent<AudioSource>();
        add<loading_screen>(obj("loading_screen"));
    }

    // The settings and language menus, in the main menu and in the shop's escape menu.
    static void settings(GameObject parent)
    {
        // The menu starts inactive, and the manager keeps a reference to it. menu_options gets the
        // shared music, which is why common must have run first.
        GameObject menu = obj("settings_menu", parent, false);
        manager_object.menu_menu_ = menu;
        menu_options options = add<menu_options>(menu);
        options.music_audiosource = music;
        button("music_button", menu, options.click_music);
        button("sound_effects_button", menu, options.click_soundfx);
        button("resolution_button", menu, options.click_resolution);
        button("aspect_ratio_button", menu, options.click_aspectratio);
        button("window_button", menu, options.click_window);
        button("back_to_main_menu", menu, options.click_backtomainmenu);
        // The tab buttons use the buttons variant, so switching between settings and language runs
        // on the clicked button's own component.
        button("language_tab", menu, b => b.settings_sidemenu());
        label("music_label", menu, "music");
        label("sound_effects_label", menu, "soundfx");
        label("resolution_label", menu, "resolution");
        label("aspect_ratio_label", menu, "aspect_ratio");
        label("window_label", menu, "window");
        GameObject panel = obj("settings_panel", menu);
        aspect_ratio_positioning positioning = add<aspect_ratio_positioning>(panel);
        // Four anchors one unit apart in y (0 to 3), one per aspect ratio. The 8x5 slot takes the
        // panel_16x10 anchor, since 16:10 reduces to 8:5.
        positioning.my_position_16x9 = obj("panel_16x9", menu, true, 0, 0, 0).transform;
        positioning.my_position_3x2 = obj("panel_3x2", menu, true, 0, 1, 0).transform;
        positioning.my_position_4x3 = obj("panel_4x3", menu, true, 0, 2, 0).transform;
        positioning.my_position_8x5 = obj("panel_16x10", menu, true, 0, 3, 0).transform;

        // The language menu sits beside the settings menu under the same parent and also starts
        // inactive.
        GameObject languages = obj("language_menu", parent, false);
        manager_object.menu_languaje_ = languages;
        button("english", languages, b => b.click_english());
        button("spanish", languages, b => b.click_spanish());
        button("settings_tab", languages, b => b.settings_mainmenu());
        // Only the English marker starts active; the Spanish one starts inactive.
        manager_object.menu_point_eng_ = obj("point_english", languages);
        manager_object.menu_point_spa_ = obj("point_spanish", languages, false);
    }

    static void main_menu()
    {
        common("main_menu");
        // The main segment is the only segment active at start; the naming and quality segments
        // wait inactive.
        GameObject main = obj("main_segment");
        manager_object.seg_mainmenu_ = main;
        button("play", main, b => b.start_naming());
        button("settings", main, b => b.settings_mainmenu());
        button("exit", main, b => b.exit_game());
        manager_object.menu_nordanex_logo_ = obj("nordanex_logo");
        settings(obj("settings"));

        GameObject naming = obj("naming_segment", null, false);
        manager_object.seg_naming_ = naming;
        label("name_label", naming, "my_name");
        // The keyboard object gets a my_name with no key set, separate from the 38 key objects
        // below.
        add<my_name>(obj("keyboard", naming));
        // The name input sits outside naming_segment, so it stays active while that segment is
        // hidden.
        my_name_input input = add<my_name_input>(obj("name_input"));
        input.black_screen = add<Animator>(obj("black_screen"));
        // The 36 letters and digits, plus space and backspace, make 38 keys.
        string keys = "abcdefghijklmnopqrstuvwxyz0123456789";
        foreach (string key in keys.Select(c => c.ToString()).Concat(new[] { "space", "backspace" }))
        {
            GameObject g = obj("key_" + key, naming);
            my_name k = add<my_name>(g);
            // Letters are uppercased ("a" gives "A"), digits pass through ToUpper unchanged, space
            // becomes a single blank and backspace stays as the word. Each key object is also
            // written into my_name_input's field named buttton_ plus the key, e.g. buttton_q or
            // buttton_backspace.
            k.key = key == "space" ? " " : key == "backspace" ? "backspace" : key.ToUpper();
            add<Button>(g).onClick = k.ui_press;
            set(input, "buttton_" + key, g);
        }
        // The continue button is stored on the manager and then hidden.
        manager_object.exit_button_naming_ = button("continue", naming, b => b.start_quality());
        manager_object.exit_button_naming_.SetActive(false);

        GameObject quality = obj("quality_segment", null, false);
        manager_object.seg_quality_ = quality;
        label("quality_label", quality, "quality");
        button("quality_left", quality, b => b.quality_left());
        button("quality_right", quality, b => b.quality_right());
        button("start", quality, b => b.start_game());
    }

    static void ending_scene()
    {
        common("ending");
        // The ending's manager and its ending script share one day background object.
        manager_object.player_body_ = animated("player");
        manager_object.day_background_ = animated("day_background");
        ending e = add<ending>(obj("ending"));
        e.day_background = manager_object.day_background_;
        // The silo and the logo start inactive, while the roll-up window starts active.
        e.silo = obj("silo", null, false);
        e.roll_up_window = animated("roll_up_window");
        e.nordanex_logo = obj("nordanex_logo", null, false);
    }

    static void shop()
    {
        common("shop");
        manager m = manager_object;
        m.day_text_ = label("day_text", null, "day");
        m.day_text_.SetActive(false);
        // The day text enters at y 2 and leaves to y 8, both at z 3. The label itself starts
        // hidden.
        m.day_text_position_in_ = obj("day_text_in", null, true, 0, 2, 3).transform;
        m.day_text_position_out_ = obj("day_text_out", null, true, 0, 8, 3).transform;
        m.day_background_ = animated("day_background");
        m.player_starting_position_ = obj("player_start").transform;
        m.flesh_one_position_ = obj("flesh_one_position", null, true, 0, 0, 3).transform;
        m.position_misfire_ = obj("misfire_position", null, true, 0, 1, 1).transform;

        // The player: body, cameras, hand and phone.
        GameObject body = obj("player");
        // CharacterController and Animator sit on the same body that player_movement controls.
        add<CharacterController>(body);
        add<Animator>(body);
        m.player_body_ = body;
        // The eye camera is 1.6 above the body's origin. The hand camera is its child, so both
        // cameras follow the body.
        GameObject eyes = obj("field_camera", body, true, 0, 1.6f, 0);
        Camera field = add<Camera>(eyes);
        Camera hand_view = add<Camera>(obj("hand_camera", eyes));
        player_movement movement = add<player_movement>(body);
        movement.field_camera = field;
        movement.hand_camera = hand_view;
        set(movement, "playerCamera", eyes.transform);
        movement.hand = obj("hand", eyes);
        // The movement script shares the post volume that common made for the manager.
        movement.post_volume = m.post_volume;
        // The phone starts at y -5, the same point as cellphone_underposition, not at
        // cellphone_position (0.3, -0.3, 0.5).
        GameObject phone = obj("cellphone", eyes, true, 0, -5, 0);
        movement.cellphone = phone;
        set(movement, "cellphone_position", obj("cellphone_position", eyes, true, 0.3f, -0.3f, 0.5f).transform);
        set(movement, "cellphone_underposition", obj("cellphone_underposition", eyes, true, 0, -5, 0).transform);
        // The phone's minigame gets seven pie sprites and two local sprites. Its local and pie
        // renderers are children of the phone.
        minigame game = add<minigame>(phone);
        sprites(game, "pie_1", "pie_2", "pie_3", "pie_4", "pie_5", "pie_6", "pie_7", "local_1", "local_2");
        game.local = animated("local", phone);
        game.pie = animated("pie", phone);

        // The screen's own texts and signs.
        GameObject ui = obj("ui");
        m.my_ui_ = ui;
        // The click-here sign, the instruction and its highlight all start hidden. The instruction
        // label is a child of the instruction, so it hides along with it.
        m.click_here_ = obj("click_here", ui, false);
        m.instruction_set_ = animated("instruction", ui, false);
        label("instruction_label", m.instruction_set_, "instruction");
        m.instruction_highlight_ = animated("instruction_highlight", ui, false);
        m.alice_letter_ = obj("alice_letter");
        GameObject misfire_root = obj("misfire");
        GameObject misfire_text = obj("misfire_text", misfire_root);
        add<TextMeshPro>(misfire_text);
        add<misfire>(misfire_text);
        // host.prefab removes the misfire tree from the host's running objects, so only copies
        // made from misfire_object_ run their scripts.
        m.misfire_object_ = host.prefab(misfire_root);

        // The escape menu: the settings and language menus again.
        GameObject escape = obj("escape_menu", null, false);
        m.escape_menu_ = escape;
        settings(escape);
        // A settings button placed directly in the escape menu, next to the menus that settings
        // built.
        button("settings", escape, b => b.settings_mainmenu());

        // The store window, Stacy and the customers.
        GameObject window = animated("roll_up_window", null, true);
        m.roll_up_window_ = window;
        flesh_manager flesh = add<flesh_manager>(window);
        flesh.field_camera_ = field;
        flesh.hand_camera_ = hand_view;
        // Six audio clips are set by field name, then the sprites a1 to a29.
        foreach (string clip in new[] { "convenience_store", "the_shopkeeper", "price_tag", "commercialism", "expiration_date", "fresh_produce" })
            set(flesh, clip, new AudioClip { name = clip });
        sprites(flesh, Enumerable.Range(1, 29).Select(i => "a" + i).ToArray());
        // Eight customers, each tagged with its own name and clickable through customer_click,
        // each with a child tagged with the name plus _h. Each one is written to the flesh_manager
        // field of the same name, e.g. human3_2.
        foreach (string tag in new[] { "human1", "human2_1", "human2_2", "human3_1", "human3_2", "human3_3", "human3_4", "human3_5" })
        {
            GameObject human = animated(tag);
            human.tag = tag;
            add<customer_click>(human);
            animated(tag + "_h", human).tag = tag + "_h";
            set(flesh, tag, human);
        }
        // The tutorial's click-here targets are the window at (0, 2, 2) and Stacy at (0, 2, 3).
        tutorial_manager tutorial = add<tutorial_manager>(obj("tutorial"));
        tutorial.click_here_window = obj("click_here_window", null, true, 0, 2, 2).transform;
        tutorial.click_here_stacy = obj("click_here_stacy", null, true, 0, 2, 3).transform;

        // The dialogue box, the inspector's label and the paper.
        customer_dialog dialog = add<customer_dialog>(obj("customer_dialog"));
        dialog.textbox = animated("textbox");
        label("customer_name", dialog.textbox, "customer_name");
        label("text_dialog", dialog.textbox, "text_dialog");
        dialog.inspector = label("inspector", ui, "inspector");
        dialog.inspector_up_position = obj("inspector_up", ui, true, 0, 1, 0).transform;
        dialog.inspector_down_position = obj("inspector_down", ui, true, 0, -1, 0).transform;
        dialog.space_bar = obj("space_bar", ui, false);
        dialog.paper = animated("paper");
        dialog.letter_texts = obj("letter_texts", dialog.paper, false);
        label("letter", dialog.letter_texts, "letter");
        dialog.news_texts = obj("news_texts", dialog.paper, false);
        label("news_1", dialog.news_texts, "news_1");
        label("news_2", dialog.news_texts, "news_2");
        label("news_3", dialog.news_texts, "news_3");
        sprites(dialog, "photo", "letter", "news_1", "news_2", "news_3", "news_4", "news_5", "news_6", "news_7", "tarantula");

        // The counter: five positions, the change position and the crate.
        GameObject counter = obj("counter");
        showcase_manager showcase = add<showcase_manager>(counter);
        // One transparent material is shared by the showcase and the change manager.
        Material transparent = new Material { name = "transparent" };
        showcase.material_transparent = transparent;
        // Five counter slots. Each hidden item has a position from 1 to 5, its own done material
        // and an active faded circle. Each is written to the showcase fields position1_item and
        // fadedcircle_1 through position5_item and fadedcircle_5.
        for (int i = 1; i <= 5; i++)
        {
            GameObject item = animated("counter_" + i, counter, false);
            GameObject circle = animated("faded_circle_" + i, counter);
            showcase_item s = add<showcase_item>(item);
            s.position = (byte)i;
            s.done = new Material { name = "done" };
            s.my_fadedcircle = circle;
            set(showcase, "position" + i + "_item", item);
            set(showcase, "fadedcircle_" + i, circle);
        }
        // Thirty product sprites, one field each.
        sprites(showcase, "bizcoy", "threekids", "littleheart", "devilsgrandma", "nitrochips", "fruitcake", "brickbrickti", "happybread",
            "norassecond", "oatandtatos", "eyedeal", "proffesionalbread", "presentable", "rectangos", "coralsaltine", "cheffungus",
            "recycledbaked", "trailmix", "bloodydish", "mazebysilo", "rootbeer", "liquidtortilla", "hellcharge", "justcheese",
            "brokenglass", "ribbonsoda", "deluxesoda", "oldmilk", "frozengrave", "portabledolphin");
        // The crate starts hidden with five slots, crate_1 to crate_5, written into position_1 to
        // position_5. Its crate field points back to its own object.
        GameObject crate = obj("crate", null, false);
        showcase.crate = crate;
        product_crate crating = add<product_crate>(crate);
        for (int i = 1; i <= 5; i++) set(crating, "position_" + i, animated("crate_" + i, crate));
        crating.silo = obj("crate_silo", crate);
        crating.crate = crate;

        change_manager change = add<change_manager>(obj("change"));
        sprites(change, "butterfly", "cat", "chicken", "dog", "elephant", "fish", "frog", "koala", "mouse", "octopus", "roach", "spider", "worm");
        change.material_transparent_ = transparent;
        // The change slot reuses showcase_item with a done material and a circle but no position
        // set, and it starts hidden.
        GameObject change_position = animated("change_position", counter, false);
        showcase_item change_item = add<showcase_item>(change_position);
        change_item.done = new Material { name = "done" };
        change_item.my_fadedcircle = animated("change_circle", counter);
        change.position1 = change_position;

        // Thirteen currency sprites, numbered in their field names.
        currency_manager currency = add<currency_manager>(obj("currency"));
        sprites(currency, "_1_butterfly", "_2_cat", "_3_chicken", "_4_dog", "_5_elephant", "_6_fish", "_7_frog", "_8_koala",
            "_9_mouse", "_10_octopus", "_11_roach", "_12_spider", "_13_worm");

        // The shelves: a product or a currency each.
        GameObject shelves = obj("shelves");
        // 41 shelf objects: 30 products, then 11 currencies. Each is named by object_name and
        // keeps the full text as its item, plus a sprite with the short name, e.g. trail_mix for
        // Trail mix.
        foreach (string item in products.Concat(currencies))
        {
            cursor_hover hover = add<cursor_hover>(obj(object_name(item), shelves));
            hover.item = item;
            hover.sprite = new Sprite { name = object_name(item) };
        }

        // The rest of the store.
        GameObject tv = obj("television");
        cursor_television television = add<cursor_television>(tv);
        // The TV screen and its light are children of the television object.
        television.screen = animated("television_screen", tv);
        television.light_source = obj("television_light", tv);
        add<Light>(television.light_source);
        GameObject spider = animated("tarantula");
        add<tarantula_ai>(spider);
        m.tarantula_ = spider;
        // The slideshow's renderer is added to the slideshow's own object after the script,
        // together with ten numbered sprites.
        slideshow slides = add<slideshow>(obj("slideshow"));
        add<SpriteRenderer>(slides.gameObject);
        sprites(slides, "_1", "_2", "_3", "_4", "_5", "_6", "_7", "_8", "_9", "_10");
        // The poster sits at (2, 1, 2) and carries object_follow.
        add<object_follow>(obj("poster", null, true, 2, 1, 2));
    }
}
