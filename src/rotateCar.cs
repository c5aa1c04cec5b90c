/*
 * Turns this object about its Y axis. Dragging with the left mouse button steers it, and when the
 * button is released it spins steadily.
 */
using UnityEngine;

public class rotateCar : MonoBehaviour
{
    public float sensitivity;
    private Vector3 mouseReference;
    private Vector3 mouseOffset;

    private Vector3 rotation;
      
    // Use this for initialization
    void Start () {
        rotation = Vector3.zero;
    }
      
    void Update()
    {
        if (Input.GetMouseButtonDown(0)){
            mouseReference = Input.mousePosition;
        }
        if (Input.GetMouseButton(0)) {
            mouseOffset = (Input.mousePosition) - mouseReference;
            // Horizontal and vertical drag are added together. With sensitivity 0.5, a 10-pixel
            // drag right turns the object by −5 degrees.
            rotation.y = -(mouseOffset.x+mouseOffset.y) * sensitivity;
            transform.Rotate(rotation);
            mouseReference = Input.mousePosition;
        }
        else {
            transform.Rotate(Vector3.up*sensitivity);
        }
    }
}
