/*
 * Player drives the game from typed commands. Do splits a line into a verb and the rest, and
 * dispatches to drags, slider values, waits, scene loads, GUI taps, typed text, ad readiness, or a
 * reflective tap on a Class.Method handler. Failures print through Say and return false, and
 * Program then skips settling and printing. GUI taps and typing go through GUILayout.PendingTap
 * and PendingText: each is set, one frame runs, and a value still set afterwards counts as
 * untaken. Screen lists the scene name, then each active object's visible state, then
 * GUILayout.Drawn.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Turns a player's typed commands into taps, drags and frames, and prints what the screen shows.
/// </summary>
public static class Player
{
    /// <summary>
    /// Carries out one command line; returns false, having said so, for one it can't.
    /// </summary>
    public static bool Do(string line)
    {
        // With a count of 2, everything after the first word stays whole, so "gui Play Game" gives
        // "gui" and "Play Game"; Program skips blank lines, so words always has a first entry.
        string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        string rest = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "drag":
                // drag expects two numbers after it, parsed with the invariant culture so a dot is
                // the decimal mark; with fewer numbers the parse throws, and Program prints the
                // error.
                string[] by = rest.Split(' ');
                Drag(float.Parse(by[0], CultureInfo.InvariantCulture), float.Parse(by[1], CultureInfo.InvariantCulture));
                return true;
            case "slider":
                string[] slider = rest.Split(' ');
                return Slide(slider[0], float.Parse(slider[1], CultureInfo.InvariantCulture));
            case "wait":
                Host.Run(float.Parse(rest, CultureInfo.InvariantCulture));
                return true;
            case "scene":
                UnityEngine.SceneManagement.SceneManager.LoadScene(rest);
                Host.Frame();
                return true;
            case "gui":
                // One frame runs with the tap pending; a PendingTap still set afterwards is read
                // as no control having taken it, and it is cleared so a later frame cannot act on
                // it.
                GUILayout.PendingTap = rest;
                Host.Frame();
                if (GUILayout.PendingTap != null)
                {
                    GUILayout.PendingTap = null;
                    return Say("not on screen: " + rest);
                }
                return true;
            case "type":
                GUILayout.PendingText = rest;
                Host.Frame();
                if (GUILayout.PendingText != null)
                {
                    GUILayout.PendingText = null;
                    // Unlike gui, a missing text field only prints a note and still returns true,
                    // so the screen is settled and printed anyway.
                    Console.WriteLine("no text field on screen");
                }
                return true;
            case "ad":
                // Any word other than the three known ones gives 0, which is rejected just below.
                int type = rest == "interstitial" ? AppodealAds.Unity.Api.Appodeal.INTERSTITIAL
                    : rest == "skippable" ? AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO
                    : rest == "video" ? AppodealAds.Unity.Api.Appodeal.NON_SKIPPABLE_VIDEO : 0;
                if (type == 0)
                {
                    return Say("no such ad type: " + rest);
                }
                // Only marks an ad of that type as ready; nothing is shown here.
                AppodealAds.Unity.Api.Appodeal.MarkLoaded(type);
                return true;
            default:
                // An unknown verb containing a dot is taken as a Class.Method handler, with the
                // rest of the line as its argument.
                return words[0].Contains('.') ? Tap(words[0], rest) : Say("unknown command: " + line);
        }
    }

    /// <summary>
    /// A tap on the button wired to Class.Method: that public method of the active component of
    /// that class, with its argument.
    /// </summary>
    public static bool Tap(string handler, string argument = "")
    {
        string[] parts = handler.Split('.');
        // The first enabled behaviour on an active object whose short type name matches wins, in
        // Host.Objects order, so of two such components only the first is tapped.
        Behaviour target = Host.Objects.Where(go => go.activeInHierarchy)
            .SelectMany(Host.ComponentsOf).OfType<Behaviour>()
            .FirstOrDefault(c => c.enabled && c.GetType().Name == parts[0]);
        // A missing component and a missing public instance method both give "not on screen".
        MethodInfo method = target?.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public);
        if (method == null)
        {
            return Say("not on screen: " + handler);
        }
        ParameterInfo[] parameters = method.GetParameters();
        // Only the first parameter is filled: an int gets the argument parsed, any other type gets
        // the string as typed, and a method with no parameters gets an empty array.
        object[] arguments = parameters.Length == 0 ? new object[0]
            : new object[] { parameters[0].ParameterType == typeof(int) ? int.Parse(argument) : argument };
        // An exception thrown by the handler arrives wrapped by reflection; Program prints the
        // inner exception's message.
        method.Invoke(target, arguments);
        return true;
    }

    /// <summary>
    /// Press, move by dx, dy pixels over a few frames, release.
    /// </summary>
    public static void Drag(float dx, float dy)
    {
        // Every drag starts at 400,300 and moves in five equal steps with the button held, one
        // frame each; dx 100 gives x offsets of 20, 40, 60, 80 and 100.
        Vector3 start = new Vector3(400, 300);
        Host.SetMouse(start, true);
        Host.Frame();
        for (int i = 1; i <= 5; i++)
        {
            Host.SetMouse(start + new Vector3(dx, dy) * (i / 5f), true);
            Host.Frame();
        }
        // A last frame releases the button at the end point.
        Host.SetMouse(start + new Vector3(dx, dy), false);
        Host.Frame();
    }

    public static bool Slide(string name, float value)
    {
        // Takes the first active object with exactly that name that carries a Slider.
        Slider slider = Host.Objects.Where(go => go.activeInHierarchy && go.name == name)
            .Select(go => go.GetComponent<Slider>()).FirstOrDefault(s => s != null);
        if (slider == null)
        {
            return Say("no slider on screen: " + name);
        }
        slider.value = value;
        return true;
    }

    /// <summary>
    /// The scene's name, then each active object's visible state.
    /// </summary>
    public static IEnumerable<string> Screen()
    {
        yield return "[" + Host.SceneName + "]";
        foreach (GameObject go in Host.Objects.Where(go => go.activeInHierarchy))
        {
            foreach (Component component in Host.ComponentsOf(go))
            {
                // Text is listed only when enabled, not fully transparent and non-empty; because
                // of the else-if chain, each component yields at most one line.
                if (component is Text text && text.enabled && text.color.a > 0 && text.text != "")
                {
                    yield return go.name + ": " + text.text;
                }
                else if (component is Image image && image.enabled)
                {
                    // An image without a sprite prints empty brackets.
                    yield return go.name + " [" + (image.sprite ? image.sprite.name : "") + "]";
                }
                else if (component is Slider slider)
                {
                    yield return go.name + " = " + slider.value.ToString(CultureInfo.InvariantCulture);
                }
                else if (component is Button button && (!button.enabled || !button.interactable))
                {
                    yield return go.name + (button.enabled ? " (not interactable)" : " (disabled)");
                }
            }
        }
        // GUILayout's drawn controls come after all objects.
        foreach (string drawn in GUILayout.Drawn)
        {
            yield return drawn;
        }
    }

    /// <summary>
    /// Printing and returning false together lets a case report a failure in a single return.
    /// </summary>
    static bool Say(string message)
    {
        Console.WriteLine(message);
        return false;
    }
}
