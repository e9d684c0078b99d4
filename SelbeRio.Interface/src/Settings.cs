namespace SelbeRio.Data
{
    /// <summary>
    /// The saved settings: the volume of each sound layer, full volume (1) unless saved otherwise.
    /// </summary>
    public class Settings
    {
        public float sfxVolume = 1f;
        public float voiceVolume = 1f;
        public float backgroundVolume = 1f;
    }
}
