using UnityEngine;

//Wrap mode define how the animation will loop.
//The available options are : Loop, Once, PingPong, ClampForever


[System.Serializable]
public class wrapmode : MonoBehaviour {
    /// <summary>
    /// Awake runs before Start, so looping is set before any other script plays it.
    /// </summary>
    public void Awake() {
        GetComponent<Animation>().wrapMode = WrapMode.Loop;
        // Wrap mode must be set first so this first playback already loops.
        GetComponent<Animation>().Play();
    }
}
