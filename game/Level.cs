using UnityEngine;

public class Level : MonoBehaviour
{
    #region Instance Variables

    /// <summary>
    /// The instance.
    /// </summary>
    public static Level Instance;

    /// <summary>
    /// The level name.
    /// </summary>
    public string levName;
    public CameraPathAnimator cameraAnimator;
    /// <summary>
    /// The par.
    /// </summary>
    public int par = 4;

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets a value indicating whether this instance is animation finished.
    /// </summary>
    /// <value><c>true</c> if this instance is animation finished; otherwise, <c>false</c>.</value>
    public bool IsAnimationFinished { get; set; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Awake this instance.
    /// </summary>
    private void Awake()
    {
        // Set before the camera check so Instance is valid even on the early-return path.
        Instance = this;

        // Levels without a camera path skip the fly-over and switch to the play camera straight
        // away.
        if (cameraAnimator == null)
        {
            StartCoroutine(GUIControl.Instance.SwitchCamera());
            
            
            return;
        }

        // Once the camera path ends, play starts through GUIControl.StartLevel.
        cameraAnimator.AnimationFinishedEvent += CameraAnimator_AnimationFinishedEvent;
    }

    /// <summary>
    /// Handles the camera animation event.
    /// </summary>
    private void CameraAnimator_AnimationFinishedEvent()
    {
        GUIControl.Instance.StartLevel();
    }

    /// <summary>
    /// Destroy this instance.
    /// </summary>
    private void OnDestroy()
    {
        // Unsubscribes so the animator, which may outlive this level when it is replaced, no
        // longer calls into a destroyed object.
        if (cameraAnimator != null)
        {
            cameraAnimator.AnimationFinishedEvent -= CameraAnimator_AnimationFinishedEvent;
        }
    }

    #endregion
}
