// Test helper standing in for a QuareDex charging station wired to an RS485 adapter: starts
// the stand-in (stubs/quaredex/start.sh: a socat pty pair and a Modbus RTU slave answering from
// stubs/quaredex/quaredex.txt) for one test, changes its registers and collects the writes it
// reports. Plain class, no test framework needed. The test process itself must run with
// LD_PRELOAD=stubs/ptyshim/ptyshim.so so that Mono's SerialPort opens the pty.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace SolveTix.Tests
{
    /// <summary>
    /// The QuareDex stand-in, running while this object lives.
    /// </summary>
    public sealed class QuareDexDevice : IDisposable
    {
        /// <summary>
        /// Guards lines, errors, writesFrom and outputEnded. The reader thread, the stderr handler
        /// and test calls all touch them.
        /// </summary>
        private readonly object sync = new object();
        private readonly List<string> lines = new List<string>();
        private readonly StringBuilder errors = new StringBuilder();
        private readonly Process process;
        private readonly Thread reader;
        private int writesFrom;
        private bool outputEnded;
        private bool disposed;

        /// <summary>
        /// Starts the stand-in with the program's end of the pty pair linked as <paramref name="port"/>
        /// and waits until it answers; <paramref name="dataFile"/> replaces its register file quaredex.txt.
        /// </summary>
        public QuareDexDevice(string port = "/dev/ttyUSB0", int startTimeoutMs = 10000, string dataFile = null)
        {
            Port = port;
            string root = FindRepositoryRoot();
            string data = dataFile == null ? "" : " --data \"" + dataFile + "\"";
            ProcessStartInfo startInfo = new ProcessStartInfo("bash", "stubs/quaredex/start.sh \"" + port + "\"" + data)
            {
                WorkingDirectory = root,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            startInfo.EnvironmentVariables.Remove("LD_PRELOAD");    // the shim is for the program only
            process = Process.Start(startInfo);
            process.ErrorDataReceived += (sender, e) =>
            {
                // A null line marks the end of stderr.
                if (e.Data == null) return;
                lock (sync) errors.AppendLine(e.Data);
            };
            process.BeginErrorReadLine();
            // Background thread, so a read that never returns does not keep the test process
            // alive.
            reader = new Thread(readOutput) { IsBackground = true, Name = "QuareDexDevice output" };
            reader.Start();

            if (waitForLine(0, line => line == "ready", startTimeoutMs) == null)
            {
                if (process.WaitForExit(1000)) process.WaitForExit();     // lets its last error lines arrive
                string reason = describe();
                Dispose();
                throw new InvalidOperationException("The QuareDex stand-in did not start on " + port + ". " + reason);
            }
        }

        /// <summary>The serial port name under which the program finds the stand-in.</summary>
        public string Port { get; }

        /// <summary>
        /// Sets a register of the stand-in (as the device itself would change it: a card presented,
        /// a vehicle plugged, an error raised) and waits until it has taken the value.
        /// </summary>
        public void Set(int address, int value)
        {
            int from;
            // Taken before the command is sent, so an identical echo from an earlier Set of the
            // same value is not taken as confirmation.
            lock (sync) from = lines.Count;
            process.StandardInput.Write(address + " " + value + "\n");
            process.StandardInput.Flush();
            string echo = "set " + address + " = " + value;
            if (waitForLine(from, line => line == echo, 5000) == null)
                throw new TimeoutException("The QuareDex stand-in did not confirm \"" + echo + "\". " + describe());
        }

        /// <summary>
        /// Returns the value last written by the program (Modbus 06 or 16) to the register at
        /// <paramref name="address"/> since the last <see cref="ClearWrites"/>; waits for such a write
        /// when there is none yet.
        /// </summary>
        public int WaitForWrite(int address, int timeoutMs = 5000)
        {
            string prefix = "write " + address + " = ";
            string line = waitForLine(writesFrom, candidate => candidate.StartsWith(prefix, StringComparison.Ordinal), timeoutMs);
            if (line == null)
                throw new TimeoutException("The program wrote nothing to register " + address + ". " + describe());
            // Throws FormatException when the text after the prefix is not an integer.
            return int.Parse(line.Substring(prefix.Length));
        }

        /// <summary>Forgets the writes seen so far.</summary>
        public void ClearWrites()
        {
            // Later WaitForWrite calls skip earlier lines. A write reported after this still
            // counts.
            lock (sync) writesFrom = lines.Count;
        }

        /// <summary>
        /// Stops the stand-in: socat ends and the port links are removed, so that another can start.
        /// </summary>
        public void Dispose()
        {
            // Repeated calls do nothing.
            if (disposed) return;
            disposed = true;
            try
            {
                process.StandardInput.Close();      // end of its input ends the stand-in
            }
            catch (IOException)
            {
            }
            // Shuts down in steps: end of input, then SIGTERM, then Process.Kill, waiting up to 5
            // s after each.
            if (!process.WaitForExit(5000))
            {
                // start.sh stops socat and the slave on SIGTERM
                using (Process kill = Process.Start("kill", "-TERM " + process.Id))
                    kill.WaitForExit();
                if (!process.WaitForExit(5000))
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
            }
            reader.Join(2000);
            // Polls for at most 40 × 50 ms = 2 s for the port link to disappear. It returns
            // quietly if the link stays.
            for (int i = 0; i < 40 && File.Exists(Port); i++) Thread.Sleep(50);
            process.Dispose();
        }

        /// <summary>The folder holding stubs/, found upwards from the test assembly.</summary>
        public static string FindRepositoryRoot()
        {
            // Tried in order; the first start that has stubs/quaredex/start.sh above it wins.
            string[] starts =
            {
                AppDomain.CurrentDomain.BaseDirectory,
                Path.GetDirectoryName(typeof(QuareDexDevice).Assembly.Location),
                Environment.CurrentDirectory
            };
            foreach (string start in starts)
            {
                // Walks up to the file system root.
                for (DirectoryInfo folder = new DirectoryInfo(start); folder != null; folder = folder.Parent)
                {
                    if (File.Exists(Path.Combine(folder.FullName, "stubs", "quaredex", "start.sh")))
                        return folder.FullName;
                }
            }
            throw new DirectoryNotFoundException("No folder holding stubs/quaredex/start.sh above " + starts[0]);
        }

        private void readOutput()
        {
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null)
            {
                lock (sync)
                {
                    lines.Add(line);
                    // Wakes every waiter so that each rechecks its own match.
                    Monitor.PulseAll(sync);
                }
            }
            lock (sync)
            {
                // Set under the lock, so a waiter cannot miss the last pulse.
                outputEnded = true;
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>The last line from <paramref name="from"/> on that matches, waiting for one; null when none comes.</summary>
        private string waitForLine(int from, Func<string, bool> match, int timeoutMs)
        {
            // Uses UtcNow, so the deadline is not shifted by a daylight-saving change.
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (sync)
            {
                while (true)
                {
                    // Newest first, so WaitForWrite returns the last write. For example, writes of
                    // 5 then 7 give 7.
                    for (int i = lines.Count - 1; i >= from; i--)
                    {
                        if (match(lines[i])) return lines[i];
                    }
                    // Recomputed each round because every new line ends Monitor.Wait early.
                    int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                    // Lines already received are matched before this check. After the output ends,
                    // no more can come, so waiting would only burn the timeout.
                    if (left <= 0 || outputEnded) return null;
                    Monitor.Wait(sync, left);
                }
            }
        }

        private string describe()
        {
            lock (sync)
            {
                // ExitCode is only read once the process has ended.
                string state = process.HasExited ? "It has ended (exit code " + process.ExitCode + ")." : "It runs.";
                return state + " Output: [" + string.Join(" | ", lines) + "] Errors: [" + errors.ToString().Trim() + "]";
            }
        }
    }
}
