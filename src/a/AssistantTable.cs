using System;
using System.Net;

namespace a
{
    /// <summary>
    /// A WebClient whose requests time out after the number of milliseconds given to its
    /// constructor (a plain WebClient always waits the default 100 s).
    /// </summary>
    internal class AssistantTable : WebClient
    {
        private readonly int timeout;

        internal AssistantTable(int timeout)
        {
            this.timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = timeout;
            return request;
        }
    }
}
