/*
 * Runs the ball for a two-sided scoring round: Space serves it from a fixed point in a random
 * direction, goal triggers add a point and restore the prompt, and collisions play sounds. The
 * prompt text also serves as the round state, and it is empty while a round is in play.
 */
using UnityEngine;
using UnityEngine.UI;

public class BallControl : MonoBehaviour
{
    private Rigidbody2D rb;
    public float speed;
    private float score1;
    private float score2;
    private AudioSource audio;
    public Text scoreboard;
    public Text instructions;

    public AudioClip sound1;
    public AudioClip sound2;
    public AudioClip sound3;
    void Update(){
        // Space serves only while the prompt is non-empty, so holding Space cannot re-serve
        // mid-round.
        if(Input.GetKey(KeyCode.Space) && instructions.text != string.Empty) gamestart();
    }
    void Start()
    {
        audio = GetComponent<AudioSource>();
        rb = GetComponent<Rigidbody2D>();

    }

    void OnCollisionEnter2D(Collision2D collision)
    {
            if (collision.collider.tag == "Player") {
                audio.pitch = Random.Range(0.8f, 1.2f);
                audio.PlayOneShot(sound1, 1f);
            }
            else {
                audio.pitch = Random.Range(0.8f, 1.2f);
                audio.PlayOneShot(sound2, 1f);
            }
    }

    void gamestart(){
        transform.position = new Vector3(0.0f, 1.5f, 0.0f);
        // A random z angle picks the direction, and the velocity follows the rotated up axis.
        transform.rotation = Quaternion.Euler(0.0f, 0.0f, Random.rotationUniform.eulerAngles.z);
        rb.velocity = speed * transform.up;
        
        Debug.Log(transform.up); 
        scoreboard.text = score2 + "\t -\t" + score1;
        instructions.text = string.Empty;
    }
    void OnTriggerEnter2D(Collider2D other){
        // The "left" trigger scores for score2, which is printed first.
        if (other.gameObject.transform.name == "left") score2++;
        else if (other.gameObject.transform.name == "right") score1++;
        scoreboard.text = score2 + "\t -\t" + score1;
        instructions.text = "Press Spacebar to start the round";
        // Pitch is not reset here, so sound3 plays at the last collision's random pitch.
        audio.PlayOneShot(sound3, 1f);
    }
}
