/*
 * The tests drive the game through Game.Frame, one key per frame, as Program does with redirected
 * input. They check the outcome through Text components, object positions and AudioSource play
 * counts. Each test calls Game.Start first, which empties the shared static object list, so no
 * test sees another test's objects.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    static void Play(string keys)
    {
        foreach (var c in keys)
        {
            Game.Frame(Game.Key(c));
        }
    }

    /// <summary>
    /// One whole round: three spaces walk the opening screens as in the first test, then come the
    /// presses, then 400 idle frames for the round to run out.
    /// </summary>
    static string Round(int presses) => "   " + new string(' ', presses) + new string('.', 400);

    /// <summary>
    /// This takes the first Text in creation order. In the game scene that is Touch, which is built
    /// before the two score texts.
    /// </summary>
    static string Shown() => Object.FindObjectsOfType<Text>().First().text;

    static float X(string name) => GameObject.Find(name).GetComponent<Transform>().position.x;

    [Fact]
    public void SpaceWalksTheScreensAndAGoesToTheResult()
    {
        Game.Start();
        foreach (var (key, text) in new[] { (' ', "▶\uFE0Eカチカチシャーペン"), (' ', "シャーシンのながさをきそえ！"), (' ', "れんだしろ！"), ('a', "0mm"), (' ', "ハイスコア0mm"), ('.', "▶\uFE0Eカチカチシャーペン") })
        {
            Game.Frame(Game.Key(key));
            Assert.Equal(text, Shown());
        }
    }

    [Fact]
    public void EachSpaceCountsAMillimetreUntilTheRoundEnds()
    {
        Game.Start();
        Play("   .");
        var clicks = Object.FindObjectOfType<PlaySound>().GetComponent<AudioSource>();
        var pencil = X("pencil_part_a");
        for (var mm = 1; mm <= 2; mm++)
        {
            Play(" ");
            Assert.Equal(mm + "mm", Shown());
            // Each press moves the lead by 0.05, so after the second press it stands at 0.10.
            Assert.Equal(0.05f * mm, X("Shahcore"), 0.0001f);
            Assert.Equal(pencil + 1, X("pencil_part_a"));
            Assert.Equal(mm, clicks.plays);
            Play(".");
            // The pencil part jumps by 1 on a press and is back after the next idle frame, when
            // the stub reports the key as up.
            Assert.Equal(pencil, X("pencil_part_a"));
        }
        Play(new string('.', 400) + " ");
        Assert.Null(Object.FindObjectOfType<Touch>());
        Assert.Equal("2", Object.FindObjectOfType<Score>().scoreText.text);
    }

    [Fact]
    public void TheHighScoreLastsBetweenRounds()
    {
        Game.Start();
        Play(Round(5) + "a ");
        Assert.Equal("ハイスコア5mm", Shown());
        Play(Round(2) + "a ");
        Assert.Equal("ハイスコア5mm", Shown());
        Play("          ");
        Assert.Equal("5", Object.FindObjectOfType<Score>().highScoreText.text);
        Play("a ");
        Assert.Equal("ハイスコア5mm", Shown());
    }

    [Fact]
    public void TheMusicLivesAcrossScenes()
    {
        Game.Start();
        var bgm = Object.FindObjectOfType<BGM>().gameObject;
        // With this flag off, the sound object is not kept, so the next scene load drops it, while
        // BGM stays the same instance.
        Object.FindObjectOfType<MainSoundScript>().DontDestroyEnabled = false;
        Play("  ");
        Assert.Null(Object.FindObjectOfType<MainSoundScript>());
        Play(" a .");
        Assert.Same(bgm, Object.FindObjectOfType<BGM>().gameObject);
    }
}
