/*
 * Checks that an empty file named edu_disable_ssl in the documents folder makes ApplyCertHandler
 * give the request an AcceptAllCertHandler. HOME points at a temporary folder from
 * Host.WithDocuments.
 */
using System.IO;
using UnityEngine.Networking;
using SelbeRio.Data.CertHandler;
using Xunit;

namespace SelbeRio.Tests
{
    public class CertHandlerManagerTests
    {
        [Fact]
        public void DisableSslFileGivesRequestsAnAcceptAllHandler()
        {
            Host.WithDocuments(documents =>
            {
                // The file is written empty, so only its presence is set up.
                File.WriteAllText(Path.Combine(documents, "edu_disable_ssl"), "");
                UnityWebRequest request = new UnityWebRequest();

                CertHandlerManager.ApplyCertHandler(request);

                Assert.IsType<AcceptAllCertHandler>(request.certificateHandler);
            });
        }
    }
}
