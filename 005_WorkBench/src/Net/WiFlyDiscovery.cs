/*
 * Listens on UDP port 55555 for device broadcasts and raises WiFlyDiscovered with the sender's IP,
 * a name and a device type. The constructor binds the shared socket once, and Start begins an
 * asynchronous receive. Each callback re-arms the next receive before parsing, so listening
 * continues until Stop clears running. The type comes from a marker string in the payload, and the
 * name is the text after it up to the first NUL.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using Define;
using ProductInfo = Define.ProductInfo;
using Define.Utilities;

namespace WorkBench.Net
{
    public class WiFlyDiscovery
    {
        public event EventHandler<EventArgs<string, string, ProductInfo.DeviceType>> WiFlyDiscovered;

        const int port = 55555;
        private Socket udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

        private bool running = false;

        /// <summary>
        /// Carries the socket and buffer from BeginReceiveFrom to the callback. One object and
        /// buffer are reused for every datagram, and at most 512 bytes are read per datagram.
        /// </summary>
        private class StateObject
        {
            public Socket workSocket;
            public int BufferSize = 512;
            public byte[] buffer;

            public StateObject()
            {
                buffer = new byte[BufferSize];
            }
        }

        /// <summary>
        /// These are checked in this order after the ZenMini test, and the first hit wins. "Zen"
        /// also occurs inside "ZenMini", which is why ZenMini is tested first.
        /// </summary>
        private string[] matchStringsZen16 = { "A16", "Zen16", "Zen" };
        private string matchStringZenMini = "ZenMini";

        public WiFlyDiscovery()
        {
            try
            {
                IPEndPoint ipep = new IPEndPoint(IPAddress.Any, port);

                // ReuseAddress must be set before Bind to take effect; it lets other sockets share
                // the port.
                udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                udpSocket.Bind(ipep);

                udpSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 0);
                udpSocket.SetSocketOption(SocketOptionLevel.Udp, SocketOptionName.Debug, 1);    // Windows only: last, so its failure elsewhere leaves the socket bound
            }
            catch (Exception)
            {
            }
        }

        public void Start()
        {
            try
            {
                // Set before the receive begins, because the callback discards everything while
                // running is false.
                running = true;

                IPEndPoint ipep = new IPEndPoint(IPAddress.Any, port);
                EndPoint remoteEp = ipep;
                StateObject so = new StateObject();
                so.workSocket = udpSocket;

                udpSocket.BeginReceiveFrom(so.buffer, 0, so.BufferSize, SocketFlags.None, ref remoteEp, new AsyncCallback(ReceiveCallback), so);
            }
            catch (Exception)
            {
                running = false;
                throw;
            }
        }

        public void Stop()
        {
            running = false;
        }

        void ReceiveCallback(IAsyncResult ar)
        {
            // After Stop, the next callback returns here without ending or restarting the receive,
            // which ends the receive loop.
            if (!running)
            {
                return;
            }

            IPEndPoint ipep = new IPEndPoint(IPAddress.Any, port);
            EndPoint remoteEp = ipep;

            StateObject so = (StateObject)ar.AsyncState;
            Socket udpSocket = so.workSocket;
            int numBytes;
            try
            {
                numBytes = udpSocket.EndReceiveFrom(ar, ref remoteEp);
            }
            catch (SocketException)
            {
                // A socket error counts as an empty datagram: the message matches no marker and
                // the method returns after re-arming.
                numBytes = 0;
            }

            string message = Encoding.ASCII.GetString(so.buffer, 0, numBytes);

            // Re-arming reuses so.buffer. This is safe only because the message was already copied
            // out of it above.
            if (running)
            {
                udpSocket.BeginReceiveFrom(so.buffer, 0, so.BufferSize, SocketFlags.None, ref remoteEp, new AsyncCallback(ReceiveCallback), so);
            }

            ProductInfo.DeviceType deviceType = ProductInfo.DeviceType.UNKNOWN_DEVICE;
            string matchString = "";
            
            if (message.Contains(matchStringZenMini))
            {
              matchString = matchStringZenMini;
              deviceType = ProductInfo.DeviceType.ZenMini;
            }

            foreach (string s in matchStringsZen16)
            {
                if (deviceType == ProductInfo.DeviceType.UNKNOWN_DEVICE && message.Contains(s))
                {
                    matchString = s;
                    deviceType = ProductInfo.DeviceType.Zen16;
                    break;
                }
            }
            if (matchString == "" || deviceType == ProductInfo.DeviceType.UNKNOWN_DEVICE)
              return;

            int zenNameIndex = message.IndexOf(matchString);

            // Skips the marker plus one separator character after its first occurrence. Example:
            // "...Zen16 Lab1\0\0" matches "Zen16", skips 6 characters and gives "Lab1\0\0", which
            // the NUL cut below trims to "Lab1".
            string name = message.Substring(zenNameIndex + matchString.Length + 1);

            //count until the 0
            int position = name.IndexOf('\0');

            //remove all after 0
            if (position != -1)
                name = name.Substring(0, position);


            IPEndPoint ep = (IPEndPoint)remoteEp;


            if (WiFlyDiscovered != null)
            {
                WiFlyDiscovered(this, new EventArgs<string, string, ProductInfo.DeviceType>(ep.Address.ToString(), name, deviceType));
            }
        }
    }
}
