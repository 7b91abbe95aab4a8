/*
 * Turns the object by how far the cursor moved since the last frame, but only while the right
 * mouse button is held.
 */
using UnityEngine;

public partial class rotate : MonoBehaviour
{   
    public float Speed;
    int mouseButton;
    float mousePositionX, mousePositionY;
    float mouseDeltaX, mouseDeltaY;

    void Start()
    {
        
    }

    
    void Update()
    {
        mouse();
        // Vertical cursor motion turns about X and horizontal about Y: 50 pixels at deltaTime 0.02
        // and Speed 5 gives 5 degrees.
        transform.Rotate(mouseDeltaY * Speed, mouseDeltaX * Speed, 0);
    }

    void mouse()
    {
        if (Input.GetMouseButtonDown(1))
        {
            mouseButton = 1;
            // Recording the press position makes the first held frame measure from here.
            mousePositionX = Input.mousePosition.x;
            mousePositionY = Input.mousePosition.y;
        }
        if (Input.GetMouseButtonUp(1))
        {
            mouseButton = 0;
        }
        if (mouseButton == 1)
        {
            mouseDeltaX = (Input.mousePosition.x - mousePositionX) * Time.deltaTime;
            mouseDeltaY = (Input.mousePosition.y - mousePositionY) * Time.deltaTime;
            mousePositionX = Input.mousePosition.x;
            mousePositionY = Input.mousePosition.y;
        }
        else
        {
            // Zeroing the deltas stops the rotation once the button is up.
            mouseDeltaX = 0f;
            mouseDeltaY = 0f;
            
        }
    }


}
