// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for Unity's Application.
    /// </summary>
    public static class Application
    {
        /// <summary>
        /// Opens no browser: logs the URL that Unity would open.
        /// </summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL: " + url);
        }
    }
}
