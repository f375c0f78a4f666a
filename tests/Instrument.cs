/*
 * Tests create one of these per model in a using block. The constructor blocks until the Python
 * script for that model prints its serial port as its first output line. Connect then opens a
 * protocol on that port, and Dispose closes it before killing the process and waiting for it to
 * exit.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace MPHTool.Tests
{
    // Runs the instrument's stand-in from stubs/ and connects to its serial port.
    internal sealed class Instrument : IDisposable
    {
        private readonly Process process;
        private MphProtocol mph;
        public readonly string Port;

        public Instrument(string model)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until a parent directory contains stubs.
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            ProcessStartInfo start = new ProcessStartInfo("python3", Path.Combine(dir, "stubs", "mph_instrument.py") + " " + model);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            Port = process.StandardOutput.ReadLine();
        }

        public MphProtocol Connect()
        {
            mph = new MphProtocol();
            mph.init(Port);
            return mph;
        }

        public void Dispose()
        {
            // Only a connection opened through Connect is closed here.
            if (mph != null) mph.Close();
            process.Kill();
            process.WaitForExit();
        }
    }
}
