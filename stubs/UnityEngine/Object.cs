// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for Unity's Object. Its members are properties, as in Unity, so that a public
    /// field listed by reflection on a subclass is always the subclass's own.
    /// </summary>
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Unity keeps the object across scene loads; this stand-in unloads nothing on a load.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }
}
