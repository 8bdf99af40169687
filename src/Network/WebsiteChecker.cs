/*
 * Treats a terminal as online when an HTTP GET of its root page succeeds and returns a short body.
 */
using System.Net;

namespace Sprawdzarka.Network
{
    public class WebsiteChecker
    {
        private string _ipAdress;

        public WebsiteChecker(string ipAdress)
        {
            _ipAdress = ipAdress;
        }

        public bool IsOnLine()
        {
            bool isOnline = true;

            try
            {
                new SetAllowUnsafeHeaderParsing();

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://" + _ipAdress + "/");
                using (System.IO.StreamReader sr = new System.IO.StreamReader(req.GetResponse().GetResponseStream()))
                {
                    var output = sr.ReadToEnd();
                    // Only a body of 1 to 700 characters counts. An empty or longer page, or any
                    // exception such as an error status turned into a WebException, means offline.
                    if (output.Length <= 0 || output.Length > 700)
                    {
                        isOnline = false;
                    }
                }
            }
            catch
            {
                isOnline = false;
            }

            return isOnline;
        }
    }
}
