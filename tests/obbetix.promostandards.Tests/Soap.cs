using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Xml.Linq;
using obbetix.promostandards.wcf.api.Host;
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// Starts the program's eight services once (as its Main does) on a test port, and posts SOAP 1.1
    /// envelopes to them as a partner would. MariaDB and the stand-ins are started by tools/setup.sh.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public static readonly Uri BaseAddress = new Uri("http://127.0.0.1:" + (Environment.GetEnvironmentVariable("TEST_PORT") ?? "8090") + "/");
        private readonly List<ServiceHost> hosts = Program.Start(BaseAddress);

        public void Dispose()
        {
            foreach (ServiceHost host in hosts)
                host.Close();
        }
    }

    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

    public static class Soap
    {
        /// <summary>
        /// Posts body (the request element, namespaces declared on it) to service with SOAPAction
        /// action, and returns the reply's Body element.
        /// </summary>
        public static XElement Call(string service, string action, string body)
        {
            string envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>";
            using (var client = new WebClient())
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"" + action + "\"";
                string reply;
                try
                {
                    reply = client.UploadString(new Uri(ProgramFixture.BaseAddress, service + ".svc"), envelope);
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    reply = new System.IO.StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                }
                return XDocument.Parse(reply).Root.Elements().Single(e => e.Name.LocalName == "Body");
            }
        }

        /// <summary>The values of all descendants with this local name, in document order.</summary>
        public static List<string> All(this XElement element, string localName)
        {
            return element.Descendants().Where(e => e.Name.LocalName == localName).Select(e => e.Value).ToList();
        }

        /// <summary>The value of the first descendant with this local name, or null.</summary>
        public static string First(this XElement element, string localName)
        {
            return element.All(localName).FirstOrDefault();
        }
    }
}
