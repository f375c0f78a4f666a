using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Globalization;
using System.Collections.Concurrent;

namespace MPHTool
{
    // State object for reading client data asynchronously
    public class StateObject
    {
        // Client  socket.
        public Socket workSocket = null;
        // Size of receive buffer.
        public const int BufferSize = 256;
        // Receive buffer.
        public byte[] buffer = new byte[BufferSize];
        // Received data string.
        public String content = String.Empty;
    }

    /// <summary>
    /// Bridges TCP clients to one instrument: each newline-terminated line a client sends is
    /// forwarded, and the single reply line is returned to that client.
    /// </summary>
    public class TCPServer
    {
        private EventHandler LogHandler;

        private static ConcurrentQueue<string> _queue;


        // Thread signal.
        public static ManualResetEvent allDone = new ManualResetEvent(false);

        /// <summary>
        /// Static and shared by all connections; every use is under lock(COMport) so one command
        /// and its reply are never interleaved with another client's.
        /// </summary>
        static MphProtocol COMport = new MphProtocol();

        public static Socket listener = null;

        public void Init(string host, string port, string addrCOMPort, EventHandler Logger, ConcurrentQueue<string> q)
        {
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse(host), Convert.ToInt32(port, CultureInfo.InvariantCulture));

            // Create a TCP/IP socket.
            listener = new Socket(SocketType.Stream, ProtocolType.Tcp);

            // Opened before Bind, so a failure here leaves the listener unbound.
            COMport.init(addrCOMPort);

            // Bind the socket to the local endpoint and listen for incoming connections.
            listener.Bind(localEndPoint);
            listener.Listen(5);
            LogHandler = Logger;

            // Log needs this queue, and the callbacks that log run on thread-pool threads, hence a
            // concurrent queue.
            _queue = q;
        }


        private static void Log(string text)
        {
            _queue.Enqueue(text);
        }

        public string GetStatus()
        {
            lock (COMport)
            {
                return (COMport.version + " " + COMport.status());
            }
        }

        public void Listen()
        {
            // Start listening for connections.
            while (true)
            { 
                // Set the event to nonsignaled state.
                allDone.Reset();
                try
                {
                    // Only one accept is outstanding at a time; the loop waits for AcceptCallback
                    // before starting the next.
                    listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);
                }
                catch (ObjectDisposedException)
                {
                    // Cleanup closed the listener: stop listening.
                    return;
                }
                allDone.WaitOne();
            }
        }

        public static void AcceptCallback(IAsyncResult ar)
        {
            // Signal the main thread to continue.
            allDone.Set();

            // allDone is set before EndAccept so the listen loop resumes even when this accept
            // fails.
            try
            {
                // Get the socket that handles the client request.
                Socket listener = (Socket)ar.AsyncState;
                // Throws ObjectDisposedException once Cleanup has closed the listener, which is
                // swallowed.
                Socket handler = listener.EndAccept(ar);

                // Create the state object.
                StateObject state = new StateObject();
                state.workSocket = handler;
                handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                                new AsyncCallback(ReadCallback), state);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public static void ReadCallback(IAsyncResult ar)
        {
            string content;
            string line;
            // Retrieve the state object and the handler socket
            // from the asynchronous state object.
            StateObject state = (StateObject)ar.AsyncState;
            Socket handler = state.workSocket;
            // Read data from the client socket. 
            try
            {
                int bytesRead = handler.EndReceive(ar);

                if (bytesRead > 0)
                {
                    // There  might be more data, so store the data received so far.
                    state.content += Encoding.ASCII.GetString(state.buffer, 0, bytesRead);
                    // Process every complete line received so far.
                    while (state.content.IndexOf("\n") > -1)
                    {
                        // Forward the line to the instrument and send its reply back to the client.
                        line = state.content.Substring(0, state.content.IndexOf("\n"));
                        // A line split across receives stays in content until its newline arrives;
                        // several lines in one receive are answered in order. A trailing '\r' is
                        // not stripped.
                        state.content = state.content.Substring(state.content.IndexOf("\n") + 1);
                        lock (COMport)
                        {
                            COMport.write(line);
                            try
                            {
                                content = COMport.read();
                            }
                            catch (System.TimeoutException) 
                            {
                                // read already maps timeouts to an empty string; either way the
                                // client gets an empty reply line.
                                content = "";
                            }
                        }
                        Log(line + " -> " + content);

                        // Even an empty reply sends "\n", so the client always gets one line per
                        // command.
                        Send(handler, content + "\n");
                    }

                    // Receive is re-armed only after all complete lines are answered, keeping one
                    // client's commands in order.
                    handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReadCallback), state);
                } else {
                    // Zero bytes means the client closed its side.
                    handler.Close();

                }
            }
            catch (SocketException)
            {
                handler.Close();
            }
            catch (InvalidOperationException)
            {
                handler.Close();
            }
        }

        /// <summary>
        /// No completion callback is given, so send failures are not observed here.
        /// </summary>
        private static void Send(Socket handler, String data)
        {
            // Convert the string data to byte data using ASCII encoding.
            byte[] byteData = Encoding.ASCII.GetBytes(data);

            // Begin sending the data to the remote device.
            handler.BeginSend(byteData, 0, byteData.Length, 0,
                null, handler);
        }

        private static void SendCallback(IAsyncResult ar)
        {
        }

       public static void Cleanup()
        {
           // Close the connection
            COMport.Close();
            // Closing the listener completes the pending accept with ObjectDisposedException, and
            // the next BeginAccept then throws, ending Listen.
            listener.Close();
        }
    }
}
