using System;
using System.IO;
using UnityEngine;
using SelbeRio.Interface;
using Xunit;

// The engine stand-in, the console and HOME are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelbeRio.Tests
{
    /// <summary>
    /// The engine's part, as the example does it.
    /// </summary>
    internal static class Host
    {
        /// <summary>
        /// A ProductConfig on an inactive GameObject, its fields set as a scene would, then woken.
        /// </summary>
        internal static ProductConfig WakeConfig(string name, Action<ProductConfig> setFields)
        {
            GameObject configObject = new GameObject(name);
            configObject.SetActive(false);
            ProductConfig config = configObject.AddComponent<ProductConfig>();
            setFields(config);
            configObject.SetActive(true);
            return config;
        }

        /// <summary>
        /// What the action logs.
        /// </summary>
        internal static string Logged(Action action)
        {
            TextWriter output = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(log);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(output);
            }
            return log.ToString();
        }

        /// <summary>
        /// Runs the action with HOME at a new folder, handing it that folder's documents folder.
        /// </summary>
        internal static void WithDocuments(Action<string> action)
        {
            string home = Directory.CreateTempSubdirectory().FullName;
            string previous = Environment.GetEnvironmentVariable("HOME");
            Environment.SetEnvironmentVariable("HOME", home);
            try
            {
                action(Directory.CreateDirectory(Path.Combine(home, "Documents")).FullName);
            }
            finally
            {
                Environment.SetEnvironmentVariable("HOME", previous);
                Directory.Delete(home, true);
            }
        }
    }
}
