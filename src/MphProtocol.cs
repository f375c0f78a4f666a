/*
 * Builds the instrument's command layer on top of MphIO: each public method writes one text
 * command and parses the single reply line. init opens the serial or TCP link and then asks for
 * VERSION to fill version, has_cond, has_current_loop and the ion counts. SetCalibration and
 * GetCalibration take their command syntax and allowed point numbers from version. SetCalibration
 * also formats its value by the mode last set or read. Setters expect the reply "OK" and throw on
 * anything else.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using System.Globalization;


namespace MPHTool
{
    class MphProtocol : MphIO
    {

        int iter = 0;

        public bool has_cond = false;
        public bool has_current_loop = false;
        public int num_ampero_ions = 0;
        public int num_ise_ions = 0;

        /// <summary>
        /// Holds the last mode written by SetMode or read by GetMode or GetSlope; SetCalibration
        /// uses it to choose the number format.
        /// </summary>
        public string mode;
        public string version;

        /// <summary>
        /// Sends PING and returns the reply line unchanged, or "" after a timeout.
        /// </summary>
        public string status()
        {
            write("PING");
            return read();
        }

        /// <summary>
        /// In most branches version is overwritten with a normalised name, so the rest of the class
        /// can compare it with ==; for example, a reply containing "MPH472" becomes "MPH471". In
        /// the MPH81 branch version keeps the raw reply. A reply that matches no branch leaves the
        /// flags as they were. Only an empty reply, as after a timeout, throws.
        /// </summary>
        private void SetupInternals()
        {

            write("VERSION");
            version = read();
            if (version.Contains("MPH81") == true)
            {
                has_cond = true;
                has_current_loop = false;
                num_ampero_ions = 0;
                num_ise_ions = 0;
            }
            else
                if (version.Contains("UNKN_CMD") == true)
                {
                    has_cond = false;
                    version = "MPH71";
                    has_current_loop = true;
                    num_ampero_ions = 0;
                    num_ise_ions = 1;
                }
                else
                    if ((version.Contains("MPH471") == true) ||
                        (version.Contains("MPH472") == true))
                    {
                        has_cond = true;
                        version = "MPH471";
                        has_current_loop = false;
                        num_ampero_ions = 4;
                        num_ise_ions = 4;
                    }
                    else 
                        if (version.Contains("MPH373") == true)
                        {
                            has_cond = true;
                            version = "MPH373";
                            has_current_loop = false;
                            num_ampero_ions = 0;
                            num_ise_ions = 1;
                        }
                        else
                            if (version == "")
                            {
                                throw new Exception("Communication error: no reply from device.");
                            }


        }

        public void init(string connection)
        {
            connect(connection);
            SetupInternals();
        }

        public void init(string addr, string port) 
        {
            connectTCP(addr, port);
            SetupInternals();
        }


        public void SetMode(string mode)
        {
            // mode is stored before the reply is checked, so it keeps the new value even when the
            // reply is not OK and the method throws.
            write("MODE: " + mode);
            this.mode = mode;
            string reply = read();
            if (reply != "OK") throw new Exception("Error in reading reply");
        }

        public string GetMode()
        {
            write("MODE?");
            string read_string = read();
            mode = read_string;
            return read_string;
        }

        /// <summary>
        /// Splits the reply on spaces and parses only the first token, so "1.5e-03 abc" gives
        /// 0.0015. An empty reply splits into one empty token, which gives NaN.
        /// </summary>
        public float GetValue()
        {
            char[] splitchar = { ' ' };
            write("MEAS");
            string read_string = read();
            string[] read_list = read_string.Split(splitchar);
            float return_value;
            try
            {
                return_value = (float)double.Parse(read_list[0], System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return_value = float.NaN;
            }
            return return_value; 
        }

        /// <summary>
        /// Unlike GetValue, parse failures are not caught here: an empty reply after a timeout
        /// throws FormatException.
        /// </summary>
        public float GetMilivolt()
        {
            write("MV");
            string return_string = read();
            return (float)double.Parse(return_string, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// NaN is sent as "NA". In CONC, CONDUCTO and AMPERO modes the value goes in exponent form,
        /// so 0.00125 becomes "1.250e-03". In other modes it gets four decimals, so 7 becomes
        /// "7.0000".
        /// </summary>
        public void SetCalibration(int number, float point)
        {
            string value_s;
            if (float.IsNaN(point) == true)
            {
                value_s = "NA";
            }
            else
            {
                if ((mode == "CONC") || (mode == "CONDUCTO") || (mode == "AMPERO"))
                {
                    value_s = point.ToString("0.000e00",CultureInfo.InvariantCulture);
                }
                else
                {
                    value_s = point.ToString("0.0000", CultureInfo.InvariantCulture);
                }
            }

            // MPH471 takes points 1 to 5, sent zero-based after a space: point 2 with 7 gives "CAL
            // 1 7.0000". Other versions take points 1 to 3 as "CAL2: 7.0000".
            if (version == "MPH471")
            {
                if ((number < 1) || (number > 5)) throw new Exception("Calibration number out of range");
                write("CAL " + (number - 1).ToString() + " " + value_s);
            }
            else
            {
                if ((number < 1) || (number > 3)) throw new Exception("Calibration number out of range");
                write("CAL" + number.ToString() + ": " + value_s);
            }

            string reply = read();
            if (reply != "OK") throw new Exception("Error in setting calibration point");
        }

        /// <summary>
        /// Uses the same numbering as SetCalibration; on MPH471 the query is the set command
        /// without a value. An "NA" reply becomes NaN, and any other reply that cannot be parsed
        /// throws.
        /// </summary>
        public float GetCalibration(int number)
        {
            if (version == "MPH471")
            {
                if ((number < 1) || (number > 5)) throw new Exception("Calibration number out of range");
                write("CAL " + (number - 1).ToString());
            }
            else
            {
                if ((number < 1) || (number > 3)) throw new Exception("Calibration number out of range");
                write("CAL" + number.ToString() + "?");
            }

            string return_value = read();
            if (return_value == "NA") return float.NaN;
            return (float)double.Parse(return_value, System.Globalization.CultureInfo.InvariantCulture);
            
        }

        public List<float> GetSlope()
        {
            List<float> list_return = new List<float>();
            char[] splitchar = { ' ' };

            // GetMode also updates the mode field, so SetCalibration sees the same mode
            // afterwards.
            string mode = GetMode();

            if (version=="MPH471")
            {

                // When mode is none of these four, nothing is written, and the read below returns
                // whatever line arrives, or "" after the timeout.
                if ((mode == "CONDUCTO") || (mode == "AMPERO"))
                {
                    write("DEV CONSTANT");
                }
                else if ((mode == "PH") || (mode == "CONC"))
                {
                    write("DEV SLOPE");
                }

                string read_string = read();
                string[] read_list = read_string.Split(splitchar);

                // Each non-blank, space-separated token becomes one entry, and tokens that cannot
                // be parsed become NaN. So "58.1  57.9 x" gives [58.1, 57.9, NaN].
                for (int i = 0; i < read_list.Count(); i++)
                {
                    if (read_list[i].Trim().Length > 0)
                    {
                        try
                        {
                            list_return.Add((float)double.Parse(read_list[i].Trim(), System.Globalization.CultureInfo.InvariantCulture));
                        }
                        catch (FormatException)
                        {
                            list_return.Add(float.NaN);
                        }
                    }
                }

                
            }
            else
            {
                if (mode == "CONDUCTO")
                {
                    write("DEV CONSTANT");
                    list_return.Add((float)read_double());
                }
                else
                {
                    if ((mode == "PH") || (mode == "CONC"))
                    {
                        // Runs for i = 1 and 2, sending DEV SLOPE1 and DEV SLOPE2 and reading one
                        // value for each. Any other mode returns an empty list.
                        for (int i = 1; i < 3; i++)
                        {
                            write("DEV SLOPE" + i.ToString());
                            list_return.Add((float)read_double());
                        }
                    }
                }
            }
            return list_return;

        }

        /// <summary>
        /// Sends SETUP_ION 0, 1, 2 and so on, in turn, and collects the first word of each reply.
        /// It stops at an empty reply, at "na" in any case, or at a reply containing unkn_cmd, and
        /// the stopping reply is not added. Replies "A1 x", "B2 y", "NA" give ["A1", "B2"].
        /// </summary>
        public List<string> GetIons()
        {
            string read_string;
            string[] read_list;
            List<string> list_return = new List<string>();
            char[] splitchar = { ' ' };
            int no = 0;

            do
            {
                write("SETUP_ION " + no.ToString());
                read_string = read();
                if (read_string == "") break;
                read_list = read_string.Split(splitchar);

                if ((read_string.ToLower() != "na") && (!read_list[0].ToLower().Contains("unkn_cmd")))
                {
                    list_return.Add(read_list[0]);
                }
                no++;
            } while ((read_string.ToLower() != "na") && (!read_string.ToLower().Contains("unkn_cmd")));

            return list_return;
        }

        /// <summary>
        /// Returns -1 when the reply is "na" or contains unkn_cmd, and 0 for any other reply,
        /// including "" after a timeout.
        /// </summary>
        public int SelectIon(int no)
        {
            write("SELECT_ION "+no.ToString());
            string read_string = read();

            if (read_string.ToLower() == "na") return -1;
            if (read_string.ToLower().Contains("unkn_cmd")) return -1;
            return 0;
        }

        /// <summary>
        /// Without an argument the command asks for the current index. A reply that is not na, not
        /// unkn_cmd and not an integer, including "", makes int.Parse throw.
        /// </summary>
        public int GetSelectedIon()
        {
            write("SELECT_ION");
            string read_string = read();

            if (read_string.ToLower() == "na") return -1;
            if (read_string.ToLower().Contains("unkn_cmd")) return -1;

            return int.Parse(read_string);
        }

        public float GetTemp()
        {
            write("TEMP");
            // Shifts a kelvin reading to degrees Celsius, so 298.2 gives 25.0; a failed read gives
            // NaN, which stays NaN.
            return (float)read_double() - 273.2f;
        }

        /// <summary>
        /// Reads the current-loop slope the device reports, or NaN on no reply or a bad one; GetCLY
        /// does the same for TR_Y.
        /// </summary>
        public float GetCLSlope()
        {
            write("TR_SLOPE?");
            return (float)(read_double());
        }

        public float GetCLY()
        {
            write("TR_Y?");
            return (float)(read_double());
        }

        public void SetCLSlope(float slope)
        {
            // Sent in the same exponent form as calibration values, so 0.5 becomes "5.000e-01".
            // Any reply other than OK throws.
            write("TR_SLOPE: "+slope.ToString("0.000e00", CultureInfo.InvariantCulture));
            string read_string = read();
            if (read_string != "OK")
            {
                throw new Exception("Unable to set slope for current loop");
            }
        }

        public void SetCLY(float y)
        {
            // Works like SetCLSlope, but for the TR_Y setting.
            write("TR_Y: " + y.ToString("0.000e00", CultureInfo.InvariantCulture));
            string read_string = read();
            if (read_string != "OK")
            {
                throw new Exception("Unable to set Y for current loop");
            }
        }

    }
}
