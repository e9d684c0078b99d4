/*
 * Provides the Romanian user-facing texts for the interface. The constructor fills a label-to-text
 * dictionary once per instance, and getText looks labels up in it. A label the table does not hold
 * gives an empty string and a logged warning rather than an exception. The labels cover video
 * download and playback problems, activation key checks, login and licence notices, and the
 * updater's dialogs.
 */
using UnityEngine;
using System.Collections.Generic;
using SelbeRio.Data;

namespace SelbeRio.Interface
{
    public class RomanianLanguageProvider : ILanguageTable
    {
        /// <summary>
        /// Keys are the exact labels callers pass to getText. The dictionary is created with the
        /// default comparer, so lookups are case-sensitive: "please_wait" does not find
        /// "PLEASE_WAIT".
        /// </summary>
        private Dictionary<string, string> texts;

        public RomanianLanguageProvider()
        {
            // Every label may be added only once. Dictionary.Add throws ArgumentException on a
            // repeated key, so a duplicated label here would make the constructor itself fail.
            texts = new Dictionary<string, string>();
            texts.Add("NO_SPACE", "Nu ați avut destul spațiu pentru a descărca animațiile, acestea vor fi indisponibile. Vă rugăm să reporniți aplicația pentru a reîncerca.");
            texts.Add("VIDEO_ERROR", "S-a produs o eroare la descărcarea animațiilor, acestea vor fi indisponibile. Vă rugăm să reporniți aplicația pentru a reîncerca.");
            texts.Add("VIDEO_COULD_NOT_VERIFY", "Nu aveți conexiune la internet pentru a descărca animațiile, acestea vor fi indisponibile. Vă rugăm să reporniți aplicația pentru a reîncerca.");
            texts.Add("VIDEO_CEHCK_NOT_RUN", "Vă rugăm să reporniți aplicația pentru a descărca animațiile.");
            texts.Add("MOBILE_VIDEO_PLAYBACK_MODE_STREAMING_ASSETS", "din memorie");
            texts.Add("MOBILE_VIDEO_PLAYBACK_MODE_FILE", "din fișier");
            texts.Add("INVALID_KEY", "Codul introdus este greșit.");
            texts.Add("KEY_ERROR_OCCURED", "S-a produs o eroare la validarea codului. Verificați conexiunea la internet și încercați din nou.");
            texts.Add("KEY_DEMO_OCCURED", "Codul introdus este greșit sau a fost folosit deja.");
            texts.Add("PLEASE_WAIT", "Codul se verifică, vă rugăm să așteptați...");
            // The four KEY_ERROR_CODE texts begin with a space and end with a newline, unlike the
            // complete sentences above them.
            texts.Add("KEY_ERROR_CODE_0", " Lungimea codului introdus este invalid.\n");
            texts.Add("KEY_ERROR_CODE_1", " Codul introdus contine caractere invalide.\n");
            texts.Add("KEY_ERROR_CODE_2", " (Cod eroare: 2)\n");
            texts.Add("KEY_ERROR_CODE_3", " (Cod eroare: 3)\n");
            texts.Add("EMPTY_KEY", "Vă rugăm să introduceți un cod de activare.");
            texts.Add("NOT_LOGGED_IN", "Trebuie să fii autentificat pe site-ul nostru pentru a porni această aplicație.");
            texts.Add("NO_LICENCE", "Trebuie să adaugi produsul în secțiunea „Codurile mele” de pe site-ul nostru pentru a activa întregul conținut al aplicației.");
            texts.Add("VIDEO_DOWNLOAD_CHECK", "Se verifică fișierele...");
            texts.Add("VIDEO_DOWNLOADING", "Se descarcă animațiile...");
            texts.Add("UPDATE_ERROR_TITLE","Eroare");
		    texts.Add("UPDATE_ERROR_SERVERS_VERSION","Eroare la interogarea ultimei versiuni.");
		    texts.Add("UPDATE_SPACE_DETECTION_ERROR","Eroare la interogarea spatiului disponibil pe disc.");
		    // This text holds a {0} placeholder inside the quotes, so it has to go through
		    // string.Format with one argument. Shown without formatting, the braces would appear
		    // literally.
		    texts.Add("UPDATE_NO_DISK_SPACE_ERROR","Nu aveti suficient spatiu pe disc-ul \"{0}\" pentru a descarca actualizarea. Va rugam sa eliberati spatiu si sa incercati din nou!");
		    texts.Add("UPDATE_DOWNLOAD_FOLDER_ERROR","Eroare la accesarea folderului de descarcari.");
		    texts.Add("UPDATE_QUESTION_TITLE","Actualizare");
            texts.Add("UPDATE_COMPLETE_TITLE","ATENTIE!");
	        texts.Add("UPDATE_QUESTION_NEW_VERSION_EXISTS","Este disponibila o actualizare pentru aceasta aplicatie.");
		    texts.Add("UPDATE_QUESTION_DOWNLOAD_NOW","Doriti sa o descarcati acum?");
		    texts.Add("UPDATE_QUESTION_IGNORE_FOR_7_DAYS","Ignora actualizarea pentru 7 zile.");
		    
		    texts.Add("UPDATE_AUTO_FAILED_TITLE","Eroare la actualizarea automata");
            texts.Add("UPDATE_AUTO_FAILED_MESSAGE", "Actualizarea automata a esuat. Doriti sa deschideti pagina produsului sa descarcati manual? (Dupa descarcare va fi necesar sa inchideti aceasta aplicatie si sa rulati fisierul descarcat.)");
		    texts.Add("UPDATE_DOWNLOAD_ERROR","Descarcarea actualizarii a esuat.");
		    texts.Add("UPDATE_DOWNLOADING","Se descarca actualizarea...");
		    // UPDATE_ETA and UPDATE_ERROR end in ": ", leaving room for a value to be appended
		    // directly after them.
		    texts.Add("UPDATE_ETA","Timp ramas: ");
		    texts.Add("UPDATE_ETA_CALCULATING","se calculeaza...");
		    texts.Add("UPDATE_ERROR","Eroarea primita: ");
            texts.Add("UPDATE_USER_CANCELLING", "Descarcarea a fost anulata de utilizator.");
		    // The embedded \n starts the capitalised warning on its own line.
		    texts.Add("UPDATE_DOWNLOAD_COMPLETE", "Aplicatia Nova se va inchide si in scurt timp va porni instalarea actualizarii. Daca actualizarea nu porneste, va rugam sa o porniti manual! Aceasta se gaseste in folderul Downloads (directorul Descarcari). \nVA RUGAM SA NU REPORNITI APLICATIA INAINTE DE A INSTALA ACTUALIZAREA! ACEST LUCRU POATE DUCE LA ESUAREA ACTUALIZARII SAU LA NEFUNCTIONAREA APLICATIEI.");

            // The \" sequences put literal quotation marks around the setting name and its two
            // option names.
            texts.Add("ANDROID_VIDEO_ERROR_TEXT", "Am detectat o EROARE persistentă la redarea filmulețelor pe dispozitivul dumneavoastră. Am dezactivat redarea filmulețelor pentru a nu afecta utilizarea aplicației. Pentru a încerca remedierea situației, vă rugăm să schimbați setarea \"API Video\" din setările aplicației la \"ExoPlayer\" sau \"MediaPlayer\". Vă sfătuim să încercați ambele variante! După aplicarea setării, aplicația va încerca să lanseze un filmuleț. Dacă eșuează din nou, vă rugăm să încercați cealaltă variantă a setării.");
            texts.Add("ANDROID_VIDEO_ERROR_ACKNOWLEDGE", "Am înțeles!");
            texts.Add("DONT_ASK_AGAIN", "Nu mai afișa acest mesaj!");
        }

        /// <summary>
        /// For example, getText("PLEASE_WAIT") returns the waiting message. getText("UNKNOWN") logs
        /// a warning that does not name the label and returns "". A null label makes ContainsKey
        /// throw ArgumentNullException instead.
        /// </summary>
        public string getText(string label)
        {
            if (!texts.ContainsKey(label))
            {
                Debug.LogWarning("Invalid language label!");
                // Returning an empty string rather than null means callers can concatenate or
                // display the result without a null check.
                return "";
            }
            return texts[label];
        }
    }

}
