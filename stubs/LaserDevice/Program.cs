// Stand-in laser controller: not the real device. A console program that opens a pseudo-terminal,
// prints its path (and links a given path to it), and answers the program's frames as the design's
// protocol says, keeping every setting and simulating ranging results from its targets and gates.
// Usage: mono LaserDevice.exe [link-path] [--ld-temp 25.0] [--env-temp 25.0] [--targets 1000,2500,4000]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace LaserDevice
{
  internal static class Program
  {
    [DllImport("libc", SetLastError = true)]
    private static extern int posix_openpt(int flags);

    [DllImport("libc", SetLastError = true)]
    private static extern int grantpt(int fd);

    [DllImport("libc", SetLastError = true)]
    private static extern int unlockpt(int fd);

    [DllImport("libc")]
    private static extern IntPtr ptsname(int fd);

    [DllImport("libc", SetLastError = true)]
    private static extern int symlink(string target, string link);

    [DllImport("libc", SetLastError = true)]
    internal static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

    [DllImport("libc", SetLastError = true)]
    internal static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

    private static int Main(string[] args)
    {
      Laser laser = new Laser();
      string link = null;
      for (int i = 0; i < args.Length; i++)
      {
        if (args[i] == "--ld-temp")
          laser.LdTemperature = double.Parse(args[++i], CultureInfo.InvariantCulture);
        else if (args[i] == "--env-temp")
          laser.EnvironmentTemperature = double.Parse(args[++i], CultureInfo.InvariantCulture);
        else if (args[i] == "--targets")
          laser.Targets = args[++i].Split(',').Select(int.Parse).ToArray();
        else
          link = args[i];
      }
      const int O_RDWR = 2, O_NOCTTY = 0x100;
      int master = posix_openpt(O_RDWR | O_NOCTTY);
      if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
      {
        Console.Error.WriteLine("cannot open a pseudo-terminal: errno " + Marshal.GetLastWin32Error());
        return 1;
      }
      string path = Marshal.PtrToStringAnsi(ptsname(master));
      if (link != null)
      {
        File.Delete(link);
        if (symlink(path, link) != 0)
        {
          Console.Error.WriteLine("cannot link " + link + ": errno " + Marshal.GetLastWin32Error());
          return 1;
        }
      }
      Console.WriteLine(link == null ? path : path + " linked as " + link);
      Console.Out.Flush();
      laser.Run(master);
      return 0;
    }
  }

  internal class Laser
  {
    public const string Version = "LaserDevice stand-in 1.0";
    public double LdTemperature = 25.0;
    public double EnvironmentTemperature = 25.0;
    public int[] Targets = { 1000, 2500, 4000 };

    private readonly object syncRoot = new object();
    private int fd;
    private byte[] ldCurrents = { 90, 90, 90, 90 };
    private byte[] ld2Currents = { 90, 90, 90, 90 };
    private int extDelay = 3040, stage, ld2Stage, qDelay = 200, pulseWidth = 200, qVoltage = 3000, apdVoltage = 50, fan = 25;
    private bool ld1On = true, ld2On = true, qVoltageOn = true, receiverOn, tempControlOn = true, limitOn;
    private int frequency = 50000, cycles = 1, interval = 40, codingWidth = 90, codingLength = 1;
    private int[] times = Enumerable.Repeat(50000, 8).ToArray();
    private int triggerSource, codingMode, closeGate = 300, longGate = 50000;
    private bool triggered;
    private Timer ranging;
    private int[][] table = Enumerable.Range(0, 36).Select(row => new[] { -55 + 5 * row, 100, 200, 200, 4000 }).ToArray();
    private int apdClose, apdCoefficient = 20, signalInvert, closeRangeOff;

    public void Run(int master)
    {
      this.fd = master;
      List<byte> buffer = new List<byte>();
      byte[] chunk = new byte[512];
      while (true)
      {
        int count = (int)Program.read(this.fd, chunk, (IntPtr)chunk.Length);
        if (count <= 0)
        {
          Thread.Sleep(50); // no program has the port open
          continue;
        }
        buffer.AddRange(chunk.Take(count));
        while (true)
        {
          int start = 0;
          while (start + 1 < buffer.Count && !(buffer[start] == 0x55 && buffer[start + 1] == 0xAA))
            start++;
          buffer.RemoveRange(0, start);
          if (buffer.Count < 5 || buffer.Count < buffer[3] + 5)
            break;
          byte[] frame = buffer.GetRange(0, buffer[3] + 5).ToArray();
          if (Sum(frame) != frame[frame.Length - 1])
          {
            buffer.RemoveRange(0, 2);
            continue;
          }
          buffer.RemoveRange(0, frame.Length);
          byte[] data = frame.Skip(4).Take(frame[3]).ToArray();
          lock (this.syncRoot)
          {
            byte[] reply = this.Handle(frame[2], data);
            if (reply == null)
              continue;
            this.Send(frame[2], reply);
            if (frame[2] == 0x23 && reply[0] == 0)
              this.StartRanging(data[0]);
          }
        }
      }
    }

    private static byte Sum(byte[] frame)
    {
      int sum = 0;
      for (int i = 2; i < frame.Length - 1; i++)
        sum += frame[i];
      return (byte)sum;
    }

    private void Send(byte cmd, byte[] data)
    {
      byte[] frame = new byte[] { 0x55, 0xAA, cmd, (byte)data.Length }.Concat(data).Concat(new byte[1]).ToArray();
      frame[frame.Length - 1] = Sum(frame);
      Program.write(this.fd, frame, (IntPtr)frame.Length);
    }

    // Pairs of (size in bytes, value), big-endian.
    private static byte[] Bytes(params int[] sizesAndValues)
    {
      List<byte> bytes = new List<byte>();
      for (int i = 0; i < sizesAndValues.Length; i += 2)
        for (int k = sizesAndValues[i] - 1; k >= 0; k--)
          bytes.Add((byte)(sizesAndValues[i + 1] >> (8 * k)));
      return bytes.ToArray();
    }

    private static int Word(byte[] d, int i)
    {
      return d[i] << 8 | d[i + 1];
    }

    private static bool In(int value, int low, int high)
    {
      return value >= low && value <= high;
    }

    private static byte[] Ack(bool accepted, Action store)
    {
      if (accepted)
        store();
      return new byte[] { (byte)(accepted ? 0 : 1) };
    }

    private static byte[] Switch(byte[] d, ref bool state)
    {
      if (d.Length == 1 && d[0] <= 1)
        state = d[0] == 1;
      return new byte[] { (byte)(state ? 1 : 0) };
    }

    private int[] Row(double temperature)
    {
      return this.table[Math.Max(0, Math.Min(35, (int)Math.Round((temperature + 55) / 5)))];
    }

    private byte[] Handle(byte cmd, byte[] d)
    {
      int n = d.Length;
      switch (cmd)
      {
        case 0x01:
          return Encoding.ASCII.GetBytes(Version);
        case 0x02:
          return Ack(n == 4 && d.All(c => In(c, 1, 170)), () => this.ldCurrents = d);
        case 0x03:
          return Ack(n == 2 && In(Word(d, 0), 3030, 3050), () => this.extDelay = Word(d, 0));
        case 0x04:
          return Ack(n == 1 && d[0] <= 3, () => this.stage = d[0]);
        case 0x05:
          return Ack(n == 4 && In(Word(d, 0), 50, 300) && In(Word(d, 2), 50, 300), () => { this.qDelay = Word(d, 0); this.pulseWidth = Word(d, 2); });
        case 0x06:
          return Ack(n == 2 && In(Word(d, 0), 2000, 5000), () => this.qVoltage = Word(d, 0));
        case 0x07:
          return Ack(n == 2 && In(Word(d, 0), 40, 450), () => this.apdVoltage = Word(d, 0));
        case 0x08:
          return Ack(n == 1 && In((sbyte)d[0], -40, 100), () => this.fan = (sbyte)d[0]);
        case 0x09:
          return Switch(d, ref this.ld1On);
        case 0x0A:
          return Switch(d, ref this.qVoltageOn);
        case 0x0B:
          return Switch(d, ref this.ld2On);
        case 0x0C:
          return Ack(n == 5 && d.Take(4).All(c => In(c, 1, 140)) && d[4] <= 3, () => { this.ld2Currents = d.Take(4).ToArray(); this.ld2Stage = d[4]; });
        case 0x0D:
          return Switch(d, ref this.receiverOn);
        case 0x10:
          return this.ldCurrents.Concat(Bytes(2, this.extDelay, 1, this.stage, 2, this.qDelay, 2, this.pulseWidth, 2, this.qVoltage,
            2, this.apdVoltage, 1, this.fan, 1, this.ld1On ? 1 : 0)).ToArray();
        case 0x11:
          int frequency = n == 7 ? Word(d, 0) << 16 | Word(d, 2) : 0;
          return Ack(In(frequency, 45000, 125000) && In(d[4], 1, 4) && d[5] >= 1 && In(d[6], 1, 90),
            () => { this.frequency = frequency; this.cycles = d[4]; this.interval = d[5]; this.codingWidth = d[6]; });
        case 0x12:
          return Bytes(4, this.frequency, 1, this.cycles, 1, this.interval, 1, this.codingWidth);
        case 0x13:
          return Ack(n == 17 && In(d[0], 1, 8) && Enumerable.Range(0, 8).All(i => In(Word(d, 1 + 2 * i), 40000, 60000)),
            () => { this.codingLength = d[0]; this.times = Enumerable.Range(0, 8).Select(i => Word(d, 1 + 2 * i)).ToArray(); });
        case 0x14:
          return new[] { (byte)this.codingLength }.Concat(this.times.SelectMany(t => Bytes(2, t))).ToArray();
        case 0x15:
          return Ack(n == 1 && d[0] <= 1, () => this.triggerSource = d[0]);
        case 0x16:
          return Ack(n == 1 && d[0] <= 1, () => { this.codingMode = d[0]; this.triggered = true; });
        case 0x17:
          return Ack(n == 0, () => { this.triggered = false; this.StopRanging(); });
        case 0x20:
          return Ack(n == 4 && In(Word(d, 0), 300, 50000) && In(Word(d, 2), 150, 50000), () => { this.closeGate = Word(d, 0); this.longGate = Word(d, 2); });
        case 0x21:
          return Bytes(2, this.closeGate, 2, this.longGate);
        case 0x22:
          return Ack(n == 6 && Enumerable.Range(0, 3).All(i => Word(d, 2 * i) <= 60000), () => this.Targets = Enumerable.Range(0, 3).Select(i => Word(d, 2 * i)).ToArray());
        case 0x23:
          return Ack(n == 1 && d[0] <= 25, () => { });
        case 0x40:
          return Switch(d, ref this.tempControlOn);
        case 0x41:
          return Switch(d, ref this.limitOn);
        case 0x42:
          int[] now = this.tempControlOn ? this.Row(this.LdTemperature) : this.table[0];
          return Bytes(2, now[0], 1, now[1], 2, now[2], 2, now[3], 2, now[4], 1, this.tempControlOn ? 1 : 0, 1, this.limitOn ? 1 : 0);
        case 0x43:
          int temperature = n == 9 ? (short)Word(d, 0) : int.MinValue;
          return Ack(In(temperature, -55, 120) && (temperature + 55) % 5 == 0 && In(d[2], 1, 170) && In(Word(d, 3), 50, 300)
            && In(Word(d, 5), 50, 300) && In(Word(d, 7), 2000, 5000),
            () => this.table[(temperature + 55) / 5] = new[] { temperature, d[2], Word(d, 3), Word(d, 5), Word(d, 7) });
        case 0x44:
          int[] row = this.Row(n == 2 ? (short)Word(d, 0) : 0);
          return Bytes(2, row[0], 1, row[1], 2, row[2], 2, row[3], 2, row[4]);
        case 0x45:
          return Ack(n == 5 && In((short)Word(d, 0), -499, 499) && d[2] <= 50 && d[3] <= 1 && d[4] <= 1,
            () => { this.apdClose = (short)Word(d, 0); this.apdCoefficient = d[2]; this.signalInvert = d[3]; this.closeRangeOff = d[4]; });
        case 0x46:
          return Bytes(2, this.apdClose, 1, this.apdCoefficient, 1, this.signalInvert, 1, this.closeRangeOff);
        default:
          return null; // unknown command: ignored
      }
    }

    // 23 with 0: one result; with N: one every 1000/N ms until 17 or the next 23.
    private void StartRanging(int hertz)
    {
      this.StopRanging();
      if (hertz == 0)
        this.Send(0x30, this.Result());
      else
        this.ranging = new Timer(state => { lock (this.syncRoot) { if (this.ranging != null) this.Send(0x30, this.Result()); } }, null, 0, 1000 / hertz);
    }

    private void StopRanging()
    {
      if (this.ranging != null)
        this.ranging.Dispose();
      this.ranging = null;
    }

    private byte[] Result()
    {
      int[] distances = this.Targets.Where(t => this.receiverOn && In(t, this.closeGate, this.longGate)).OrderBy(t => t)
        .Concat(new int[3]).Take(3).ToArray();
      bool emitting = this.triggered || this.ranging != null;
      int flags = (emitting ? 1 : 0) | (emitting && this.ld1On ? 2 : 0) | (this.LdTemperature > 70.0 ? 4 : 0)
        | (this.EnvironmentTemperature < -40 || this.EnvironmentTemperature > 70 ? 8 : 0)
        | (emitting && (!this.ld1On || !this.qVoltageOn) ? 16 : 0);
      int switches = (this.ld1On ? 1 : 0) | (this.qVoltageOn ? 2 : 0) | (this.receiverOn ? 4 : 0);
      return Bytes(2, distances[0], 2, distances[1], 2, distances[2], 2, (int)Math.Round(this.LdTemperature * 10),
        2, (int)Math.Round(this.EnvironmentTemperature * 10), 1, flags, 1, switches);
    }
  }
}
