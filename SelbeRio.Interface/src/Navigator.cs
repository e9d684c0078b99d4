/*
 * Gives one lazily created, shared Navigator whose LoadLevel hands a scene name straight to
 * SceneManager.
 */
using UnityEngine.SceneManagement;

namespace SelbeRio.Interface.Navigation
{
    /// <summary>
    /// Moves the program between its scenes.
    /// </summary>
    public class Navigator
    {
        private static Navigator instance;

        /// <summary>
        /// The first call creates the instance, and every later call returns that same one.
        /// </summary>
        public static Navigator getInstance()
        {
            if (instance == null)
            {
                instance = new Navigator();
            }
            return instance;
        }

        public void LoadLevel(string levelName)
        {
            SceneManager.LoadScene(levelName);
        }
    }
}
