// Stand-in for Unity's scene loading and UI text.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string name; // loaded
        public static System.Action<string> build; // set by Game
        /// <summary>
        /// Loads immediately here; Unity loads next frame.
        /// </summary>
        public static void LoadScene(string sceneName) { Object.scene.Clear(); build(name = sceneName); }
    }
}
namespace UnityEngine.UI { public class Text : Component { public string text; } }
