using BelneLia.ABE.SafetyPlugin.XmlHelpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BelneLia.ABE.SafetyPlugin
{
    internal static class ConnectionUtils
    {
        public static string GetResponse(this WebResponse response, Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = Encoding.UTF8;
            }
            string result;
            using (var stream = response.GetResponseStream())
            using (var reader = new System.IO.StreamReader(stream, encoding))
            {
                result = reader.ReadToEnd();
            }


            // Strips one pair of surrounding double quotes, as a JSON string reply comes back
            // quoted; inner escape sequences are left as they are. An empty body passes through,
            // since FirstOrDefault yields '\0'. A body that is a single '"' matches both checks
            // and gives Length - 2 = -1, which makes Substring throw.
            if (result.FirstOrDefault() == '"' && result.LastOrDefault() == '"')
            {
                result = result.Substring(1, result.Length - 2);
            }
            
            return result;
        }

        public async static Task<string> GetWebResponse(Uri destination, ICredentials credentials = null)
        {
            var request = WebRequest.Create(destination);
            // Explicit credentials take precedence. Otherwise the current Windows identity is
            // sent.
            if (credentials != null)
            {
                request.Credentials = credentials;
            }
            else
            {
                request.UseDefaultCredentials = true;
            }
            request.Method = "GET";
            using (var response = await request.GetResponseAsync())
            {
                // Decoded as UTF-8 by default, and any surrounding quotes are stripped.
                return response.GetResponse();
            }
        }

        /// <summary>
        /// Receives all chunks of the response from the specified WebSocket and joins them into a single text message.
        /// </summary>
        /// <param name="socket">The WebSocket to receive from.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for a message.</param>
        /// <returns>A <see cref="Task"/> representing the receipt of the message.</returns>
        public async static Task<string> ReceiveFullMessage(this WebSocket socket, System.Threading.CancellationToken cancellationToken)
        {
            var messageBytes = new List<byte>();
            // A 4 KB receive buffer is reused on every pass. Messages larger than this arrive over
            // several ReceiveAsync calls.
            var response = new byte[4 * 1024];
            WebSocketReceiveResult result;

            do
            {
                // Checked before each receive so that cancellation between frames stops the loop
                // without another await.
                cancellationToken.ThrowIfCancellationRequested();
                result = await socket.ReceiveAsync(new ArraySegment<byte>(response), cancellationToken);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    // A Close frame in the middle of a message raises an error instead of
                    // returning partial text. The close handshake is not answered here.
                    throw new WebSocketException("Server connection unexpectedly closed.");
                }
                
                // Only the first result.Count bytes of the shared buffer are valid on this pass.
                // Bytes are collected across frames and decoded once at the end, so a multi-byte
                // UTF-8 character split between frames still decodes correctly.
                messageBytes.AddRange(new ArraySegment<byte>(response, 0, result.Count));
            }
            while (!result.EndOfMessage);
            return Encoding.UTF8.GetString(messageBytes.ToArray());
        }

        /// <summary>
        /// Serializes the message to JSON and sends it to the server via WebSocket.
        /// </summary>
        /// <param name="socket">The WebSocket to send the message over.</param>
        /// <param name="message">The message to send.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for a message.</param>
        /// <returns>A <see cref="Task"/> representing the wait for the message to be sent to the server.</returns>
        public async static Task SendMessageAsync(this WebSocket socket, object message, System.Threading.CancellationToken cancellationToken, int maxFrameSize = 1024)
        {
            // The message is serialized with default Json.NET settings, so property names appear
            // as declared. For example, LogoutCommand becomes {"Command":"Logout"}.
            var jsonMessage = JsonConvert.SerializeObject(message);
            var messageData = Encoding.UTF8.GetBytes(jsonMessage);
            var messageLength = messageData.Length;

            // Splits the UTF-8 bytes into frames of maxFrameSize bytes, and only the last frame
            // has endOfMessage set. For example, 2500 bytes with the default 1024 go out as 1024,
            // 1024 and 476, with the last one final. If the payload is empty the loop never runs,
            // so no frame is sent at all. A maxFrameSize of zero or less keeps i from advancing.
            for (int i = 0; i < messageLength; i += maxFrameSize)
            {
                // This is true for the remaining tail, including a tail of exactly maxFrameSize
                // bytes, so that frame is the one marked final.
                if (messageLength - i <= maxFrameSize)
                {
                    await socket.SendAsync(new ArraySegment<byte>(messageData, i, messageLength - i), WebSocketMessageType.Text, true, cancellationToken);
                }
                else
                {
                    await socket.SendAsync(new ArraySegment<byte>(messageData, i, maxFrameSize), WebSocketMessageType.Text, false, cancellationToken);
                }
            }
        }

        /// <summary>
        /// Sends the message to the service and reads the returned <see cref="ResponseCommand"/>.
        /// </summary>
        /// <param name="socket">The WebSocket to send/receive the message over.</param>
        /// <param name="message">The message to send.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for a message.</param>
        /// <returns>A <see cref="Task"/> representing the wait for the message to be received from the server.</returns>
        public async static Task<ResponseCommand> SendMessageAndReceiveResponseAsync(this WebSocket socket, object message, System.Threading.CancellationToken cancellationToken)
        {

            // The reply is expected to be the next message on the socket. Concurrent senders on
            // the same socket could pick up each other's replies.
            await socket.SendMessageAsync(message, cancellationToken);

            // The send has finished at this point. A cancellation here abandons the reply, which
            // may still arrive and be read by a later receive.
            cancellationToken.ThrowIfCancellationRequested();
            return await socket.ReceiveMessageAsync<ResponseCommand>(cancellationToken);
        }

        /// <summary>
        /// Sends the message to the service, reads the returned <see cref="ResponseCommand"/> and unpacks its message to an XML document.
        /// </summary>
        /// <param name="socket">The WebSocket to send/receive the message over.</param>
        /// <param name="message">The message to send.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for a message.</param>
        /// <returns>A <see cref="Task"/> representing the wait for the message to be received from the server.</returns>
        public async static Task<XDocument> SendMessageAndReceiveResponseAsXmlAsync(this WebSocket socket, object message, System.Threading.CancellationToken cancellationToken, string rootElementName = null, bool unpackExtraMessage = true)
        {

            await socket.SendMessageAsync(message, cancellationToken);

            cancellationToken.ThrowIfCancellationRequested();
            var response = await socket.ReceiveMessageAsync<ResponseCommand>(cancellationToken);
            // A response that is not valid JSON, or whose shape cannot form an XML root, surfaces
            // as an exception from here.
            return response.DeserializeMessageAsXml(rootElementName, unpackExtraMessage);
        }

        /// <summary>
        /// Receives a complete text message, assumes the message is JSON, and deserializes it to the parameterized object.
        /// </summary>
        /// <typeparam name="T">The type to deserialize the message to.</typeparam>
        /// <param name="socket">The WebSocket to receive from.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for a message.</param>
        /// <returns>A <see cref="Task{TResult}"/> representing the receipt of the message.</returns>
        public async static Task<T> ReceiveMessageAsync<T>(this WebSocket socket, System.Threading.CancellationToken cancellationToken)
        {
            var message = await socket.ReceiveFullMessage(cancellationToken);
            return JsonConvert.DeserializeObject<T>(message);
        }

        /// <summary>
        /// Abstracts out the pattern used to get the response from the server when sending some commands.
        /// </summary>
        internal class ResponseCommand
        {
            public string Command
            {
                get { return _command; }
                set { _command = value; }
            }

            public string Type
            {
                get { return _type; }
                set { _type = value; }
            }

            public string Message
            {
                get { return _message; }
                set { _message = value; }
            }

            public string ChannelID
            {
                get { return _channelID; }
                set { _channelID = value; }
            }

            /// <summary>
            /// Unpacks the JSON message stored in the <see cref="ResponseCommand"/> from the service to an XML document.
            /// </summary>
            /// <param name="rootElementName">The name of the root element where multiple non-root elements exist.</param>
            /// <param name="unpackExtraMessage">Indicates whether the service serialized an extra object around the AspenMessage.</param>
            /// <returns>An <see cref="XDocument"/> instance containing the XML message.</returns>
            public XDocument DeserializeMessageAsXml(string rootElementName = null, bool unpackExtraMessage = true)
            {
                string transformedMessage;
                // When the service wraps the payload, Message holds a JSON object whose own
                // Message field carries the real content. That field is typed as object, so
                // ToString turns it back into JSON text.
                if (unpackExtraMessage)
                {
                    //the websocket wraps the AspenMessage inside a response object, which we need to unpack first before we parse it
                    var composite_message = JsonConvert.DeserializeObject<ResponseDetail>(this.Message);
                    // A null ResponseDetail or a null inner Message throws here.
                    transformedMessage = composite_message.Message.ToString();
                }
                else
                {
                    transformedMessage = this.Message;
                }
                
                XDocument resultXml;
                // Without a root name, the JSON must have exactly one top-level property to form a
                // single XML root. Otherwise DeserializeXNode throws.
                if (rootElementName == null)
                {
                    resultXml = JsonConvert.DeserializeXNode(transformedMessage);
                }
                else
                {
                    resultXml = JsonConvert.DeserializeXNode(transformedMessage, rootElementName);
                }
                return resultXml;
            }

            /// <summary>
            /// Fields start as empty strings, so an instance built without deserialization never
            /// returns null from these getters.
            /// </summary>
            private string _command = string.Empty;
            private string _type = string.Empty;
            private string _message = string.Empty;
            private string _channelID = string.Empty;
            private class ResponseDetail
            {
                public string Command
                {
                    get { return _command; }
                    set { _command = value; }
                }

                /// <summary>
                /// Kept as object so the nested payload can be any JSON shape before it is rendered
                /// back to text.
                /// </summary>
                public object Message { get; set; }
                public int CID { get; set; }

                private string _command = string.Empty;
            }
        }

        /// <summary>
        /// Abstracts out the pattern used to send a BrowserClose message over CefSharp browsers for server validation purposes.
        /// </summary>
        internal class BrowserCloseCommand
        {
            public string Command
            {
                get { return "BrowserClose"; }
            }
        }

        internal class LogoutCommand
        {
            public string Command
            {
                get { return "Logout"; }
            }
        }

        /// <summary>
        /// Used to deserialize an AspenMessage from an Xml document on unpacking the message received from the service.
        /// </summary>
        private static XmlSerializer _AspenMessageSerializer = new XmlSerializer(typeof(AspenMessage));

        /// <summary>
        /// Maps an XML document to an app-managed AspenMessage object.
        /// </summary>
        /// <typeparam name="TAspenMessage">The type of AspenMessage to deserialize to.</typeparam>
        /// <param name="xml">The XML document to deserialize.</param>
        public static TAspenMessage DeserializeAspenMessage<TAspenMessage>(this XDocument xml) where TAspenMessage : AspenMessage
        {
            // The cast throws InvalidCastException if the document deserializes to an AspenMessage
            // that is not a TAspenMessage.
            return (TAspenMessage) _AspenMessageSerializer.Deserialize(xml.CreateReader());
        }

    }
}
