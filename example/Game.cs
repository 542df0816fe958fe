// The example's commands: clicks, taps, waits and what the screen shows, fed to the scenes that
// Scenes builds, frame by frame at a fixed step.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Game
{
    /// <summary>
    /// One frame is a thirtieth of a second, and "wait" turns seconds into whole frames by
    /// rounding. For example, "wait 0.5" runs 15 frames, and "wait 0.01" gives 0.3, which rounds to
    /// 0 and runs no frame.
    /// </summary>
    public const float Step = 1f / 30;

    public Game(string saveFolder)
    {
        // This must come before Scenes and the first Load, because the PlayerPrefs file path is
        // built from this folder, and any script that reads a saved value in Start already needs
        // it.
        Application.persistentDataPath = saveFolder;
        Scenes.Register();
        Engine.Load("title");
    }

    public void Run(string line)
    {
        // A null separator splits on any whitespace, so a blank or all-space line gives no words
        // and returns before the save.
        var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        if (words[0] == "click" && words.Length == 2) Click(words[1]);
        else if (words[0] == "tap" && words.Length == 2) Tap(words[1]);
        else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
            for (int frames = (int)Math.Round(seconds / Step); frames > 0; frames--) Engine.Frame(Step);
        else if (words[0] == "show" && words.Length == 1) Show();
        else if (words[0] == "anim" && words.Length == 3) Anim(words[1], words[2]);
        else Engine.Print("unknown command: " + line.Trim());
        // The save runs after every command, unknown ones included. Only a changed value makes it
        // write the file.
        PlayerPrefs.Save();
    }

    // The newest shown object of that name (the last dust made), else a hidden one.
    static GameObject Named(string name) =>
        Engine.Objects.LastOrDefault(o => o.name == name && o.activeInHierarchy) ?? Engine.Objects.LastOrDefault(o => o.name == name);

    void Click(string name)
    {
        // The handler runs as the input of one frame, so the scripts' Updates see its effect in
        // that same frame. A button that is hidden or not interactable is skipped without any
        // message.
        var button = Named(name)?.GetComponent<Button>();
        if (button == null) Engine.Print("unknown name: " + name);
        else if (button.gameObject.activeInHierarchy && button.interactable) Engine.Frame(Step, button.onClick.Invoke);
    }

    void Tap(string name)
    {
        // The tap goes in as a world position, and Engine.Tap turns it into a screen point
        // relative to the camera.
        var target = Named(name);
        if (target == null) Engine.Print("unknown name: " + name);
        else Engine.Tap(target.transform.position, Step);
    }

    void Anim(string name, string method)
    {
        var target = Named(name);
        // A missing target gives an empty script list, so the frame prints the unknown message.
        // Any stops at the first script on the object that has the method.
        var scripts = target?.GetComponents<MonoBehaviour>() ?? new MonoBehaviour[0];
        Engine.Frame(Step, () =>
        {
            if (!scripts.Any(s => Engine.Call(s, method))) Engine.Print("unknown name: " + name + " " + method);
        });
    }

    void Show()
    {
        Engine.Print("scene: " + Engine.SceneName);
        foreach (var o in Engine.Objects.Where(o => o.activeInHierarchy))
        {
            var line = o.name;
            // The sprite comes from a SpriteRenderer if there is one, otherwise from an Image.
            var sprite = o.GetComponent<SpriteRenderer>()?.sprite ?? o.GetComponent<Image>()?.sprite;
            if (sprite) line += " sprite=" + sprite.name;
            var text = o.GetComponent<Text>();
            // Newlines are escaped so that each object stays on one output line.
            if (text != null) line += " text=\"" + text.text.Replace("\n", "\\n") + "\"";
            var image = o.GetComponent<Image>();
            if (image != null) line += " alpha=" + image.color.a.ToString("0.##", CultureInfo.InvariantCulture) + (image.enabled ? "" : " disabled");
            var button = o.GetComponent<Button>();
            if (button != null && !button.interactable) line += " not-interactable";
            var p = o.transform.position;
            Engine.Print(line + string.Format(CultureInfo.InvariantCulture, " at ({0:0.##}, {1:0.##})", p.x, p.y));
        }
    }
}
