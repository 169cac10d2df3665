/*
 * Moves the player right at a fixed speed and makes Space give an upward impulse; passing a
 * CountZone trigger scores a point with a sound, and hitting a Death collider loads Gameover.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player : MonoBehaviour
{
    public float flap = 550.0f;
    public float scroll = 10.0f;

    Rigidbody2D rb2d;

    Score score;

    AudioSource sound01;

    void Start()
    {
        rb2d = GetComponent<Rigidbody2D>();
        score = FindObjectOfType<Score>();

        sound01 = GetComponent<AudioSource>();
    }
    void Update()
    {
        rb2d.velocity = new Vector2(scroll, rb2d.velocity.y);
        if (Input.GetKeyDown(KeyCode.Space))
        {
            // Clearing velocity first makes each flap give the same rise, even while falling fast.
            rb2d.velocity = Vector2.zero;
            rb2d.AddForce(Vector2.up * flap, ForceMode2D.Impulse);
        }
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "CountZone")
        {
            score.AddScore(1);

            sound01.PlayOneShot(sound01.clip);
        }
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "Death")
        {
            SceneManager.LoadScene("Gameover");
        }
    }
}
