/*
 * At startup, sizes and places four one-unit-thick wall colliders at the camera's view edges, so
 * the play area follows the screen size.
 */
using UnityEngine;

public class GameSetup : MonoBehaviour
{
    public Camera MainCam;
    public BoxCollider2D topwall;
    public BoxCollider2D bottomwall;
    public BoxCollider2D leftwall;
    public BoxCollider2D rightwall;
    // Start is called before the first frame update
    void Start()
    {
        topwall.size = new Vector2(MainCam.ScreenToWorldPoint(new Vector3(Screen.width * 2, 0, 0)).x, 1);
        // Centring the one-unit-high wall 0.5 above the top edge's world y puts its inner face on
        // that edge.
        topwall.offset = new Vector2(0f, MainCam.ScreenToWorldPoint(new Vector3(0, Screen.height, 0)).y + 0.5f);
        bottomwall.size = new Vector2(MainCam.ScreenToWorldPoint(new Vector3(Screen.width * 2, 0, 0)).x, 1);
        // Negating the top edge's y mirrors the top wall below the origin.
        bottomwall.offset = new Vector2(0f, - 1 * MainCam.ScreenToWorldPoint(new Vector3(0, Screen.height, 0)).y - 0.5f);
        leftwall.size = new Vector2(1, MainCam.ScreenToWorldPoint(new Vector3(0, Screen.height * 2, 0)).y);
        // leftwall sits just past the screen's right-edge x, and rightwall mirrors it at negative
        // x.
        leftwall.offset = new Vector2(MainCam.ScreenToWorldPoint(new Vector3(Screen.width, 0, 0)).x + 0.5f, 0);
        rightwall.size = new Vector2(1, MainCam.ScreenToWorldPoint(new Vector3(0, Screen.height * 2, 0)).y);
        rightwall.offset = new Vector2(- 1 * MainCam.ScreenToWorldPoint(new Vector3(Screen.width, 0, 0)).x - 0.5f, 0);
    }


}
