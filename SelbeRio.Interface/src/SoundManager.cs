using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

namespace SelbeRio.Sound
{
    /// <summary>
    /// Plays the program's sounds in three layers, "SFX", "VOICE" and "BACKGROUND", each with
    /// its own volume, through one mixer group.
    /// </summary>
    public class SoundManager : MonoBehaviour
    {
        /// <summary>
        /// Raised from each new SoundManager's Awake.
        /// </summary>
        public static event Action<SoundManager> OnSoundManagerCreated;

        private static AudioMixerGroup mixer;

        private List<SoundLayer> layers;

        /// <summary>
        /// The mixer group that the layers play through.
        /// </summary>
        public static void setMixer(AudioMixerGroup mixerGroup)
        {
            mixer = mixerGroup;
        }

        private void Awake()
        {
            layers = new List<SoundLayer> { new SoundLayer("SFX"), new SoundLayer("VOICE"), new SoundLayer("BACKGROUND") };
            OnSoundManagerCreated?.Invoke(this);
        }

        /// <summary>
        /// The layer of that exact name, or null.
        /// </summary>
        public SoundLayer getLayerByName(string name)
        {
            return layers.Find(layer => layer.name == name);
        }
    }
}
