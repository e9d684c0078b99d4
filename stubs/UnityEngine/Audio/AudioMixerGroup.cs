// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine.Audio
{
    /// <summary>
    /// Stand-in for Unity's AudioMixerGroup: a group that sounds play through.
    /// </summary>
    public class AudioMixerGroup : Object
    {
    }
}
