/*
 * Puts a TCPServer on a loopback port in front of a scripted MPH373 on its serial port. The test
 * then checks that two protocol clients can talk through it at once, each getting its own replies,
 * and that the server logs requests as "command -> reply". A second test checks that connecting to
 * a port where nothing listens throws a SocketException.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

// The server answers on the thread pool within the client's 500 ms read timeout: no other test may crowd it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MPHTool.Tests
{
    public class ServerTests
    {
        [Fact]
        public void ServerPassesLinesToTheInstrument()
        {
            using (Instrument instrument = new Instrument("MPH373"))
            {
                ConcurrentQueue<string> queue = new ConcurrentQueue<string>();
                TCPServer server = new TCPServer();
                // Port "0" lets the system pick a free port, which is read back below from the
                // static listener.
                server.Init("127.0.0.1", "0", instrument.Port, null, queue);
                Thread thread = new Thread(server.Listen);
                thread.IsBackground = true;
                thread.Start();
                try
                {
                    string port = ((IPEndPoint)TCPServer.listener.LocalEndPoint).Port.ToString();
                    MphProtocol mph = new MphProtocol();
                    mph.init("127.0.0.1", port);
                    Assert.Equal("MPH373", mph.version);
                    mph.SetMode("CONDUCTO");
                    Assert.Equal("CONDUCTO", mph.GetMode());
                    // A second client asking at the same time gets its own replies.
                    MphProtocol other = new MphProtocol();
                    other.init("127.0.0.1", port);
                    // 200 status pings on a task interleave with the 200 mode queries below, and
                    // any reply delivered to the wrong client fails one of the All checks.
                    Task<bool> pinging = Task.Run(() => Enumerable.Range(0, 200).All(i => other.status() == "OK"));
                    Assert.True(Enumerable.Range(0, 200).All(i => mph.GetMode() == "CONDUCTO"));
                    Assert.True(pinging.Result);
                    other.Close();
                    mph.Close();
                    Assert.Contains("MODE: CONDUCTO -> OK", queue);
                    Assert.Contains("MODE? -> CONDUCTO", queue);
                }
                finally
                {
                    // Cleanup runs in finally so a failed assertion still frees the static
                    // listener for the next test, and Join then checks that Listen returned.
                    TCPServer.Cleanup();
                }
                Assert.True(thread.Join(5000));
            }
        }

        [Fact]
        public void ConnectingWhereNothingListensThrows()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The port is freed right after being picked, so nothing listens there when init
            // connects.
            listener.Stop();
            Assert.ThrowsAny<SocketException>(() => new MphProtocol().init("127.0.0.1", port.ToString()));
        }
    }
}
