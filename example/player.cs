// Unity's part: the frame loop and the player's typed input.
//   wait SECONDS | press KEY | hold KEY | release KEY | click NAME | hover NAME | mouse down|up BUTTON | move DX DY
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Turns each typed line into engine input and advances the game in frames of a thirtieth of a
/// second. start reseeds the host, installs scenes.build and loads a scene. command then parses a
/// line, changes Input or calls an object's handlers, and runs frames so the scripts see the
/// change. A bad number, key or name is reported and the line dropped.
/// </summary>
public static class player
{
    public const float frame_time = 1f / 30;
    static GameObject hovered;

    public static void start(int seed, int scene = 0)
    {
        host.reset(seed);
        host.scene_builder = scenes.build;
        hovered = null;
        host.load_now(scene);
    }

    public static void command(string line)
    {
        // Only the first space splits, so "mouse down 1" keeps "down 1" whole; blank lines and
        // lines starting with # do nothing.
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return;
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            // wait returns before the closing frame, so it adds no frame of its own beyond what
            // host.run runs.
            case "wait": if (number(rest) is float seconds) host.run(seconds, frame_time); return;
            // The key is down for one frame, then the break runs a second frame after the release,
            // so GetKeyDown and GetKeyUp land in separate frames.
            case "press": if (!(key(rest) is KeyCode pressed)) return; Input.press(pressed); frame(); Input.release(pressed); break;
            case "hold": if (!(key(rest) is KeyCode held)) return; Input.press(held); break;
            case "release": if (!(key(rest) is KeyCode released)) return; Input.release(released); break;
            case "click": click(rest); return;
            case "hover": if (!hover(rest)) return; break;
            case "mouse":
                string[] parts = rest.Split(' ');
                // Any first word other than down releases: "mouse up 1" releases button 1.
                if (!(number(parts[^1]) is float button)) return;
                if (parts[0] == "down") Input.press_mouse((int)button);
                else Input.release_mouse((int)button);
                break;
            case "move":
                // The extra space makes a lone number give an empty second entry, which number
                // rejects, instead of an index error.
                string[] delta = (rest + " ").Split(' ');
                if (!(number(delta[0]) is float dx) || !(number(delta[1]) is float dy)) return;
                Input.move_mouse(dx, dy);
                break;
            default:
                host.say("[host] commands: wait S, press KEY, hold KEY, release KEY, click NAME, hover NAME, mouse down|up N, move DX DY");
                return;
        }
        frame();
    }

    static void frame() => host.frame(frame_time);

    static float? number(string text)
    {
        if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float value)) return value;
        host.say("[host] not a number: " + text);
        return null;
    }

    static KeyCode? key(string name)
    {
        // Digit keys are named Alpha0 to Alpha9, so "1" becomes Alpha1; case is ignored, so
        // "space" gives Space.
        if (name.Length == 1 && char.IsDigit(name[0])) name = "Alpha" + name;
        if (Enum.TryParse(name, true, out KeyCode code)) return code;
        host.say("[host] no key " + name);
        return null;
    }

    static GameObject target(string name)
    {
        GameObject g = host.find(name);
        if (g == null) host.say("[host] no object " + name);
        else if (!g.activeInHierarchy) host.say("[host] " + name + " is not shown");
        return g != null && g.activeInHierarchy ? g : null;
    }

    static void click(string name)
    {
        GameObject g = target(name);
        if (g == null) return;
        Button ui = g.GetComponent<Button>();
        if (ui != null)
        {
            ui.onClick();
            frame();
            return;
        }
        // Without a Button the press and OnMouseDown share one frame and the release comes in the
        // next.
        Input.press_mouse(0);
        host.send(g, "OnMouseDown");
        frame();
        Input.release_mouse(0);
        frame();
    }

    static bool hover(string name)
    {
        GameObject g = target(name);
        if (g == null) return false;
        // The previous object gets its exit only while still shown; hovering the same name twice
        // sends it exit then enter.
        if (hovered != null && hovered.activeInHierarchy)
        {
            Button before = hovered.GetComponent<Button>();
            if (before != null) before.onPointerExit?.Invoke(); else host.send(hovered, "OnMouseExit");
        }
        hovered = g;
        Button ui = hovered.GetComponent<Button>();
        if (ui != null) ui.onPointerEnter?.Invoke(); else host.send(hovered, "OnMouseEnter");
        return true;
    }
}
