/*
 * Copies Timeout, in milliseconds, onto each WebRequest when GetWebRequest builds it, so a value
 * set after construction takes effect: SystemWindow constructs with 30000, then sets 3000.
 */
using System;
using System.Net;

namespace ChargeMaster3
{
    /// <summary>
    /// WebClient whose requests time out after Timeout milliseconds.
    /// </summary>
    public class WebClientPro : WebClient
    {
        public int Timeout { get; set; }

        public WebClientPro(int timeout)
        {
            Timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = Timeout;
            return request;
        }
    }
}
