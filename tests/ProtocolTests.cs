/*
 * Exercises MphProtocol against the scripted instrument for several models and against bare TCP
 * listeners on loopback. Each test opens its Instrument in a using block, so the process is killed
 * even when an assertion fails. WithTcpInstrument provides a free loopback port and, optionally, a
 * handler for the single accepted socket. That handler lets tests stage a device that never
 * answers, hangs up, or answers only once.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace MPHTool.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void InitIdentifiesTheModel()
        {
            // An MPH471 is expected to set has_cond, report four ISE ions and an OK status, and an
            // MPH71 to have a current loop without has_cond.
            using (Instrument instrument = new Instrument("MPH471"))
            {
                MphProtocol mph = instrument.Connect();
                Assert.Equal("MPH471", mph.version);
                Assert.True(mph.has_cond);
                Assert.Equal(4, mph.num_ise_ions);
                Assert.Equal("OK", mph.status());
            }
            using (Instrument instrument = new Instrument("MPH71"))
            {
                MphProtocol mph = instrument.Connect();
                Assert.Equal("MPH71", mph.version);
                Assert.True(mph.has_current_loop);
                Assert.False(mph.has_cond);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SilentOrClosedInstrumentGivesNoReplyError(bool hangUp)
        {
            // The hang-up case reads the first request and closes the socket; the other case never
            // accepts, so the client gets no reply either way.
            Action<Socket> hangingUp = socket => { socket.Receive(new byte[256]); socket.Close(); };
            WithTcpInstrument(hangUp ? hangingUp : null, port =>
            {
                MphProtocol mph = new MphProtocol();
                // init runs on a task so that a hang shows up as a timed-out Wait instead of a
                // stuck test.
                Task connecting = Task.Run(() => mph.init("127.0.0.1", port));
                // Wait wraps the error from init in an AggregateException; had the task still been
                // running after 5000 ms, Wait would return false and Assert.Throws would fail.
                AggregateException error = Assert.Throws<AggregateException>(() => connecting.Wait(5000));
                Assert.Equal("Communication error: no reply from device.", error.InnerException.Message);
                mph.Close();
            });
        }

        // Listens where an instrument would and, when given, lets answer serve the one connection.
        private static void WithTcpInstrument(Action<Socket> answer, Action<string> use)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // Only one connection is accepted, and its handler runs on a pool thread while use
                // proceeds.
                if (answer != null) listener.AcceptSocketAsync().ContinueWith(accept => answer(accept.Result));
                use(((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            }
            finally
            {
                // In finally, so the port is released even when use throws.
                listener.Stop();
            }
        }

        [Fact]
        public void ModeIsSetAndMeasured()
        {
            using (Instrument instrument = new Instrument("MPH471"))
            {
                MphProtocol mph = instrument.Connect();
                Assert.Equal("PH", mph.GetMode());
                mph.SetMode("CONC");
                Assert.Equal("CONC", mph.GetMode());
                // GetTemp is compared to two decimal places, while the float replies must match
                // exactly.
                Assert.Equal(1.25e-3f, mph.GetValue());
                Assert.Equal(24.95, mph.GetTemp(), 2);
                Assert.Equal(-12.5f, mph.GetMilivolt());
            }
        }

        [Theory]
        [InlineData("MPH471", 5)]
        [InlineData("MPH81", 3)]
        public void CalibrationIsWrittenAndReadBack(string model, int points)
        {
            using (Instrument instrument = new Instrument(model))
            {
                MphProtocol mph = instrument.Connect();
                mph.GetMode();
                mph.SetCalibration(1, 7.01f);
                mph.SetCalibration(points, 4.005f);
                Assert.Equal(7.01f, mph.GetCalibration(1));
                Assert.Equal(4.005f, mph.GetCalibration(points));
                // Writing NaN clears a point, and the cleared point reads back as NaN.
                mph.SetCalibration(points, float.NaN);
                Assert.True(float.IsNaN(mph.GetCalibration(points)));
                // Point numbers run from 1 to the model's count, and 0 or count + 1 must throw
                // exactly Exception, since Assert.Throws rejects derived types.
                Assert.Throws<Exception>(() => mph.SetCalibration(points + 1, 1f));
                Assert.Throws<Exception>(() => mph.GetCalibration(0));
            }
        }

        [Fact]
        public void SlopeIsListedPerIonOrAsTwoSlopes()
        {
            using (Instrument instrument = new Instrument("MPH471"))
            {
                // The MPH471 lists one slope per ISE ion, four in all, while the MPH81 lists two.
                Assert.Equal(new List<float> { -59.16f, -58.90f, -57.20f, -56.00f }, instrument.Connect().GetSlope());
            }
            using (Instrument instrument = new Instrument("MPH81"))
            {
                Assert.Equal(new List<float> { -59.16f, -58.90f }, instrument.Connect().GetSlope());
            }
        }

        [Fact]
        public void IonIsChosenInTheDialogAndSelected()
        {
            using (Instrument instrument = new Instrument("MPH471"))
            {
                MphProtocol mph = instrument.Connect();
                List<string> ions = mph.GetIons();
                Assert.Equal(new List<string> { "H+", "NO3-", "Cl-", "K+" }, ions);
                using (FormVyberIon form = new FormVyberIon(ions, mph.GetSelectedIon()))
                {
                    BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
                    ((ComboBox)typeof(FormVyberIon).GetField("comboBoxIon", hidden).GetValue(form)).SelectedIndex = 2;
                    typeof(FormVyberIon).GetMethod("buttonOk_Click", hidden).Invoke(form, new object[] { null, EventArgs.Empty });
                    // SelectIon answers 0 on success, and -1 for position 4, which is one past the
                    // last of four ions.
                    Assert.Equal(0, mph.SelectIon(form.selected_pos));
                }
                Assert.Equal(2, mph.GetSelectedIon());
                Assert.Equal(-1, mph.SelectIon(4));
            }
            // An instrument that gives its version and then no more replies.
            WithTcpInstrument(socket => { socket.Receive(new byte[256]); socket.Send(Encoding.ASCII.GetBytes("MPH471\n")); }, port =>
            {
                MphProtocol silent = new MphProtocol();
                silent.init("127.0.0.1", port);
                // With no replies after the version, GetIons must finish within 5 s and return an
                // empty list instead of throwing.
                Task<List<string>> listing = Task.Run(() => silent.GetIons());
                Assert.True(listing.Wait(5000));
                Assert.Empty(listing.Result);
                silent.Close();
            });
        }

        [Fact]
        public void CurrentLoopIsWrittenAndReadBack()
        {
            using (Instrument instrument = new Instrument("MPH71"))
            {
                MphProtocol mph = instrument.Connect();
                mph.SetCLSlope(2.5f);
                mph.SetCLY(-0.125f);
                Assert.Equal(2.5f, mph.GetCLSlope());
                Assert.Equal(-0.125f, mph.GetCLY());
            }
        }
    }
}
