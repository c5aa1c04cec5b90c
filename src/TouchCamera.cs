/*
 * Moves an orthographic camera by touch: one finger pans, and two fingers pinch-zoom between sizes
 * 100.1 and 300 while keeping the point between the fingers fixed. Update compares this frame's
 * touches with those stored from the last frame. It clears or re-seeds the stored positions
 * whenever the touch count changes, so a new gesture starts without a jump. UpdateCameraPos
 * separately places the camera at a fixed offset from target.
 */
using UnityEngine;

public class TouchCamera : MonoBehaviour {

    /// <summary>
    /// Slot 1 is non-null only after a two-finger frame, which is how Update tells a new gesture
    /// from a continuing one.
    /// </summary>
    private Vector2?[] oldTouchPositions = { null, null };
    private Vector2 oldTouchVector;
    private float oldTouchDistance;

    public bool isMapMoveDisabled;
    
    public Transform target;
    
//     SINGLETON
    public static TouchCamera Instance;
    
    Transform transformCache;
    Camera cam;

    private void Awake()
    {
        transformCache = transform;
                
            Instance = this;
    }

    void Start()
    {
            cam = GetComponent<Camera>();
    }

    public void UpdateCameraPos()
    {
        transformCache.position = target.position + new Vector3(-52f, 272f, -58f);
    }

    void Update () {
            if (Input.touchCount == 0)
            {
                oldTouchPositions[0] = null;
                oldTouchPositions[1] = null;
            }
            else if (Input.touchCount == 1)
            {
                // A fresh single touch, or one left over after a pinch, only records its position
                // this frame.
                if (oldTouchPositions[0] == null || oldTouchPositions[1] != null)
                {
                    oldTouchPositions[0] = Input.GetTouch(0).position;
                    oldTouchPositions[1] = null;
                }
                else
                {
                    Vector2 newTouchPosition = Input.GetTouch(0).position;

                    // The view is 2 × orthographicSize world units tall, so pixels convert by size
                    // / pixelHeight × 2. At size 200 and height 1000, a 50-pixel drag moves 20
                    // units opposite the finger.
                    transformCache.position +=
                       transformCache.TransformDirection((Vector3)((oldTouchPositions[0] -
                          newTouchPosition) * cam.orthographicSize / cam.pixelHeight * 2f));

                    oldTouchPositions[0] = newTouchPosition;
                }
            }
            else
            {
                if (oldTouchPositions[1] == null)
                {
                    oldTouchPositions[0] = Input.GetTouch(0).position;
                    oldTouchPositions[1] = Input.GetTouch(1).position;
                    oldTouchVector = (Vector2)(oldTouchPositions[0] - oldTouchPositions[1]);
                    oldTouchDistance = oldTouchVector.magnitude;
                }
                else
                {
                    Vector2 screen = new Vector2(cam.pixelWidth, cam.pixelHeight);

                    Vector2[] newTouchPositions = {
                            Input.GetTouch(0).position,
                            Input.GetTouch(1).position
                        };
                    Vector2 newTouchVector = newTouchPositions[0] - newTouchPositions[1];
                    float newTouchDistance = newTouchVector.magnitude;

                    // Scaling happens only inside the range, so one pinch frame can overshoot and
                    // the next frame snaps back. Fingers going from 100 to 90 apart at size 290
                    // give 322.2, then 300.
                    float oldOrthographicSize = cam.orthographicSize;
                    if (cam.orthographicSize >= 100.1f && cam.orthographicSize <= 300f)
                    {
                        cam.orthographicSize *=
                        oldTouchDistance / newTouchDistance;
                    }
                    else if (cam.orthographicSize < 100.1f)
                    {
                        cam.orthographicSize = 100.1f;
                    }
                    else if (cam.orthographicSize > 300f)
                    {
                        cam.orthographicSize = 300f;
                    }

                    // Sum minus screen is twice the midpoint's offset from the screen centre.
                    // Adding the old offset at the old size and subtracting the new one at the new
                    // size keeps the same world point under the fingers.
                    transformCache.position +=
                        transformCache.TransformDirection((Vector3)(
                        (oldTouchPositions[0] + oldTouchPositions[1] - screen) *
                        oldOrthographicSize / screen.y));

                    transformCache.position -=
                        transformCache.TransformDirection((Vector3)((newTouchPositions[0] + newTouchPositions[1] - screen)
                        * cam.orthographicSize / screen.y));

                    oldTouchPositions[0] = newTouchPositions[0];
                    oldTouchPositions[1] = newTouchPositions[1];
                    oldTouchVector = newTouchVector;
                    oldTouchDistance = newTouchDistance;

                }
            }
        }
}
