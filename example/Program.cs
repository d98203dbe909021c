// The start: it does the host's part, building each scene's objects in code as the scene files would, and running the frames.
using System;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

// Redirected input is replayed one character per frame with no delay, so a scripted run stops when
// the input ends. An interactive console instead polls about every 16 ms (1000 / 60 in integer
// division) and sends KeyCode.None on frames with no key waiting.
Game.Start();
if (Console.IsInputRedirected)
{
    int c;
    while ((c = Console.Read()) >= 0)
    {
        Game.Frame(Game.Key((char)c));
    }
}
else
{
    while (true)
    {
        Game.Frame(Console.KeyAvailable ? Game.Key(Console.ReadKey(true).KeyChar) : KeyCode.None);
        Thread.Sleep(1000 / 60);
    }
}

public static class Game
{
    /// <summary>
    /// Holds the last screen line printed, so Frame writes a line only when what is on screen has
    /// changed.
    /// </summary>
    static string shown;

    public static void Start()
    {
        // Clearing every object first, kept ones included, lets Start be called again, as each
        // test does, and begin from an empty world.
        foreach (var transform in Object.FindObjectsOfType<Transform>())
        {
            Object.Destroy(transform.gameObject);
        }
        Engine.BuildScene = Build;
        Engine.Load("TitleScene");
    }

    /// <summary>
    /// Only space and a or A map to keys. Every other character, '.' included, becomes KeyCode.None
    /// and stands for an idle frame.
    /// </summary>
    public static KeyCode Key(char c) => c == ' ' ? KeyCode.Space : char.ToLower(c) == 'a' ? KeyCode.A : KeyCode.None;

    public static void Frame(KeyCode key)
    {
        Engine.Frame(key);
        // The screen is read after Engine.Frame, so it shows the state left by this frame's Start
        // and Update calls.
        var screen = Screen();
        if (screen != shown)
        {
            Console.WriteLine(shown = screen);
        }
    }

    static string Screen()
    {
        // The screen is built from the text of each Text component, then the x of the two moving
        // pencil parts to two decimals, then the total PlayOneShot count of all audio sources,
        // joined with " | ".
        var parts = Object.FindObjectsOfType<Text>().Select(t => t.text).ToList();
        foreach (var name in new[] { "pencil_part_a", "Shahcore" })
        {
            if (GameObject.Find(name) is GameObject part)
            {
                parts.Add(name + " x " + part.GetComponent<Transform>().position.x.ToString("0.00"));
            }
        }
        parts.Add("clicks " + Object.FindObjectsOfType<AudioSource>().Sum(a => a.plays));
        return string.Join(" | ", parts);
    }

    static void Build(string scene)
    {
        switch (scene)
        {
            case "TitleScene":
                // Objects marked kept survive Engine.Load, so on a return to the title Main is
                // still found. The three lasting objects are then not built a second time, and no
                // duplicates appear.
                if (GameObject.Find("Main") == null)
                {
                    new GameObject("Main", typeof(Main));
                    new GameObject("BGM", typeof(AudioSource), typeof(BGM));
                    new GameObject("MainSound", typeof(AudioSource), typeof(MainSoundScript));
                }
                new GameObject("Title", typeof(Text), typeof(TitleText), typeof(TitleScene));
                break;
            // The case labels must match the scene names passed in, spelling included. A name that
            // matches no case builds nothing and leaves an empty scene.
            case "ExaplanationScene":
                new GameObject("Explanation", typeof(Text), typeof(ExamplanationText), typeof(Exaplanation));
                break;
            case "StartScene":
                new GameObject("Start", typeof(Text), typeof(StartText), typeof(StartScene));
                break;
            case "pencil_unity":
                new GameObject("pencil_unity", typeof(pencil_unity));
                new GameObject("pencil_part_a", typeof(pencil_part_a));
                new GameObject("Shahcore", typeof(Shahcore));
                // The clip is set here as a scene file would set it. PlaySound then has something
                // to pass to PlayOneShot.
                new GameObject("Sound", typeof(AudioSource), typeof(PlaySound)).GetComponent<AudioSource>().clip = new AudioClip();
                new GameObject("Touch", typeof(Text), typeof(Touch));
                // The Score script's two Text fields are wired by hand, as an inspector reference
                // would be in a scene file.
                var score = new GameObject("Score GUI", typeof(Score)).GetComponent<Score>();
                score.scoreText = new GameObject("Score", typeof(Text)).GetComponent<Text>();
                score.highScoreText = new GameObject("High Score", typeof(Text)).GetComponent<Text>();
                new GameObject("A_Key1", typeof(Text), typeof(A_Key1));
                new GameObject("A_Key2", typeof(Text), typeof(A_Key2));
                new GameObject("A_Key3", typeof(Text), typeof(A_Key3));
                break;
            case "ResultScene":
                new GameObject("Result", typeof(Text), typeof(ResultText), typeof(ResultScene));
                break;
        }
    }
}
