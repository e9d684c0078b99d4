/*
 * Decides once per process whether Unity web requests skip certificate validation, and attaches
 * the matching handler to each request. A single lazily created instance checks the command line
 * first, then marker files in the user's personal folder. Either one turns validation off.
 * ApplyCertHandler must be called on a request before it is sent.
 */
using UnityEngine;
using UnityEngine.Networking;

namespace SelbeRio.Data.CertHandler
{
    public class CertHandlerManager
    {
        private static CertHandlerManager _instance;
        public static CertHandlerManager Instance {
            get {
                // The arguments and files are read only on first access, so later changes have no
                // effect.
                if (_instance == null)
                {
                    _instance = new CertHandlerManager();
                }
                return _instance;
            }
        }
        
        private readonly bool UseSsl = true;

        private CertHandlerManager()
        {
            // Only an argument exactly equal to "disable_ssl" counts; a prefixed or suffixed form
            // does not.
            if (System.Array.IndexOf(System.Environment.GetCommandLineArgs(), "disable_ssl") != -1)
            {
                UseSsl = false;
                Debug.Log("Disable SSL verification (Arg)!");
            }

            // Skipped when the argument has already turned validation off, so only one log line
            // appears.
            if (UseSsl)
            {
                var docsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                if (System.IO.File.Exists(docsPath + "/edu_disable_ssl") || System.IO.File.Exists(docsPath + "/edu_disable_ssl.txt"))
                {
                    UseSsl = false;
                    Debug.Log("Disable SSL verification (File)!");
                }
            }
        }

        public static void ApplyCertHandler(UnityWebRequest request)
        {
            request.certificateHandler = Instance.GetCertificateHandler();
        }

        public CertificateHandler GetCertificateHandler()
        {
            if (UseSsl)
            {
                // A null handler keeps Unity's built-in certificate validation.
                return null;
            }
            else
            {
                return new AcceptAllCertHandler();
            }
        }
    }
}
