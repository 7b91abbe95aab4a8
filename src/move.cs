/*
 * Moves the object on its local X-Z plane while W, S, D or A is held. Each key adds its own step
 * every frame, so held keys combine, and W with S cancel out.
 */
using UnityEngine;

public partial class move : MonoBehaviour
{
    public float moveSpeed;
    float ChangeMoveSpeed, XSpeed, ZSpeed;

    public move()
    {
        moveSpeed = 10f;
    }

    void Start()
    {

    }


    void Update()
    {
        if (Input.GetKey(KeyCode.W))
        {
            // The step is speed times frame time, so movement doesn't depend on frame rate:
            // moveSpeed 10 at deltaTime 0.02 gives 0.2 units this frame.
            ChangeMoveSpeed = moveSpeed * Time.deltaTime;
            // Cos and Sin of the fixed heading split the step into X and Z, and 90 degrees points
            // along +Z.
            XSpeed = Mathf.Cos(90f * Mathf.Deg2Rad) * ChangeMoveSpeed;
            ZSpeed = Mathf.Sin(90f * Mathf.Deg2Rad) * ChangeMoveSpeed;
            transform.Translate(XSpeed, 0f, ZSpeed);
        }
        if (Input.GetKey(KeyCode.S))
        {
            ChangeMoveSpeed = moveSpeed * Time.deltaTime;
            XSpeed = Mathf.Cos(90f * Mathf.Deg2Rad) * ChangeMoveSpeed;
            ZSpeed = Mathf.Sin(90f * Mathf.Deg2Rad) * ChangeMoveSpeed;
            // Negating the forward components moves the object backward along -Z.
            transform.Translate(-XSpeed, 0f, -ZSpeed);
        }
        if (Input.GetKey(KeyCode.D))
        {
            ChangeMoveSpeed = moveSpeed * Time.deltaTime;
            XSpeed = Mathf.Cos(0f) * ChangeMoveSpeed;
            ZSpeed = Mathf.Sin(0f) * ChangeMoveSpeed;
            transform.Translate(XSpeed, 0, ZSpeed);
        }
        if (Input.GetKey(KeyCode.A))
        {
            ChangeMoveSpeed = moveSpeed * Time.deltaTime;
            // At 180 degrees Cos gives -1, so this step goes along -X.
            XSpeed = Mathf.Cos(180f * Mathf.Deg2Rad) * ChangeMoveSpeed;
            ZSpeed = Mathf.Sin(180f * Mathf.Deg2Rad) * ChangeMoveSpeed;
            transform.Translate(XSpeed, 0f, ZSpeed);
        }
    }


}
