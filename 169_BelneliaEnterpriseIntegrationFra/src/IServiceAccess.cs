/*
 * Defines a contract for topic-based messaging: one-way Publish and Request calls that return a
 * reply, each taking a string or byte-array payload with optional track lists and encoding.
 * Subscribe, Response and their Remove counterparts register or drop topics by name. Two events
 * hand incoming messages to handlers as DataMessage objects with AdvancedMessageProperties, and
 * implementers must also support Dispose.
 */
using System.Collections.Generic;
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    public interface IServiceAccess : IBaseAccess, System.IDisposable
    {

        /// <summary>
        /// The payload is passed by ref, so an implementation may replace the caller's variable,
        /// not only read it.
        /// </summary>
        void Publish(string topic, ref string message);

        void Publish(string topic, ref byte[] message);

        void Publish(string topic, ref byte[] message, EncodingType encoding);

        void Publish(string topic, ref string message, List<string> track);

        void Publish(string topic, ref byte[] message, List<string> track);

        void Publish(string topic, ref byte[] message, List<string> track, EncodingType encoding);

        /// <summary>
        /// Each Request overload returns the same payload type it receives, string for string and
        /// byte array for byte array.
        /// </summary>
        string Request(string topic, int timeout, ref string message);

        byte[] Request(string topic, int timeout, ref byte[] message);

        byte[] Request(string topic, int timeout, ref byte[] message, EncodingType encoding);

        string Request(string topic, int timeout, ref string message, List<string> track);

        byte[] Request(string topic, int timeout, ref byte[] message, List<string> track);

        byte[] Request(string topic, int timeout, ref byte[] message, List<string> track, EncodingType encoding);

        void Subscribe(string topic, bool guaranteed);

        void SubscribeRemove(string topic);

        void Response(string topic);

        void ResponseRemove(string topic);

        string GetSource();

        event SubscribeDirect PublishReceived;

        event ResponseDirect RequestReceived;

    }

    public delegate void SubscribeDirect(string topic, ref DataMessage message, AdvancedMessageProperties messageProperties);

    /// <summary>
    /// Because response is an out parameter, every handler must assign it before returning.
    /// </summary>
    public delegate void ResponseDirect(string topic, ref DataMessage message, out DataMessage response, AdvancedMessageProperties messageProperties);

    /// <summary>
    /// Unlike SubscribeDirect and ResponseDirect, these two forms also receive a portnames array
    /// ahead of the topic.
    /// </summary>
    public delegate void Subscribe(string[] portnames, string topic, ref DataMessage message, AdvancedMessageProperties messageProperties);

    public delegate void Response(string[] portnames, string topic, ref DataMessage message, out DataMessage response, AdvancedMessageProperties messageProperties);

    public enum PortDefType
    {
        Publish,

        Request,

        Response,

        Subscribe
    }

}
