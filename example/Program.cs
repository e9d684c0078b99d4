using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using SelbeRio.Data;
using SelbeRio.Data.CertHandler;
using SelbeRio.Interface;
using SelbeRio.Interface.InterfacePlayList;
using SelbeRio.Sound;

namespace SelbeRio.Example
{
    /// <summary>
    /// Does the Unity engine's part through the stand-in: builds the objects a scene would hold,
    /// wakes them, runs frames and sends clicks, and prints what each job gives.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            GameObject configObject = new GameObject("CONFIG");
            // The object is deactivated before AddComponent, so Awake waits for SetActive(true)
            // below and sees every field set.
            configObject.SetActive(false);
            ProductConfig config = configObject.AddComponent<ProductConfig>();
            config.PRODUCT_NAME = "Example Product";
            config.VERSION_STRING = "0.0.0.1";
            config.PACKAGE_NAME = "com.example.product";
            config.SAVEFILE_FOLDER_NAME = "SelbeRioExample";
            config.SETTINGS_FILE_NAME = "settings.xml";
            config.UPDATER_PACKAGE_SUFFIX = "  -pro ";
            // Chapter(2) and Chapter(3) give chapters of two and three empty actions.
            config.chapters = new List<CapitolList> { Chapter(2), Chapter(3) };
            configObject.SetActive(true);
            // This is read after waking, so it shows whatever the woken config added to the static
            // ActionList.
            Console.WriteLine("1. Capitols: " + ActionList.Capitols.Count + ", actions in each: " + string.Join(", ", ActionList.Capitols.Select(capitol => capitol.Count)));
            Console.WriteLine("1. Updater package suffix: " + ProductConfig.getInstance().GetUpdatePackageSuffix());

            // The GameObject is active, so Awake runs inside AddComponent and the three layers
            // exist before the lookups.
            SoundManager soundManager = new GameObject("SoundManager").AddComponent<SoundManager>();
            foreach (string layer in new[] { "SFX", "VOICE", "BACKGROUND" })
            {
                Console.WriteLine("2. " + layer + " volume: " + soundManager.getLayerByName(layer).Volume);
            }

            ILanguageTable texts = new RomanianLanguageProvider();
            Console.WriteLine("3. PLEASE_WAIT: " + texts.getText("PLEASE_WAIT"));
            Console.WriteLine("3. UPDATE_QUESTION_TITLE: " + texts.getText("UPDATE_QUESTION_TITLE"));

            GameObject sceneButton = new GameObject("MainMenu");
            sceneButton.AddComponent<SceneLoaderButton>();
            GameObject siteButton = new GameObject("Site");
            siteButton.AddComponent<SiteButton>();
            // Runs exactly one frame (FrameTime over FrameTime rounds to 1), so each button's
            // Start runs before the clicks.
            EngineLoop.Run(EngineLoop.FrameTime);
            sceneButton.SendMessage("OnMouseUpAsButton");
            Console.WriteLine("4. Active scene: " + SceneManager.GetActiveScene().name);
            Console.Write("5. ");
            siteButton.SendMessage("OnMouseUpAsButton");

            ScalePulser pulser = new GameObject("Logo").AddComponent<ScalePulser>();
            pulser.startPulsating();
            // Each 0.25 s span is 16 frames of 1/64 s and the 0.5 s span is 32, so time moves on
            // exactly.
            foreach (float span in new[] { 0.25f, 0.25f, 0.5f })
            {
                EngineLoop.Run(span);
                Console.WriteLine("6. Scale while pulsing: " + pulser.transform.localScale);
            }
            pulser.endPulsating();
            // No frame runs between endPulsating and this print.
            Console.WriteLine("6. Scale at rest: " + pulser.transform.localScale);

            UnityWebRequest request = new UnityWebRequest();
            CertHandlerManager.ApplyCertHandler(request);
            Console.WriteLine("7. Certificate handler: " + (request.certificateHandler == null ? "none" : request.certificateHandler.GetType().Name));
        }

        /// <summary>
        /// Builds a chapter of that many new actions; for example, 3 maps Range 0, 1, 2 to three
        /// InterfaceActions.
        /// </summary>
        private static CapitolList Chapter(int actions)
        {
            return new CapitolList { elements = Enumerable.Range(0, actions).Select(i => new InterfaceAction()).ToList() };
        }
    }
}
