// Stand-ins for the asset-store assets the scripts use: the audio manager (AudioController), the
// camera path fly-over (CameraPathAnimator) and a camera screen effect. No sound or camera here.
using System.Collections.Generic;
using UnityEngine;

public static class AudioController
{
    static readonly Dictionary<string, float> volumes = new Dictionary<string, float>();

    public static void Play(string audioID)
    {
        Host.Write("sound: " + audioID);
    }

    public static void PlayMusic(string audioID, float volume, float delay, float startTime)
    {
        Host.Write("music: " + audioID);
    }

    /// <summary>
    /// One volume per category, 1 until set.
    /// </summary>
    public static float GetCategoryVolume(string name)
    {
        return volumes.TryGetValue(name, out float volume) ? volume : 1f;
    }

    public static void SetCategoryVolume(string name, float volume)
    {
        volumes[name] = volume;
    }

    internal static void Reset()
    {
        volumes.Clear();
    }
}

/// <summary>
/// Plays once from its Start over its duration; a play that reaches the end raises
/// AnimationFinishedEvent, a stopped one does not.
/// </summary>
public class CameraPathAnimator : MonoBehaviour
{
    public float duration = 3f;
    float percentage;
    bool playing;

    public event System.Action AnimationFinishedEvent;

    void Start()
    {
        Play();
    }

    void Update()
    {
        if (!playing)
        {
            return;
        }
        percentage += Time.deltaTime / duration;
        if (percentage >= 1f)
        {
            percentage = 1f;
            playing = false;
            AnimationFinishedEvent?.Invoke();
        }
    }

    public void Play()
    {
        playing = true;
    }

    public void Seek(float value)
    {
        percentage = value;
    }

    public void Stop()
    {
        playing = false;
    }
}

/// <summary>
/// A screen effect: nothing to draw here.
/// </summary>
public class CameraFilterPack_Distortion_Water_Drop : MonoBehaviour
{
}
