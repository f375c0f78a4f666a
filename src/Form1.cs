/*
 * Drives a measuring instrument from a Windows form. A connect button opens a serial port or a TCP
 * address through one shared MphProtocol object, and each other button runs one request on it and
 * writes the result into labels or text boxes. The form can instead start a TCPServer on a
 * background thread that shares the chosen serial port over the network. The server's log lines
 * come back through a concurrent queue, which a timer drains into the log box. UpdateControls must
 * run after every connect, disconnect, server start and server stop, because it derives which
 * groups are enabled from that state.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MPHTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One protocol object serves every connection, because Connect closes it instead of
        /// replacing it, so all buttons act on this instance.
        /// </summary>
        private MphProtocol mph = new MphProtocol();
        /// <summary>
        /// Calibration boxes in point order: index i holds point i + 1, and only the first
        /// CalPointCount() of them are enabled and used.
        /// </summary>
        private TextBox[] calBoxes;
        /// <summary>
        /// Set once a server started from this form is listening and cleared when it is stopped;
        /// UpdateControls reads it as the serving flag.
        /// </summary>
        private TCPServer server;
        /// <summary>
        /// The server fills this queue from its own thread, and timerLog_Tick empties it on the UI
        /// thread, hence the concurrent type.
        /// </summary>
        private ConcurrentQueue<string> logQueue = new ConcurrentQueue<string>();

        public Form1()
        {
            InitializeComponent();
            calBoxes = new TextBox[] { textBoxCal1, textBoxCal2, textBoxCal3, textBoxCal4, textBoxCal5 };
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            UpdateControls();
        }

        private void UpdateControls()
        {
            bool connected = mph.connected;
            bool serving = server != null;
            // While serving, the chosen serial port has been handed to the server, so the port
            // choice and both connect buttons are locked.
            comboBoxPort.Enabled = !connected && !serving;
            buttonOpenConn.Enabled = !serving;
            buttonConnectToServer.Enabled = !serving;
            groupBoxMeasurement.Enabled = connected;
            groupBoxCalibration.Enabled = connected;
            groupBoxSlope.Enabled = connected;
            // Other functions need more than one ISE ion, and the current-loop group needs
            // has_current_loop.
            groupBoxOtherFunctions.Enabled = connected && mph.num_ise_ions > 1;
            groupBoxCurrentLoop.Enabled = connected && mph.has_current_loop;
            groupBoxNetworkMode.Enabled = !connected;
            buttonServerStatus.Enabled = serving;
            for (int i = 0; i < calBoxes.Length; i++)
            {
                // For example, an MPH471 enables all five boxes and any other model only the first
                // three.
                calBoxes[i].Enabled = i < CalPointCount();
            }
        }

        private int CalPointCount()
        {
            // Only the exact version string MPH471 gives five calibration points; every other
            // value gives three.
            return (mph.version == "MPH471") ? 5 : 3;
        }

        private static string Show(float value)
        {
            // Invariant culture keeps a dot as the decimal separator on any Windows locale, so
            // text written by Show parses back with ParseBox.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static float ParseBox(TextBox box)
        {
            // Throws FormatException on empty or non-numeric text; callers inside Run see it as a
            // message box.
            return float.Parse(box.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Wraps one request so any exception from it, such as a protocol error or bad box text, is
        /// shown as a message box rather than escaping the click handler.
        /// </summary>
        private void Run(Action job)
        {
            try
            {
                job();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Toggles the connection. If it is open, it is closed. Otherwise init runs, then the
        /// version, status and current mode are read, and the measurement-type list is filled with
        /// this model's modes. Any failure in that sequence closes the protocol again before the
        /// message is shown.
        /// </summary>
        private void Connect(Action init)
        {
            if (mph.connected)
            {
                mph.Close();
                labelState.Text = "";
            }
            else
            {
                try
                {
                    init();
                    labelState.Text = mph.version + " " + mph.status();
                    comboBoxMeasType.Items.Clear();
                    // PH and CONC are offered for every model, CONDUCTO only when has_cond is set,
                    // and AMPERO only when num_ampero_ions is above zero.
                    comboBoxMeasType.Items.AddRange(new object[] { "PH", "CONC" });
                    if (mph.has_cond) comboBoxMeasType.Items.Add("CONDUCTO");
                    if (mph.num_ampero_ions > 0) comboBoxMeasType.Items.Add("AMPERO");
                    comboBoxMeasType.SelectedItem = mph.GetMode();
                }
                catch (Exception ex)
                {
                    mph.Close();
                    MessageBox.Show(this, ex.Message);
                }
            }
            // Runs on every path, failure included, so the enabled groups match the final state.
            UpdateControls();
        }

        private void buttonOpenConn_Click(object sender, EventArgs e)
        {
            Connect(() => mph.init(comboBoxPort.Text));
        }

        private void buttonConnectToServer_Click(object sender, EventArgs e)
        {
            Connect(() => mph.init(textBoxAddress.Text, textBoxServerPort.Text));
        }

        private void comboBoxMeasType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for user choices, not for the SelectedItem
            // assignment in Connect, so connecting sends no mode command back.
            Run(() => mph.SetMode((string)comboBoxMeasType.SelectedItem));
        }

        private void buttonMeasure_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                labelValue.Text = Show(mph.GetValue());
                labelTemp.Text = mph.GetTemp().ToString("0.0", CultureInfo.InvariantCulture) + " °C";
                labelMilivolt.Text = Show(mph.GetMilivolt()) + " mV";
            });
        }

        private void buttonReadCalibration_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                for (int i = 0; i < CalPointCount(); i++)
                {
                    float point = mph.GetCalibration(i + 1);
                    // A NaN point is shown as an empty box.
                    calBoxes[i].Text = float.IsNaN(point) ? "" : Show(point);
                }
            });
        }

        private void buttonWriteCalibration_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                float[] points = new float[CalPointCount()];
                for (int i = 0; i < points.Length; i++)
                {
                    // An empty box becomes NaN. All boxes are parsed before anything is sent, so
                    // one bad entry aborts the write without changing any point.
                    points[i] = (calBoxes[i].Text.Trim() == "") ? float.NaN : ParseBox(calBoxes[i]);
                }
                for (int i = 0; i < points.Length; i++)
                {
                    mph.SetCalibration(i + 1, points[i]);
                }
            });
        }

        private void buttonShowSlope_Click(object sender, EventArgs e)
        {
            // Slopes are joined with two spaces, for example "-59.16  -58.9" for two slopes.
            Run(() => labelSlopes.Text = string.Join("  ", mph.GetSlope().Select(Show)));
        }

        private void buttonIon_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                List<string> ions = mph.GetIons();
                // The dialog gets the ion names and the currently selected index, and selected_pos
                // is sent only when the dialog returns OK.
                using (FormVyberIon form = new FormVyberIon(ions, mph.GetSelectedIon()))
                {
                    if (form.ShowDialog(this) == DialogResult.OK) mph.SelectIon(form.selected_pos);
                }
            });
        }

        private void buttonCLRead_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                textBoxCLSlope.Text = Show(mph.GetCLSlope());
                textBoxCLY.Text = Show(mph.GetCLY());
            });
        }

        private void buttonCLWrite_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // Both values are parsed before either is written, so a bad entry leaves the
                // device unchanged.
                float slope = ParseBox(textBoxCLSlope);
                float y = ParseBox(textBoxCLY);
                mph.SetCLSlope(slope);
                mph.SetCLY(y);
            });
        }

        private void buttonRunServer_Click(object sender, EventArgs e)
        {
            if (server != null)
            {
                // The server is stopped through the static Cleanup, and the field is then cleared
                // so UpdateControls sees the form as not serving.
                TCPServer.Cleanup();
                server = null;
                labelServerStatus.Text = "";
            }
            else
            {
                try
                {
                    TCPServer newServer = new TCPServer();
                    newServer.Init(textBoxNetAddress.Text, textBoxNetPort.Text, comboBoxPort.Text, timerLog_Tick, logQueue);
                    Thread thread = new Thread(newServer.Listen);
                    // A background thread does not keep the process alive after the form closes.
                    thread.IsBackground = true;
                    thread.Start();
                    // Assigned only after the thread starts, so a failed Init leaves the form not
                    // serving.
                    server = newServer;
                }
                catch (Exception ex)
                {
                    // If Init got as far as setting the static listener, it is cleaned up before
                    // the error is shown.
                    if (TCPServer.listener != null) TCPServer.Cleanup();
                    MessageBox.Show(this, ex.Message);
                }
            }
            UpdateControls();
        }

        private void buttonServerStatus_Click(object sender, EventArgs e)
        {
            Run(() => labelServerStatus.Text = server.GetStatus());
        }

        private void timerLog_Tick(object sender, EventArgs e)
        {
            string line;
            // Drains every queued line on each tick, in the order the server queued them.
            while (logQueue.TryDequeue(out line))
            {
                textBoxLog.AppendText(line + Environment.NewLine);
            }
        }
    }
}
