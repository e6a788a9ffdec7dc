using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace ValbeNex.Tests
{
    /// <summary>
    /// A pty pair made by socat: the program opens App, the test plays the valve controllers on
    /// the other end. Mono opens both ends through the stubs/ttyshim.so library that the test
    /// command preloads.
    /// </summary>
    sealed class Line : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "valbenex-line-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        readonly SerialPort device;
        /// <summary>Every byte the program has sent so far.</summary>
        public readonly List<byte> Received = new List<byte>();

        public string App => Path.Combine(folder, "app");

        public Line()
        {
            Directory.CreateDirectory(folder);
            socat = Process.Start(new ProcessStartInfo("socat",
                $"pty,raw,echo=0,link={App} pty,raw,echo=0,link={Path.Combine(folder, "dev")}") { UseShellExecute = false });
            var watch = Stopwatch.StartNew();
            while (!(File.Exists(App) && File.Exists(Path.Combine(folder, "dev"))) && watch.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(20);
            }
            device = new SerialPort(Path.Combine(folder, "dev"), 9600);
            device.Open();
        }

        /// <summary>
        /// Pumps the program until it has sent the frame (its CRC appended) since the last
        /// Forget.
        /// </summary>
        public bool Sent(params byte[] frame)
        {
            byte[] whole = WithCrc(frame);
            return Ui.Pump(() =>
            {
                Collect();
                return Enumerable.Range(0, Math.Max(0, Received.Count - whole.Length + 1))
                    .Any(i => Received.Skip(i).Take(whole.Length).SequenceEqual(whole));
            }, 4000);
        }

        public void Forget()
        {
            Collect();
            Received.Clear();
        }

        public void Collect()
        {
            while (device.BytesToRead > 0)
            {
                byte[] buffer = new byte[device.BytesToRead];
                int count = device.Read(buffer, 0, buffer.Length);
                Received.AddRange(buffer.Take(count));
            }
        }

        /// <summary>Answers with the frame as it is, CRC included.</summary>
        public void Reply(byte[] frame)
        {
            device.Write(frame, 0, frame.Length);
        }

        public static byte[] WithCrc(byte[] frame)
        {
            int crc = 0xFFFF;
            foreach (byte b in frame)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return frame.Concat(new[] { (byte)(crc & 0xFF), (byte)(crc >> 8) }).ToArray();
        }

        public void Dispose()
        {
            device.Close();
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
