using UnityEngine;

/// <summary>
/// The ball. GUIControl switches aiming on; a drag then shoots it, pulled back like a catapult.
/// </summary>
public class ballControl : MonoBehaviour
{
    public static ballControl Instance;

    public int noOfHits;
    /// <summary>
    /// GUIControl sets 1 when aiming starts and 2 to cancel it.
    /// </summary>
    public int clicks;
    public bool isJumpBallPowerUp;

    public float forcePerPixel = 3f;
    public float maxDrag = 300f;
    public float jumpShare = 0.5f;

    Rigidbody body;
    Vector3 shotStart;
    Vector3 dragStart;
    bool aiming;
    bool dragging;

    void Awake()
    {
        Instance = this;
        body = GetComponent<Rigidbody>();
        shotStart = transform.position;
    }

    /// <summary>
    /// True when the ball is at rest.
    /// </summary>
    public bool CheckSpeed()
    {
        return body.velocity.magnitude < 0.1f;
    }

    public void toggleHit()
    {
        aiming = true;
    }

    void Update()
    {
        if (clicks == 2)
        {
            clicks = 0;
            aiming = false;
            dragging = false;
            isJumpBallPowerUp = false;
        }
        if (!aiming)
        {
            return;
        }
        if (Input.GetMouseButtonDown(0))
        {
            dragging = true;
            dragStart = Input.mousePosition;
        }
        else if (dragging && Input.GetMouseButtonUp(0))
        {
            dragging = false;
            Shoot(Input.mousePosition - dragStart);
        }
    }

    /// <summary>
    /// Pushes the ball against the drag, in the ground plane as the play camera sees it; the push
    /// grows with the drag's length up to maxDrag.
    /// </summary>
    void Shoot(Vector3 drag)
    {
        Vector3 forward = transform.position - GUIControl.Instance.mainCam.transform.position;
        forward.y = 0f;
        forward = forward * (1f / forward.magnitude);
        Vector3 right = new Vector3(forward.z, 0f, -forward.x);
        Vector3 push = (right * drag.x + forward * drag.y) * -1f;
        if (push.magnitude > maxDrag)
        {
            push = push * (maxDrag / push.magnitude);
        }
        Vector3 force = push * forcePerPixel;
        if (isJumpBallPowerUp)
        {
            force = force + Vector3.up * (force.magnitude * jumpShare);
            if (!Unlimited(StoreManager.instance.Jumps, "com.gm.jump"))
            {
                StoreManager.instance.DebitBalance("Jumps", 1);
            }
        }
        shotStart = transform.position;
        body.AddForce(force);
        noOfHits++;
        aiming = false;
        isJumpBallPowerUp = false;
        GUIControl.Instance.hitIsActive = false;
    }

    /// <summary>
    /// Puts the ball back, still, where the last shot started. A retry also takes that shot back
    /// and uses one retry; the water counts the shot.
    /// </summary>
    public void fallReached(bool retry)
    {
        body.velocity = Vector3.zero;
        body.isKinematic = false;
        transform.position = shotStart;
        if (retry && noOfHits > 0)
        {
            noOfHits--;
            if (!Unlimited(StoreManager.instance.Retry, "com.gm.retry"))
            {
                StoreManager.instance.DebitBalance("Retry", 1);
            }
        }
    }

    /// <summary>
    /// 999999, or an owned product or the everything pack, count as unlimited, as GUIControl reads them.
    /// </summary>
    bool Unlimited(int balance, string product)
    {
        return balance == 999999 || PlayerPrefs.GetInt(product) == 1 || PlayerPrefs.GetInt("com.gm.everything") == 1;
    }

    /// <summary>
    /// In the hole: keeps the fewest shots under levName + "PAR" beside the hole's par, then lets
    /// GUIControl award the stars or fail the hole.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "hole")
        {
            body.velocity = Vector3.zero;
            body.isKinematic = true;
            string best = Level.Instance.levName + "PAR";
            if (!PlayerPrefs.HasKey(best) || noOfHits < PlayerPrefs.GetInt(best))
            {
                PlayerPrefs.SetInt(best, noOfHits);
            }
            PlayerPrefs.SetInt(Level.Instance.levName + "actualPAR", Level.Instance.par);
            GUIControl.Instance.gameOver();
        }
    }
}
