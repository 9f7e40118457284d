/*
 * Inspects SOAP messages on the service side. Each incoming request is saved as JSON text with the
 * contents of its password elements masked. Each outgoing reply has a fixed list of self-closing
 * nil elements cut out of its XML. For each removal, the reply's ToString text is first checked
 * for an exact string; then ChangeString writes the whole message to UTF-8 text, does plain string
 * replacements and builds a new buffered message that carries the old properties. The reply is
 * swapped only when something was replaced, and the checks run in a fixed order, each on the
 * result of the one before. The parameter and client-side methods do nothing.
 */
using System;
using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using NLog;
using Newtonsoft.Json;
using System.ServiceModel;

namespace obbetix.promostandards.wcf.api.Extension
{
    public class Inspector : IDispatchMessageInspector, IParameterInspector, IClientMessageInspector
    {
        /// <summary>
        /// Static, so a single lock is shared by every Inspector instance, since all of them write
        /// the same file path.
        /// </summary>
        private static readonly object requestFileLock = new object();

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // Masks the text of any password element, with or without a namespace prefix and in
            // any letter case. For example, <ns:Password>abc</ns:Password> becomes
            // <ns:Password>***</ns:Password>. Only the text up to the next '<' is replaced.
            var requestText = Regex.Replace(request.ToString(), "(<(?:\\w+:)?password>)[^<]*(</(?:\\w+:)?password>)", "$1***$2", RegexOptions.IgnoreCase);
            // Serializing a string yields a JSON string literal, so the file holds the message in
            // quotes, with its quotes and line breaks escaped.
            var requestBody = JsonConvert.SerializeObject(requestText);
            // Each request overwrites the same temp file, so only the latest request is kept;
            // concurrent requests take turns writing it.
            lock (requestFileLock)
                System.IO.File.WriteAllText(Path.Combine(Path.GetTempPath(), "request.txt"), requestBody);
            // No correlation state is kept; BeforeSendReply receives this null and does not use
            // it.
            return null;
        }

        /// <summary>
        /// Post Send Result
        /// </summary>
        /// <param name="reply">The reply to clean up</param>
        /// <param name="correlationState">The correlation state</param>
        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            // Each block below removes one exact serialized form of an element written as nil. The
            // match is literal text, so the element name's case, the attribute order, every
            // namespace declaration and the spacing before '/>' must all be identical. The same
            // element with another namespace or an extra declaration is a different string and
            // stays. This first one is the Inventory shared-objects ServiceMessageArray.
            var search = "<ServiceMessageArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/\" />";
            // The ToString check gates the costlier rewrite. ChangeString then searches its own
            // written text again and reports success only if the string is found there too.
            if (reply.ToString().Contains(search))
            {
                bool success;
                // The from and to arrays are paired by index. An empty replacement deletes the
                // element outright rather than emptying it.
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                // The reply is replaced only on success, so every later check sees the output of
                // the earlier ones.
                if (success)
                    reply = message;
            }
            // Matches only an errorMessage with no default namespace declaration. The namespaced
            // forms checked further down have more text after the xmlns:i value, so this string is
            // not found inside them.
            search = "<errorMessage i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }
            search = "<OrderShipmentNotificationArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<OrderStatusArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }
            search = "<errorMessage i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/SharedObjects/\" />";
            // Two strings are paired here. An empty PackageArray is removed only from a reply that
            // also holds this shipment-notification errorMessage; an empty PackageArray in any
            // other reply stays. ChangeString reports success if either string is found.
            string search2 = "<PackageArray />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search, search2 }, new string[] { string.Empty, string.Empty }, out success);
                if (success)
                    reply = message;
            }

            // Same element as the first check, but in the product data namespace. Because the
            // default namespace is part of the string, each check removes only its own service's
            // element.
            search = "<ServiceMessageArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<Product i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<ProductSellableArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<ProductCloseOutArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<ProductDateModifiedArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            // Contains and Replace are case-sensitive, so this capitalized ErrorMessage is a
            // separate case from the lowercase errorMessage checks.
            search = "<ErrorMessage i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<AvailableLocationArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<DecorationColors i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<FobPointArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<AvailableChargeArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<Configuration i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<errorMessage i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            search = "<MediaDateModifiedArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            /*Invoice Empty Tag Check*/
            search = "<ServiceMessageArray xmlns:d4p1=\"http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/\" i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/\" />";
            // This form declares xmlns:d4p1 before i:nil. The other ServiceMessageArray strings
            // start with i:nil, so they cannot match it, and it needs its own check.
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }

            /*Purchase Order Empty Tag Check*/
            search = "<ServiceMessageArray i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/\" />";
            if (reply.ToString().Contains(search))
            {
                bool success;
                Message message = ChangeString(reply, new string[] { search }, new string[] { string.Empty }, out success);
                if (success)
                    reply = message;
            }
        }

        /// <summary>
        /// Parameter inspection does nothing. Returning null passes no correlation state to
        /// AfterCall, which is also empty.
        /// </summary>
        public object BeforeCall(string operationName, object[] inputs)
        {
            return null;
        }

        public void AfterCall(string operationName, object[] outputs, object returnValue, object correlationState)
        {
        }

        /// <summary>
        /// The client-side methods leave outgoing requests and incoming replies untouched.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }



        /// <summary>
        /// Rebuilds the reply with the given strings replaced,
        /// due to the issue of DataContractSerializerOperationBehavior
        /// when the WCF gets a reply with a null value.
        /// </summary>
        /// <param name="oldMessage">The message to rewrite</param>
        /// <param name="from">The strings to look for</param>
        /// <param name="to">The replacement for each string</param>
        /// <param name="success">True if anything was replaced</param>
        /// <returns>The rewritten message, or the old one if nothing was replaced</returns>
        private Message ChangeString(Message oldMessage, string[] from, string[] to, out bool success)
        {
            // The full message, including the envelope and headers, is written into this stream so
            // that the replacement works on the message's XML text.
            MemoryStream ms = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(ms);
            oldMessage.WriteMessage(writer);
            // Flush moves the writer's buffered output into the stream; without it, ToArray could
            // return partial XML.
            writer.Flush();
            string messageBody = Encoding.UTF8.GetString(ms.ToArray());
            writer.Close();
            success = false;
            // Each pair is applied in array order, so a later search sees the text left by earlier
            // replacements. Replace removes every occurrence: a body with one errorMessage and two
            // empty PackageArray elements loses all three, and success is true if any pair was
            // found.
            for (int i = 0; i < from.Length; i++)
            {
                if (messageBody.Contains(from[i]))
                {
                    messageBody = messageBody.Replace(from[i], to[i]);
                    success = true;
                }
            }
            // With no match, the original message is returned and success stays false, so callers
            // keep their reply.
            if (!success)
                return oldMessage;
            ms = new MemoryStream(Encoding.UTF8.GetBytes(messageBody));
            // The rebuilt message is read with the largest reader quotas and an int.MaxValue
            // header limit, keeps the original SOAP version, and is buffered so that the later
            // checks can read its text.
            Message newMessage = Message.CreateMessage(XmlDictionaryReader.CreateTextReader(ms, XmlDictionaryReaderQuotas.Max), int.MaxValue, oldMessage.Version).CreateBufferedCopy(int.MaxValue).CreateMessage();
            // Copying the properties carries any properties set on the original reply over to the
            // rebuilt one.
            newMessage.Properties.CopyProperties(oldMessage.Properties);
            return newMessage;
        }
    }
}
