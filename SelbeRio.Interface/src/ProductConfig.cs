using UnityEngine;
using UnityEngine.Audio;
using SelbeRio.Data;
using System.Reflection;
using System.Collections.Generic;
using SelbeRio.Interface.UI;
using SelbeRio.Sound;
using SelbeRio.Interface.InterfacePlayList;


namespace SelbeRio.Interface
{
    /// <summary>
    /// Edit mode also runs Awake, so the undefined-value warning and the playlist registration
    /// below happen in the editor as well as at runtime.
    /// </summary>
    [ExecuteInEditMode]
    public class ProductConfig : MonoBehaviour
    {
        /// <summary>
        /// Humanly readable prudct title!
        /// </summary>
        [Tooltip("Humanly readable prudct title!")]
        public string PRODUCT_NAME = "UNDEFINED";

        /// <summary>
        /// Android package name
        /// </summary>
        [Tooltip("Android package name")]
        public string PACKAGE_NAME = "UNDEFINED";

        /// <summary>
        /// Product ID in database
        /// </summary>
        [Tooltip("Product ID in database")]
        public string PRODUCT_ID = "UNDEFINED";

        /// <summary>
        /// Version of software for standalone build. For example: 0.0.0.1
        /// </summary>
        [Tooltip("Version of software for standalone build. For example: 0.0.0.1")]
        public string VERSION_STRING = "UNDEFINED";

        /// <summary>
        /// SKU of in app purchasable product from Android developer console
        /// </summary>
        [Tooltip("SKU of in app purchasable product from Android developer console")]
        public string IAP_ITEM_NAME = "UNDEFINED";

        /// <summary> NO LONGER USED
        /// Public licensing key from Android developer console
        /// </summary>
        [System.Obsolete("No longer in use")]
        [Tooltip("Public licensing key from Android developer console")]
        [HideInInspector]
        public string GOOGLE_LICENSING_PUBLIC_KEY = "UNDEFINED";

        /// <summary>
        /// Folder name in My Documents where saves will be stored
        /// </summary>
        [Tooltip("Folder name in My Documents where saves will be stored")]
        public string SAVEFILE_FOLDER_NAME = "UNDEFINED";

        /// <summary>
        /// Name of save file that will store the settings
        /// </summary>
        [Tooltip("Name of save file that will store the settings")]
        public string SETTINGS_FILE_NAME = "UNDEFINED";

        /// <summary>
        /// URL of folder containing the mp4 files for streaming
        /// </summary>
        [Tooltip("URL of folder containing the mp4 files for streaming")]
        public string STREAMING_URL_BASE = "UNDEFINED";

        /// <summary>
        /// URL of folder containing the mp4 file sfor downloading
        /// </summary>
        [Tooltip("URL of folder containing the mp4 file sfor downloading")]
        public string DOWNLOAD_URL_BASE = "UNDEFINED";

        /// <summary>
        /// Default audio mixer for SoundManager
        /// </summary>
        [Tooltip("Default audio mixer for SoundManager")]
        public AudioMixerGroup defaultAudioMixer;

        /// <summary>
        /// Depracted, should be removed?
        /// </summary>
        [Tooltip("Depracted, should be removed?")]
        public string CRASH_REPORTING_UUID = "UNDEFINED";

        /// <summary>
        /// Comma separated int array for standalone security, will cause errors if wrong!
        /// </summary>
        [Tooltip("Comma separated int array for standalone security, will cause errors if wrong!")]
        public string SECURITY_DATA = "UNDEFINED";


        /// <summary>
        /// The chapter based structure of the software
        /// </summary>
        [Tooltip("The chapter based structure of the software")]
        public List<CapitolList> chapters;

        public string ACTIVATION_SECRET;

        public bool ActivatorVerboseLoging = true;

        [Tooltip("Appended to package name when checking for updates (This fixes issues with multiple projects usign same package name!)")]
        public string UPDATER_PACKAGE_SUFFIX = "UNDEFINED";

        [Tooltip("Should main interface display the version number?")]
        public bool showVersionText = true;

        [Tooltip("Where should the version indicator be on screen?")]
        public VersionDisplayAlignment versionDisplayAlignment = VersionDisplayAlignment.BottomRight;

        private static ProductConfig instance;

        private bool _isDebugConfig = false;
        public bool isDebugConfig
        {
            get
            {
                return _isDebugConfig;
            }
        }

        #region updater

        /// <summary>
        /// Same as the static overload, applied to this object's UPDATER_PACKAGE_SUFFIX.
        /// </summary>
        public string GetUpdatePackageSuffix()
        {
            return GetUpdatePackageSuffix(UPDATER_PACKAGE_SUFFIX);
        }

        /// <summary>
        /// Returns null for null, blank or "undefined" in any case; otherwise the trimmed text.
        /// Example: "  -pro " gives "-pro", " Undefined " gives null.
        /// </summary>
        public static string GetUpdatePackageSuffix(string suffix)
        {
            if (string.IsNullOrWhiteSpace(suffix))
            {
                return null;
            }

            string suffixTrimmed = suffix.Trim();

            if (suffixTrimmed.ToLower() == "undefined")
            {
                suffixTrimmed = null;
            }

            if (string.IsNullOrWhiteSpace(suffixTrimmed))
            {
                return null;
            }

            return suffixTrimmed;
        }

        #endregion updater

        private void Awake()
        {
            Debug.Log("VERSION:" + VERSION_STRING);
            // Logs only whether SECURITY_DATA is set, never its value.
            Debug.Log("Security bytes:" + (string.IsNullOrEmpty(SECURITY_DATA) || SECURITY_DATA == "UNDEFINED" ? "not set" : "set"));

            // Survives scene loads. The instance is whichever ProductConfig woke last, and
            // getInstance returns null until one has woken.
            DontDestroyOnLoad(gameObject);

            // The config that woke before (or this one, waking again) stops applying the volumes:
            // only the instance does.
            if (instance != null)
            {
                SoundManager.OnSoundManagerCreated -= instance.SoundManagerCreated;
            }

            instance = this;


            List<string> undefinedConfigs = new List<string>();

            // GetFields() returns public fields only. A string counts as unset only if it equals
            // "UNDEFINED" exactly (case-sensitive), so the hidden licensing key is listed while it
            // keeps its default. A null string such as ACTIVATION_SECRET is not listed.
            FieldInfo[] fields = typeof(ProductConfig).GetFields();

            foreach (FieldInfo field in fields)
            {
                if (field.FieldType == typeof(string) && (field.GetValue(this) as string) == "UNDEFINED")
                {
                    undefinedConfigs.Add(field.Name);
                }
            }

            // A null or empty chapter list is reported as unset and the playlist is not built.
            bool CAPITOL_SECTION_DEFINED = true;
            if (chapters == null)
            {
                CAPITOL_SECTION_DEFINED = false;
                undefinedConfigs.Add("chapters");
            }
            else if (chapters.Count == 0)
            {
                CAPITOL_SECTION_DEFINED = false;
                undefinedConfigs.Add("chapters");
            }

            // A GameObject named "CONFIG_DEBUG" suppresses the warning, but the checks above still
            // run.
            if (undefinedConfigs.Count != 0 && gameObject.name != "CONFIG_DEBUG")
            {
                Debug.LogWarning("The following are/is UNDEFINED: " + string.Join(",", undefinedConfigs.ToArray()));
            }

            // initialize playlist only if correctly defined, and only once: a config that wakes
            // again, as when its scene is loaded again, finds the playlist built
            if (CAPITOL_SECTION_DEFINED && InterfacePlayList.ActionList.Capitols.Count == 0)
            {
                // Adds one capitol per chapter in list order. Each gets a new list of the
                // chapter's elements rather than the chapter's own list instance.
                for (int i = 0; i < chapters.Count; i++)
                {
                    InterfacePlayList.ActionList.AddCapitol(new List<InterfacePlayList.InterfaceAction>(chapters[i].elements));
                }
            }

            // Saved volumes are reapplied each time a SoundManager is created, not only on this
            // first setup.
            SoundManager.OnSoundManagerCreated += SoundManagerCreated;
            SoundManager.setMixer(defaultAudioMixer);
        }

        public void InitWebGLEvent()
        {
          
        }

        /// <summary>
        /// The layer names "SFX", "VOICE" and "BACKGROUND" must match the SoundManager's layers
        /// exactly.
        /// </summary>
        private void SoundManagerCreated(SoundManager sManager)
        {
            Debug.Log("Sound Manager recreated aplying volume!");
            // just keep the same value
            sManager.getLayerByName("SFX").Volume = SettingsFactory.Settings.sfxVolume;
            sManager.getLayerByName("VOICE").Volume = SettingsFactory.Settings.voiceVolume;
            sManager.getLayerByName("BACKGROUND").Volume = SettingsFactory.Settings.backgroundVolume;
        }

        public static ProductConfig getInstance()
        {
            return instance;
        }

    }
}
