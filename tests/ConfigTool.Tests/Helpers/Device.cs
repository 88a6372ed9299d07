/*
 * Starts device.py as a child process that serves Modbus on a fresh port path, and reads or
 * changes its register memory over stdin and stdout. The constructor launches the process and
 * waits for the port. Ask, and through it Regs, Reg, Coils and Set, sends one command line and
 * takes one answer line. Dispose kills the process and removes the port path.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace ConfigTool.Tests
{
    /// <summary>
    /// Runs stubs/device.py on a pty linked at a fresh /dev/ttyUSB name, so Mono's GetPortNames
    /// lists it. Reg/Coils read the stand-in's memory through its standard input.
    /// </summary>
    public sealed class Device : IDisposable
    {
        private static int counter;
        private readonly Process process;
        private readonly BlockingCollection<string> answers = new BlockingCollection<string>();
        public readonly string Port;

        /// <param name="spec">device.py's arguments after the path, e.g. "@1 0xFF00=1,3,0".</param>
        public Device(string spec)
        {
            // Process id times 100 plus a per-process counter keeps names apart across test runs
            // and instances; process 4321's second device, for example, is /dev/ttyUSB432102.
            Port = "/dev/ttyUSB" + (Process.GetCurrentProcess().Id * 100 + Interlocked.Increment(ref counter));
            // -u stops Python from buffering its output, so answers reach OutputDataReceived as
            // soon as they are printed.
            var info = new ProcessStartInfo("python3", "-u \"" + Path.Combine(Root, "stubs", "device.py") + "\" " + Port + " " + spec)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) =>
            {
                // Only lines starting with "= " are answers; anything else the script prints is
                // ignored.
                if (e.Data != null && e.Data.StartsWith("= "))
                    answers.Add(e.Data.Substring(2));
            };
            process.BeginOutputReadLine();
            // Waits up to 200 times 20 ms, about four seconds, for the port path, then carries on
            // whether it exists or not.
            for (int i = 0; i < 200 && !File.Exists(Port); i++)
                Thread.Sleep(20);
        }

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Walks up from the output directory until it finds one holding stubs/device.py.
                while (!File.Exists(Path.Combine(dir, "stubs", "device.py")))
                    dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        private string Ask(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
            string answer;
            // All answers share one queue, so each command must take exactly one answer before the
            // next is sent. An answer arriving after the timeout would be taken by the next Ask.
            if (!answers.TryTake(out answer, 5000))
                throw new TimeoutException("device.py did not answer " + line);
            return answer;
        }

        public ushort[] Regs(int addr, int start, int count)
        {
            // Values come back space-separated in decimal.
            return Ask("get " + addr + " " + start + " " + count).Split(' ').Select(ushort.Parse).ToArray();
        }

        public ushort Reg(int addr, int reg)
        {
            return Regs(addr, reg, 1)[0];
        }

        public bool[] Coils(int addr, int start, int count)
        {
            return Ask("getc " + addr + " " + start + " " + count).Split(' ').Select(v => v == "1").ToArray();
        }

        /// <param name="items">"REG=V,V" or "cREG=1,0" as on device.py's command line.</param>
        public void Set(int addr, string items)
        {
            Ask("set " + addr + " " + items);
        }

        public void Dispose()
        {
            try
            {
                // Kill throws InvalidOperationException when the process has already exited; that
                // case is ignored so the port path is still deleted.
                process.Kill();
                process.WaitForExit(2000);
            }
            catch (InvalidOperationException)
            {
            }
            File.Delete(Port);
        }
    }
}
