/*
 * Slides this object left at 5 units per second, independent of frame rate, and destroys it once
 * its x drops below -20.
 */
using UnityEngine;

public class Wall : MonoBehaviour
{
    private float scrollSpeed;

    void Start()
    {
        scrollSpeed = 5f;
    }

    // Update is called once per frame
    void Update()
    {
        transform.position += new Vector3(-1.0f * scrollSpeed * Time.deltaTime, 0f, 0.0f);

        if (transform.position.x < -20.0f)
        {
            Destroy(gameObject);
        }
    }
}
