/*
 * Replaces Unity's certificate check so that every server certificate is accepted, whatever its
 * bytes.
 */
using UnityEngine.Networking;

namespace SelbeRio.Data.CertHandler
{
    public class AcceptAllCertHandler : CertificateHandler
    {
        protected override bool ValidateCertificate(byte[] certificateData)
        {
            return true;
        }
    }
}
