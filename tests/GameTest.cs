using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game afresh at Main_Menu and plays it by the example's commands.
/// </summary>
public abstract class GameTest : IDisposable
{
    static readonly Dictionary<string, string> Toggles = new Dictionary<string, string>
    {
        { "CPCourse", "GUIPlaySelect.coursePlay" },
        { "CPTwoCourse", "GUIPlaySelect.coursePlay2" },
        { "HoleOneCourse", "GUIPlaySelect.HoleOne" },
        { "MoveCourse", "GUIPlaySelect.Movement" }
    };

    protected GameTest()
    {
        Scenes.Register();
        Host.Reset();
        Host.Output = line => { };
        Host.Load("Main_Menu");
        Host.Run(0.1f);
    }

    public void Dispose()
    {
        Assert.Empty(Host.Errors);
    }

    protected static ballControl Ball
    {
        get { return ballControl.Instance; }
    }

    protected static string[] Screen
    {
        get { return Player.Screen().ToArray(); }
    }

    /// <summary>
    /// Each command as the example plays it: carried out, then about two seconds of frames.
    /// </summary>
    protected static void Play(params string[] commands)
    {
        foreach (string command in commands)
        {
            Assert.True(Player.Do(command), command);
            Host.Run(2f);
        }
    }

    /// <summary>
    /// From the main menu to a hole, the fly-over skipped.
    /// </summary>
    protected static void StartHole(string picker = "CPCourse.LevelOne", int hole = 1)
    {
        Play("GUIMainMenu.playButton", Toggles[picker.Split('.')[0]], picker, "GUILevel.PlayLevel " + hole, "GUIControl.KillSkyCam");
    }

    /// <summary>
    /// A hole's saved result, under the keys ballControl writes: the fewest shots and the par.
    /// </summary>
    protected static void SaveResult(string hole, int best, int par)
    {
        PlayerPrefs.SetInt(hole + "PAR", best);
        PlayerPrefs.SetInt(hole + "actualPAR", par);
    }

    protected static GameObject Find(string name)
    {
        return Host.Objects.First(go => go.name == name);
    }

    protected static bool Active(string name)
    {
        return Host.Objects.Any(go => go.name == name && go.activeInHierarchy);
    }

    /// <summary>
    /// The highest an object gets over the next seconds.
    /// </summary>
    protected static float Highest(string name, float seconds)
    {
        float top = 0f;
        for (int i = 0; i < seconds / Host.Step; i++)
        {
            Host.Frame();
            top = Math.Max(top, Find(name).transform.position.y);
        }
        return top;
    }
}
