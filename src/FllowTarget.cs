/*
 * Turns swipes of the first touch into a held direction and moves the shared static target 0.2
 * units along this object's right or up axis each frame while that direction lasts. target must be
 * set before a swipe, because Update reads it directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class FllowTarget : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance moves the same object.
    /// </summary>
    public static GameObject target;

    private TouchMoveDir moveDir = TouchMoveDir.idle;
    float minDis = 1.0f;



    // Start is called before the first frame update
    void Start()
    {
        // Lets touches also raise simulated mouse events.
        Input.multiTouchEnabled = true;
        Input.simulateMouseWithTouches = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                // A squared length over 1 means the finger moved more than one pixel this frame;
                // smaller moves keep the current direction.
                if (Input.GetTouch(0).deltaPosition.sqrMagnitude > minDis)
                {

                    Vector2 delta = Input.GetTouch(0).deltaPosition;

                    if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y))
                    {
                        moveDir = delta.x > 0 ? TouchMoveDir.right : TouchMoveDir.left;
                    }

                    // When |x| equals |y|, neither branch runs and the previous direction stays.
                    if (Mathf.Abs(delta.y) > Mathf.Abs(delta.x))
                    {
                        moveDir = delta.y > 0 ? TouchMoveDir.up : TouchMoveDir.down;
                    }
                }

            }
        }

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
            {
                // Only lifting the first finger, or the system cancelling its touch, stops the
                // movement; a swipe keeps moving the target every frame until then.
                moveDir = TouchMoveDir.idle;
            }
        }




        if (moveDir == TouchMoveDir.right)
        {
            Debug.Log("right");
            // The step is per frame and not scaled by Time.deltaTime, so speed follows the frame
            // rate.
            target.transform.position += transform.right * 0.2f;
        }
        if (moveDir == TouchMoveDir.left)
        {
            Debug.Log("left");
            target.transform.position -= transform.right * 0.2f;
        }
        if (moveDir == TouchMoveDir.up)
        {
            target.transform.position += transform.up * 0.2f;
        }
        if (moveDir == TouchMoveDir.down)
        {
            target.transform.position -= transform.up * 0.2f;
        }
    }
}
