// Plays the game through the example's scenes and commands, as a player at the terminal would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play
{
    public readonly string Folder;
    private readonly StringWriter output = new StringWriter();
    private readonly Game game;

    /// <summary>A fresh start of the program on a save folder: a new one, or a copy of one, with
    /// the static state and the seeds as at a start.</summary>
    public Play(string copyOf = null, bool offline = false)
    {
        Folder = Path.Combine(Path.GetTempPath(), "bba-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        if (copyOf != null)
            foreach (var file in Directory.GetFiles(copyOf)) File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
        foreach (var (field, value) in AtStart) field.SetValue(null, value);
        UnityEngine.Random.InitState(7);
        MobileAds.Offline = offline;
        Console.SetOut(output);
        game = new Game(Folder);
    }

    /// <summary>Inisial's static fields as the program starts with them.</summary>
    private static readonly (FieldInfo, object)[] AtStart =
        typeof(Inisial).GetFields(BindingFlags.Static | BindingFlags.Public).Select(f => (f, f.GetValue(null))).ToArray();

    /// <summary>A save as the game writes it, then a start of the program on it.</summary>
    public static Play Saved(params (string key, object value)[] values)
    {
        var play = new Play();
        foreach (var (key, value) in values)
            if (value is int i) PlayerPrefs.SetInt(key, i);
            else if (value is float f) PlayerPrefs.SetFloat(key, f);
            else PlayerPrefs.SetString(key, (string)value);
        PlayerPrefs.Save();
        return new Play(play.Folder);
    }

    /// <summary>Runs commands; returns what they printed.</summary>
    public string Do(params string[] lines)
    {
        int from = output.GetStringBuilder().Length;
        foreach (var line in lines) game.Run(line);
        var printed = output.ToString().Substring(from);
        Assert.DoesNotContain("exception in ", printed);
        return printed;
    }

    /// <summary>The start button, then into the room.</summary>
    public Play Start()
    {
        Do("click start_btn", "wait 1");
        return this;
    }

    /// <summary>What `show` prints, by object name (the last of a name).</summary>
    public Dictionary<string, string> Screen()
    {
        var screen = new Dictionary<string, string>();
        foreach (var line in Do("show").Split('\n').Skip(1).Where(l => l.Length > 0))
            screen[line.Split(' ')[0]] = line;
        return screen;
    }

    /// <summary>All that the program printed since it started.</summary>
    public string All => output.ToString();

    public string Scene => Do("show").Split('\n')[0].Substring("scene: ".Length);

    public int Count(string name) => Do("show").Split('\n').Count(l => l.StartsWith(name + " "));

    /// <summary>The cans shown in the bite scene.</summary>
    public List<string> Cans() => Screen().Keys.Where(k => k.StartsWith("can") && k.Length == 5).ToList();

    /// <summary>The sprites of digit images, read off as a number: "001000".</summary>
    public string Digits(params string[] names)
    {
        var screen = Screen();
        return string.Concat(names.Select(n => screen[n].Split("sprite=cnt")[1][1]));
    }

    public string Money() => Digits("money06", "money05", "money04", "money03", "money02", "money01");

    public static int SavedInt(string key) => PlayerPrefs.GetInt(key);
}
