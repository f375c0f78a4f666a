/*
 * Carries line-based text between the program and an instrument over either a serial port or a TCP
 * connection. connect or connectTCP sets mode_tcp, and every later write, read and Close sends its
 * work to the matching transport, so one of them must run first. write adds a newline to each
 * command, and read returns one reply line without it, or "" on a timeout. Callers send a command
 * and then read its reply, in that order.
 */
using System;
using System.Text;
using System.IO.Ports;

using System.Net;
using System.Net.Sockets;


namespace MPHTool
{
    class MphIO
    {
        private SerialPort serialPort1;

        TcpClient client;
        NetworkStream clientStream;
        private bool mode_tcp;

        /// <summary>
        /// Set to true only after a successful open or connect; Close sets it back to false.
        /// </summary>
        public bool connected = false;

        protected void connect(string port)
        {
            mode_tcp = false;
            serialPort1 = new SerialPort();
            serialPort1.PortName = port;
            serialPort1.BaudRate = 9600;
            serialPort1.Parity = Parity.None;
            serialPort1.DataBits = 8;
            // With a 1000 ms timeout, ReadLine raises TimeoutException, which read turns into an
            // empty string.
            serialPort1.ReadTimeout = 1000;
            serialPort1.WriteTimeout = 1000;
            serialPort1.Handshake = Handshake.None;

            // Only ArgumentOutOfRangeException is caught here and leaves connected false; other
            // exceptions from Open reach the caller.
            try 
            {
                serialPort1.Open();
                connected = true;
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            
        }

        protected void connectTCP(string addr, string port)
        {
            mode_tcp = true;
            IPEndPoint tcp_addr = new IPEndPoint(IPAddress.Parse(addr), Int32.Parse(port));
            // An IPv6 socket with DualMode on can connect to both IPv4 and IPv6 addresses from
            // IPAddress.Parse.
            client = new TcpClient(AddressFamily.InterNetworkV6);
            client.Client.DualMode = true;
            client.Connect(tcp_addr);
            clientStream = client.GetStream();
            // Reads block for at most 500 ms; a timeout shows up as IOException, and read then
            // returns "".
            clientStream.ReadTimeout = 500;
            connected = true;
        }

        public void Close()
        {
            try 
            {
                if (mode_tcp)
                {
                    client.Close();
                    mode_tcp = false;
                }
                else
                {
                    if (serialPort1.IsOpen) serialPort1.Close();
                }
            } 
            catch (Exception) { }
            connected = false;
        }

        public string read()
        {
            int bytesRead = 0;
            Byte[] data = new Byte[256];
            string returndata = "";
            if (mode_tcp)
            {
                try
                {
                    // Reads one byte at a time so nothing after the newline is taken from the
                    // stream. A read of 0 bytes means the peer closed, and the loop ends with what
                    // it has so far.
                    while (returndata.IndexOf("\n") < 0)
                    {
                        bytesRead = clientStream.Read(data, 0, 1);
                        if (bytesRead == 0) break;
                        returndata = returndata + System.Text.Encoding.ASCII.GetString(data, 0, bytesRead);
                    }
                    returndata = returndata.TrimEnd('\n');
                }
                catch (System.IO.IOException)
                {
                    returndata = "";
                }
            } else
            {
                try
                {
                    returndata = serialPort1.ReadLine();
                }
                catch (TimeoutException)
                {
                    returndata = "";
                }
            }
            return returndata;
        }

        public double read_double()
        {
            string returndata = read();
            try
            {
                // The invariant culture makes "7.25" parse the same on any locale; an empty or
                // malformed reply gives NaN.
                return double.Parse(returndata, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return Double.NaN;
            }
        }

        public void write(string cmd)
        {
            cmd+="\n";
            if (mode_tcp)
            {
                ASCIIEncoding asen = new ASCIIEncoding();
                byte[] ba = asen.GetBytes(cmd);
                clientStream.Write(ba, 0, ba.Length);
            }
            else
            {
                try
                {
                    serialPort1.Write(cmd);
                }
                catch (TimeoutException) { }
            }
        }

    }
}
