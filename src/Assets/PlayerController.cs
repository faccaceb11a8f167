/*
 * Moves a paddle vertically at a fixed speed and rotates it while keys are held, reading
 * configurable key bindings each frame.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
 public float speed;
 public float speed2;
 public KeyCode up;
 public KeyCode down;
 public KeyCode left;
 public KeyCode right;
 private Rigidbody2D rb;
 void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }
    // Update is called once per frame
    void Update()
    {
    // Up wins if both keys are held, and with neither held the velocity is zeroed, so the paddle
    // stops at once.
    if (Input.GetKey(up))
        {
            rb.velocity = new Vector3(0f, speed, 0f);
        }
        else if (Input.GetKey(down))
        {
            rb.velocity = new Vector3(0f, -1.0f * speed, 0f);
        }
        else
        {
            rb.velocity = new Vector2(0, 0);
        }
        if (Input.GetKey(left))
        {
            // speed2 is in degrees per second, and left turns counterclockwise.
            transform.Rotate(new Vector3(0, 0, speed2 * Time.deltaTime));
        }
        else if (Input.GetKey(right))
        {
            transform.Rotate(new Vector3(0, 0, -1.0f * speed2 * Time.deltaTime));
        }
    }
}
