namespace SelbeRio.Sound
{
    /// <summary>
    /// One named layer of the SoundManager's sounds, with its own volume.
    /// </summary>
    public class SoundLayer
    {
        public readonly string name;

        public float Volume = 1f;

        public SoundLayer(string name)
        {
            this.name = name;
        }
    }
}
