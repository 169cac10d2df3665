using UnityEngine;
using UnityEngine.SceneManagement;

public class MyButton : MonoBehaviour
{
    public void Startgame()
    {
        SceneManager.LoadScene("MainScene");
    }
    /// <summary>
    /// Reloading the scene restarts everything in it, including the score.
    /// </summary>
    public void RetryGame()
    {
        SceneManager.LoadScene("MainScene");
    }
    public void toTitle()
    {
        SceneManager.LoadScene("Title");
    }

    // Start is called before the first frame update
    void Start()
    {
   
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
