// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine.Networking
{
    /// <summary>
    /// Stand-in for Unity's UnityWebRequest. With no certificateHandler, the platform's own
    /// certificate checks apply.
    /// </summary>
    public class UnityWebRequest
    {
        public CertificateHandler certificateHandler { get; set; }
    }
}
