using UnityEngine;

public class PlaySound : MonoBehaviour
{
    AudioSource sound01;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
