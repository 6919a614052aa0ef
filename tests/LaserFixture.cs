using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using _1064nm_LaserControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LaserControl.Tests
{
  /// <summary>
  /// Every class marked with the Laser collection gets the same LaserFixture instance, created
  /// before the first of them runs and disposed after the last.
  /// </summary>
  [CollectionDefinition("Laser")]
  public class LaserCollection : ICollectionFixture<LaserFixture>
  {
  }

  // The stand-in laser on a link path, and the real Form1 shown on its own UI thread with the port
  // opened through its own controls. Test bodies run on that thread through Run.
  public sealed class LaserFixture : IDisposable
  {
    public const string PortLink = "/tmp/ttyLaserTests";
    private readonly Process device;
    private readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

    public LaserFixture()
    {
      string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LaserDevice.exe");
      // The --ld-temp value of 31.0 is the LD temperature that RangefinderTests expects the form
      // to show.
      this.device = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + PortLink + " --ld-temp 31.0")
      {
        UseShellExecute = false,
        RedirectStandardOutput = true
      });
      // The device prints its one line only after the pseudo-terminal is open and linked, so this
      // read blocks until the port can be opened.
      this.device.StandardOutput.ReadLine();
      // The loop ends once CompleteAdding has been called and the queue is empty. STA is what
      // Windows Forms controls need, and a background thread cannot keep the test process alive.
      Thread ui = new Thread(() =>
      {
        foreach (Action action in this.work.GetConsumingEnumerable())
          action();
      });
      ui.IsBackground = true;
      ui.SetApartmentState(ApartmentState.STA);
      ui.Start();
      // The form is created inside the queue so its window belongs to the UI thread. If the port
      // does not open, the assertion throws out of the constructor and the whole collection fails.
      this.Run(() =>
      {
        this.Form = new Form1();
        this.Form.Show();
        this.Open(PortLink);
        Assert.Equal("Close", this.Text("button_ctl_open"));
      });
    }

    public Form1 Form { get; private set; }

    /// <summary>
    /// Posts the body to the UI thread and blocks until it has run. Any exception is then rethrown
    /// on the calling thread with its original stack trace, so xunit reports the real failure.
    /// Never call this from inside a body: the UI thread would wait on itself forever.
    /// </summary>
    public void Run(Action body)
    {
      Exception failure = null;
      using (ManualResetEventSlim done = new ManualResetEventSlim())
      {
        this.work.Add(() =>
        {
          try
          {
            // Tab pages other than the selected one are hidden, and PerformClick ignores a button
            // that cannot be selected. So each body starts on the first page, whatever an earlier
            // test left. This step is skipped during construction, while Form is still null.
            if (this.Form != null)
              this.Get<TabControl>("tabControl1").SelectedIndex = 0;
            body();
          }
          catch (Exception e)
          {
            failure = e;
          }
          done.Set();
        });
        // The wait also orders the write of failure on the UI thread before it is read here.
        done.Wait();
      }
      if (failure != null)
        ExceptionDispatchInfo.Capture(failure).Throw();
    }

    /// <summary>
    /// Reads a private instance field of Form1 by name. A misspelt name gives a null FieldInfo and
    /// so a NullReferenceException; a field of another type gives an InvalidCastException.
    /// </summary>
    public T Get<T>(string field) where T : class
    {
      return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Form);
    }

    public string Text(string control)
    {
      return this.Get<Control>(control).Text;
    }

    public void Click(string button)
    {
      // PerformClick raises Click synchronously, so the handler has finished when this returns.
      this.Get<Button>(button).PerformClick();
    }

    // Calls a protected On... method, as the window does when the user acts.
    public void Raise(object target, string method, object args)
    {
      // Finds the method by name alone and passes args as its single argument. An exception thrown
      // inside it reaches the caller wrapped in a TargetInvocationException.
      target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new[] { args });
    }

    public bool Until(Func<bool> done, int milliseconds = 5000)
    {
      Stopwatch clock = Stopwatch.StartNew();
      // Bodies run on the UI thread, so nothing queued for the form could run while they wait
      // unless messages are pumped between checks.
      while (!done() && clock.ElapsedMilliseconds < milliseconds)
      {
        Application.DoEvents();
        Thread.Sleep(5);
      }
      // Returns the condition's last value, so it is true even when the condition only became true
      // at the deadline.
      return done();
    }

    public void Pause(int milliseconds)
    {
      // The condition is never true, so this always waits the full time while still pumping
      // messages.
      this.Until(() => false, milliseconds);
    }

    // Clicks a button and returns what labelAck then says.
    public string Ack(string button)
    {
      Label ack = this.Get<Label>("labelAck");
      // Cleared first so that only a message produced by this click ends the wait. If none comes
      // within 5 seconds, the empty text is returned and the caller's assertion fails.
      ack.Text = "";
      this.Click(button);
      this.Until(() => ack.Text != "");
      return ack.Text;
    }

    public void Open(string port)
    {
      this.Get<ComboBox>("comboBox_ctl_port").Text = port;
      // The same button closes a port that is already open (see PortTests), so call this only
      // while the port is closed.
      this.Click("button_ctl_open");
    }

    public int Lines(string log)
    {
      return this.Get<ListBox>(log).Items.Count;
    }

    public string LastLine(string log)
    {
      ListBox box = this.Get<ListBox>(log);
      return box.Items.Count == 0 ? "" : (string)box.Items[box.Items.Count - 1];
    }

    public void Set(string control, string value)
    {
      object target = this.Get<object>(control);
      // Setting a NumericUpDown value outside Minimum..Maximum throws ArgumentOutOfRangeException.
      // CheckBox values are "True" or "False", the same text Value returns.
      if (target is NumericUpDown)
        ((NumericUpDown)target).Value = decimal.Parse(value, CultureInfo.InvariantCulture);
      else if (target is CheckBox)
        ((CheckBox)target).Checked = bool.Parse(value);
      else
        ((Control)target).Text = value;
    }

    public string Value(string control)
    {
      object target = this.Get<object>(control);
      if (target is NumericUpDown)
        return ((NumericUpDown)target).Value.ToString(CultureInfo.InvariantCulture);
      if (target is CheckBox)
        return ((CheckBox)target).Checked.ToString();
      return ((Control)target).Text;
    }

    // Sets the values ("box=value,...") with one button, puts other values in the boxes, reads them
    // back with the other button, and asserts that the sent values come back.
    public void RoundTrip(string setButton, string readButton, string values)
    {
      // Values may contain no commas or equals signs, since the text is split on both.
      string[][] pairs = values.Split(',').Select(pair => pair.Split('=')).ToArray();
      foreach (string[] pair in pairs)
        this.Set(pair[0], pair[1]);
      Assert.Equal("Set OK", this.Ack(setButton));
      // Each box gets a different value before the read: a numeric box its Minimum, or its Maximum
      // when the sent value is the Minimum. Any other control gets "True", or "False" when "True"
      // was sent, so a combo box shows "True" until read. A read that changed nothing would
      // therefore leave a mismatch.
      foreach (string[] pair in pairs)
      {
        NumericUpDown box = this.Get<object>(pair[0]) as NumericUpDown;
        this.Set(pair[0], box != null ? (box.Value == box.Minimum ? box.Maximum : box.Minimum).ToString(CultureInfo.InvariantCulture) : pair[1] == "True" ? "False" : "True");
      }
      this.Click(readButton);
      // Waits until every value matches, then asserts, so a timeout shows all sent and read values
      // side by side.
      this.Until(() => pairs.All(pair => this.Value(pair[0]) == pair[1]));
      Assert.Equal(pairs.Select(pair => pair[1]), pairs.Select(pair => this.Value(pair[0])));
    }

    public void Dispose()
    {
      // Closing goes through the queue like any body. CompleteAdding then lets the UI thread
      // finish what is queued and leave its loop.
      this.Run(() => this.Form.Close());
      this.work.CompleteAdding();
      this.device.Kill();
      File.Delete(PortLink);
    }
  }
}
