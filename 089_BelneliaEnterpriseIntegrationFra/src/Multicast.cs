using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Threading;
using Belnelia.Enterprise.Integration.Framework.Exceptions;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
    /// <summary>
    /// Declares a delegate implementation to pass the data buffer of a received mutlicast message.  This delegate
    /// is called on a private background thread, and can be called from any context.
    /// </summary>
    /// <param name="e">DataTransform, raw buffer with decoded message.</param>
    public delegate void MulticastMessage(DataTransform e);
    /// <summary>
    /// Declares a class to multicast message data.
    /// </summary>
    public class MulticastingSender
    {
        #region Member Variables
        /// <summary>
        /// Private member variables.
        /// </summary>
        private List<Socket> _udpSockets;
        /// <summary>
        /// This buffer is never read. SendMessage passes the caller's array straight to SendTo.
        /// </summary>
        byte[] sendBuffer = new byte[512];
        private IPEndPoint _udpEndPoint;
        #endregion

        #region Construction
        /// <summary>
        /// Declares the default contructor for this object.  Takes the multicast address and
        /// port to use.
        /// </summary>
        /// <param name="address">string, multicast address (string).</param>
        /// <param name="port">int, port to use</param>
        public MulticastingSender(string address, int port)
        {
            IPAddress multicastAddr = IPAddress.Parse(address);
            // This takes every address the host name resolves to, so loopback or virtual adapters
            // that appear there also get a socket.
            IPAddress[] localAddresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            this._udpSockets = new List<Socket>();
            List<IPAddress> validAddresses = new List<IPAddress>();
            //Get only internet IP V4 address (also validate they really are right by binding
            //the sockets with those addresses) By fixing the IGMP Wrong group address issue

            foreach (IPAddress local in localAddresses)
            {
                if (local.AddressFamily == AddressFamily.InterNetwork)
                {
                    validAddresses.Add(local);
                }


            }


            // Failing here stops a sender from being built with no sockets. Such a sender would
            // drop every message with no error.
            if (validAddresses.Count == 0)
            {
                throw new ProcessingException("No IPv4 addresses located on the machine. Please install or enable IPv4.");
            }

            foreach (IPAddress local in validAddresses)
            {
                //Bind Socket
                Socket tempSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP);
                // Port 0 lets the system pick an ephemeral source port for each interface, so the
                // senders never compete for the group port.
                IPEndPoint tempEndPoint = new IPEndPoint(local, 0);
                tempSocket.Bind(tempEndPoint);
                MulticastOption mcastOption = new MulticastOption(multicastAddr, local);
                tempSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, mcastOption);
                //Send through this local interface

                tempSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, local.GetAddressBytes());
                //Finaly add the socket to collection

                this._udpSockets.Add(tempSocket);
            }

            // Each SendMessage delivers one datagram per local IPv4 interface. A receiver joined
            // on several adapters can therefore get duplicates.
            this._udpEndPoint = new IPEndPoint(multicastAddr, port);


        }
        #endregion

        #region Interface Functions
        /// <summary>
        /// Declares a method to set the message that will be sent out via the UDP Multicast channel.
        /// </summary>
        /// <param name="message">string, message to send.</param>
        public void SendMessage(ref string message)
        {
            byte[] data = DataServices.ConvertStringToBytes(ref message);
            this.SendMessage(ref data);
        }

        /// <summary>
        /// Declares a method to set the message that will be sent out via the UDP Multicast channel.
        /// </summary>
        /// <param name="message">MemoryStream, message to send.</param>
        public void SendMessage(ref MemoryStream message)
        {
            byte[] data = DataServices.ConvertMemoryStreamToBytes(ref message);
            this.SendMessage(ref data);
        }

        /// <summary>
        /// Declares a method to set the message that will be sent out via the UDP Multicast channel.
        /// </summary>
        /// <param name="message">byte[], data to send.</param>
        public void SendMessage(ref byte[] message)
        {
            //Emit data
            foreach (Socket sock in this._udpSockets)
            {
                sock.SendTo(message, this._udpEndPoint);
            }
        }
        #endregion
    }

    /// <summary>
    /// Declares a class to recieve multicast message data.
    /// </summary>
    public class MulticastingReceiver
    {
        #region Member Variables
        /// <summary>
        /// Private member variables.
        /// </summary>
        private List<KeyValuePair<Socket, EndPoint>> _udpSockets;
        private EventWaitHandle _listenSemaphore;
        #endregion

        #region Construction
        /// <summary>
        /// Declares the default contructor for this object.  Takes the multicast address of
        /// interest (string formatted) and the port to listen upon.
        /// </summary>
        /// <param name="address">string, multicast address (string).</param>
        /// <param name="port">int, port to use</param>
        public MulticastingReceiver(string address, int port) 
        {
            IPAddress multicastAddr = IPAddress.Parse(address);
            // The receiver builds its interface list the same way as the sender, so both ends
            // agree on which adapters take part.
            IPAddress[] localAddresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            _udpSockets = new List<KeyValuePair<Socket,EndPoint>>();
            //Get only internet IP V4 address (By fixing the IGMP Wrong group address issue

            List<IPAddress>  validAddresses = new List<IPAddress>();

            foreach (IPAddress local in localAddresses)
            {
                if (local.AddressFamily == AddressFamily.InterNetwork)
                {
                    validAddresses.Add(local);
                }


            }


            if (validAddresses.Count == 0)
            {
                throw new ProcessingException("No IPv4 addresses located on the machine. Please install or enable IPv4.");
            }

            foreach (IPAddress local in validAddresses)
            {

                Socket tempSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                IPEndPoint tempEndPoint = new IPEndPoint(local, port);
                // Each socket binds the group port on one specific local address. A second
                // receiver on the same port in this process or on this host fails to bind, because
                // no reuse option is set.
                tempSocket.Bind(tempEndPoint);
                // The membership names the group and this socket's local address as the joining
                // interface.
                MulticastOption mcastOption = new MulticastOption(multicastAddr, local);
                tempSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, mcastOption);
                // The 7-second timeout makes ReceiveFrom return periodically as a SocketException,
                // so the loop can check the stop handle. StopListening therefore takes up to about
                // 7 seconds to take effect.
                tempSocket.ReceiveTimeout = 7000;
                // This endpoint is only a typed placeholder. ReceiveFrom replaces it with each
                // sender's address.
                EndPoint tempClientEndPoint = new IPEndPoint(local, 0);

                _udpSockets.Add(new KeyValuePair<Socket, EndPoint>(tempSocket, tempClientEndPoint));
            }
        }
        #endregion

        #region Interface Events
        /// <summary>
        /// Declares a public event to occur when multicast messages are received.  The event resides next to the
        /// MultcastMessage delegate declaration.
        /// </summary>
        public event MulticastMessage MessageReceived;
        #endregion

        #region Interface Functions
        /// <summary>
        /// Declares a method to stop listening on the multicast address.
        /// </summary>
        public void StopListening()
        {
            this._listenSemaphore.Set();
        }

        /// <summary>
        /// Declares a method to being listening on a specific multicast address.  When called, this method 
        /// will activate the listening semaphore and start a listening thread for each socket.
        /// </summary>
        public void StartListening()
        {
            //Spawn listening thread
            this._listenSemaphore = new EventWaitHandle(false, EventResetMode.ManualReset);

            foreach (KeyValuePair<Socket, EndPoint> keyval in _udpSockets)
            {

                // There is one foreground thread per interface. These threads keep the process
                // alive until StopListening is called.
                Thread listenThread = new Thread(new ParameterizedThreadStart(ThreadListen));
                listenThread.Start(keyval);
            }
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Declares a threading function to listen for multi-cast messages that are sent to the address for reception.
        /// </summary>
        /// <param name="socket">KeyValuePair of Socket and EndPoint, on which to listen.</param>
        private void ThreadListen(Object socket)
        {
            // The buffer is large enough for the largest possible UDP datagram, so no message
            // is cut off or dropped for its size.
            byte[] buffer = new byte[65536];
            Socket sock =((KeyValuePair<Socket,EndPoint>)socket).Key;
            EndPoint tempEndPoint = ((KeyValuePair<Socket, EndPoint>)socket).Value;
            //Listen for receiving messages
            while (!this._listenSemaphore.WaitOne(0, false))
            {
                try
                {
                    // The returned count is the real datagram length; only that many bytes are
                    // copied out of the shared buffer.
                    int data = sock.ReceiveFrom(buffer, ref tempEndPoint);
                    MemoryStream stream = new MemoryStream();
                    stream.Write(buffer, 0, data);
                    stream.Position = 0;
                    // This copy gives each event its own array, because the buffer is reused on
                    // the next receive.
                    byte[] content = stream.ToArray();

                    //Fire Event
                    MulticastMessage handler = this.MessageReceived;
                    if (handler != null)
                    {
                        // The handlers run on the thread pool, so this loop is never blocked and
                        // handlers may run at the same time and out of order.
                        DataTransform transform = new DataTransform(content);
                        ThreadPool.QueueUserWorkItem(delegate(object state) { handler(transform); });
                    }
                }
                catch (SocketException)
                {
                    
                } 
            }
            
        }
        #endregion
    }   
}
