// Stand-in for the Unity engine, which can't run here: only the members this project calls.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for Unity's console log: writes to standard output.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }
    }
}
