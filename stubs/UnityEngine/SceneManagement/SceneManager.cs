// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Stand-in for Unity's SceneManager: keeps which scene was loaded last, and builds none.
    /// </summary>
    public static class SceneManager
    {
        private static Scene activeScene;

        public static void LoadScene(string sceneName)
        {
            activeScene = new Scene { name = sceneName };
        }

        public static Scene GetActiveScene()
        {
            return activeScene;
        }
    }
}
