/*
 * Runs a Telnet client over TCP. Write sends ASCII text. Read collects incoming bytes through
 * ParseTelnet, which strips Telnet commands and answers option requests on the same stream. Read
 * keeps calling ParseTelnet, pausing 100 ms between rounds, until a pause passes with no new
 * bytes.
 */
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WorkBench.ComClasses
{
    enum Verbs
    {
        WILL = 251,    //i will use option
        WONT = 252,    //i wont use option
        DO = 253,      //please you use option
        DONT = 254,    //you are not to use option

        IAC = 255        //interpret as command
    }

    enum Options
    {
        SGA = 3         //Suppress Go-ahead
    }

    /// <summary>
    /// Telnet session over a TCP connection: text in and out, with the option negotiation answered
    /// (only Suppress Go-ahead is accepted).
    /// </summary>
    class TelnetConnection
    {
        TcpClient tcpSocket;
        int TimeOutMs = 100;

        public TelnetConnection(string hostname, int port)
        {
            tcpSocket = new TcpClient(hostname, port);
        }

        public void Write(string cmd)
        {
            // Returns silently when the socket is not connected; Encoding.ASCII turns characters
            // above 127 into '?' before sending.
            if (!tcpSocket.Connected) return;
            byte[] buf = Encoding.ASCII.GetBytes(cmd);
            tcpSocket.GetStream().Write(buf, 0, buf.Length);
        }

        public void SendEnter()
        {
            Write("\r\n");
        }

        /// <summary>
        /// Returns null when not connected and an empty string when no bytes arrive; each received
        /// byte becomes the char with the same code.
        /// </summary>
        public string Read()
        {
            if (!tcpSocket.Connected) return null;
            StringBuilder sb = new StringBuilder();
            do
            {
                ParseTelnet(sb);
                Thread.Sleep(TimeOutMs);
            } while (tcpSocket.Available > 0);
            return sb.ToString();
        }

        /// <summary>
        /// Reads only bytes already buffered on the socket. An IAC followed by any verb not listed
        /// below is dropped together with that verb, and nothing is appended.
        /// </summary>
        void ParseTelnet(StringBuilder sb)
        {
            NetworkStream stream = tcpSocket.GetStream();
            while (tcpSocket.Available > 0)
            {
                int input = stream.ReadByte();
                if (input == -1) break;
                if (input != (int)Verbs.IAC)
                {
                    sb.Append((char)input);
                    continue;
                }

                int inputverb = stream.ReadByte();
                if (inputverb == -1) break;
                switch ((Verbs)inputverb)
                {
                    case Verbs.IAC:
                        // doubled IAC is the data byte 255
                        sb.Append((char)inputverb);
                        break;
                    // Replies IAC, verb, option. SGA is accepted: DO gets WILL and the other three
                    // verbs get DO. Any other option is refused, so IAC DO 24 gets IAC WONT 24 and
                    // IAC WILL 24 gets IAC DONT 24.
                    case Verbs.DO:
                    case Verbs.DONT:
                    case Verbs.WILL:
                    case Verbs.WONT:
                        int inputoption = stream.ReadByte();
                        if (inputoption == -1) break;
                        stream.WriteByte((byte)Verbs.IAC);
                        if (inputoption == (int)Options.SGA)
                            stream.WriteByte(inputverb == (int)Verbs.DO ? (byte)Verbs.WILL : (byte)Verbs.DO);
                        else
                            stream.WriteByte(inputverb == (int)Verbs.DO ? (byte)Verbs.WONT : (byte)Verbs.DONT);
                        stream.WriteByte((byte)inputoption);
                        break;
                }
            }
        }
    }
}
