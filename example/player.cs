// Unity's part: the frame loop and the player's typed input.
//   wait SECONDS | press KEY | hold KEY | release KEY | click NAME | hover NAME | mouse down|up BUTTON | move DX DY
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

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
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return;
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "wait": host.run(number(rest), frame_time); return;
            case "press": Input.press(key(rest)); frame(); Input.release(key(rest)); break;
            case "hold": Input.press(key(rest)); break;
            case "release": Input.release(key(rest)); break;
            case "click": click(rest); return;
            case "hover": if (!hover(rest)) return; break;
            case "mouse":
                string[] parts = rest.Split(' ');
                if (parts[0] == "down") Input.press_mouse(int.Parse(parts[1]));
                else Input.release_mouse(int.Parse(parts[1]));
                break;
            case "move":
                string[] delta = rest.Split(' ');
                Input.move_mouse(number(delta[0]), number(delta[1]));
                break;
            default:
                host.say("[host] commands: wait S, press KEY, hold KEY, release KEY, click NAME, hover NAME, mouse down|up N, move DX DY");
                return;
        }
        frame();
    }

    static void frame() => host.frame(frame_time);

    static float number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    static KeyCode key(string name)
    {
        if (name.Length == 1 && char.IsDigit(name[0])) name = "Alpha" + name;
        return Enum.Parse<KeyCode>(name, true);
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
