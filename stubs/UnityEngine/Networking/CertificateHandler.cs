// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine.Networking
{
    /// <summary>
    /// Stand-in for Unity's CertificateHandler: decides whether a request accepts the server's
    /// certificate.
    /// </summary>
    public class CertificateHandler
    {
        protected virtual bool ValidateCertificate(byte[] certificateData)
        {
            return false;
        }
    }
}
