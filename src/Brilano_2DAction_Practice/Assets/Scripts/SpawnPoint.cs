/*
 * At start and then every two seconds, clones spawnObject here; each frame this point follows
 * Player's x at a random height from 5 to 30.
 */
using UnityEngine;

public class SpawnPoint : MonoBehaviour
{
    public GameObject spawnObject;

    public GameObject Player;

    // Start is called before the first frame update
    void Start()
    {
        InvokeRepeating("SpawnWalls", 0.0f, 2.0f);
    }

    void Update()
    {
        transform.position = new Vector3(Player.transform.position.x, Random.Range(5.0f, 30.0f), transform.position.z);
    }

    void SpawnWalls()
    {
        Instantiate(spawnObject, transform.position, transform.rotation);
    }
}
