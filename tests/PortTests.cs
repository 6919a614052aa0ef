/*
 * Tests how the shared form opens, closes and lists the serial port, what it does while the port
 * is closed, and how received frames are logged and checked. A test that closes the port reopens
 * it on the link before it ends, because later tests expect to be connected. Feed calls the form's
 * private TakeBytes by reflection, so checksum and split-frame handling can be tried without the
 * device.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _1064nm_LaserControl;
using Xunit;

namespace LaserControl.Tests
{
  [Collection("Laser")]
  public class PortTests
  {
    private readonly LaserFixture fx;

    public PortTests(LaserFixture fixture)
    {
      this.fx = fixture;
    }

    [Fact]
    public void LoadFillsPortsBaudRatesAndTheTemperatureTable()
    {
      this.fx.Run(() =>
      {
        // A second form makes its Load run fresh, and Show is what raises Load. The using block
        // disposes the form, leaving the fixture's form untouched.
        using (Form1 form = new Form1())
        {
          form.Show();
          Func<string, object> field = name => typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
          Assert.Equal(SerialPort.GetPortNames(), ((ComboBox)field("comboBox_ctl_port")).Items.Cast<string>());
          Assert.Equal(new[] { "9600", "19200", "38400", "57600", "115200" }, ((ComboBox)field("comboBox_ctl_bps")).Items.Cast<string>());
          DataGridView grid = (DataGridView)field("dataGridView1");
          // 36 rows cover -55 to 120 in steps of 5: (120 + 55) / 5 + 1 = 36.
          Assert.Equal(36, grid.Rows.Count);
          Assert.Equal(new object[] { -55, 100, 200, 200, 4000, "SET" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
          Assert.Equal(120, grid.Rows[35].Cells[0].Value);
        }
      });
    }

    [Fact]
    public void ClickOnThePortListRefreshesItAndKeepsTheText()
    {
      this.fx.Run(() =>
      {
        ComboBox ports = this.fx.Get<ComboBox>("comboBox_ctl_port");
        // The stale item must be gone after the refresh. The text need not be an item, and it must
        // keep the link path.
        ports.Items.Add("stale");
        this.fx.Raise(ports, "OnClick", EventArgs.Empty);
        Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
        Assert.Equal(LaserFixture.PortLink, ports.Text);
      });
    }

    [Fact]
    public void OpenClosesAndReopensAndRefusesWhatCannotBeOpened()
    {
      this.fx.Run(() =>
      {
        SerialPort port = this.fx.Get<SerialPort>("serialPortCtl");
        // Clicking while the port is open closes it, so the steps below start with the port
        // closed.
        this.fx.Click("button_ctl_open");
        Assert.False(port.IsOpen);
        Assert.Equal("Open", this.fx.Text("button_ctl_open"));

        this.fx.Open("/tmp/no-such-laser-port");
        Assert.StartsWith("Cannot open the port: ", this.fx.Text("labelAck"));
        Assert.False(port.IsOpen);
        // An unparsable baud rate must keep the port closed. It is set back to 115200 before the
        // last open because the form is shared.
        this.fx.Get<ComboBox>("comboBox_ctl_bps").Text = "fast";
        this.fx.Open(LaserFixture.PortLink);
        Assert.StartsWith("Cannot open the port: ", this.fx.Text("labelAck"));
        Assert.Equal("Open", this.fx.Text("button_ctl_open"));

        this.fx.Get<ComboBox>("comboBox_ctl_bps").Text = "115200";
        this.fx.Open(LaserFixture.PortLink);
        Assert.True(port.IsOpen);
        Assert.Equal("Close", this.fx.Text("button_ctl_open"));
        Assert.StartsWith("Version: ", this.fx.Ack("buttonVersion"));
      });
    }

    [Fact]
    public void ClosingTheWindowClosesThePort()
    {
      this.fx.Run(() =>
      {
        // Calling OnFormClosing directly runs the closing handlers without closing the window, and
        // the arguments already have Cancel set. The port is then reopened for later tests.
        this.fx.Raise(this.fx.Form, "OnFormClosing", new FormClosingEventArgs(CloseReason.UserClosing, true));
        Assert.False(this.fx.Get<SerialPort>("serialPortCtl").IsOpen);
        this.fx.Open(LaserFixture.PortLink);
      });
    }

    [Fact]
    public void WithThePortClosedAClickSendsNothingAndSaysSo()
    {
      this.fx.Run(() =>
      {
        this.fx.Click("button_ctl_open");
        int sent = this.fx.Lines("listBoxSend");
        Assert.Equal("Open the serial port first", this.fx.Ack("buttonVersion"));
        Assert.Equal(sent, this.fx.Lines("listBoxSend"));
        this.fx.Open(LaserFixture.PortLink);
      });
    }

    [Fact]
    public void VersionShowsTheLasersTextAndBothFramesAreLogged()
    {
      this.fx.Run(() =>
      {
        Assert.Equal("Version: LaserDevice stand-in 1.0", this.fx.Ack("buttonVersion"));
        // Command 01 with no data has length 00 and sum 01.
        Assert.EndsWith("55 AA 01 00 01", this.fx.LastLine("listBoxSend"));
        Assert.Contains("55 AA 01 18 4C 61 73 65 72", this.fx.LastLine("listBoxRecv"));
      });
    }

    // Hands bytes to the receive path as if they had been read from the port.
    private void Feed(byte[] bytes)
    {
      typeof(Form1).GetMethod("TakeBytes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.fx.Form, new object[] { bytes, bytes.Length });
    }

    [Fact]
    public void AFrameWithAWrongSumChangesNothingAndTheNextFrameIsRead()
    {
      this.fx.Run(() =>
      {
        Label ack = this.fx.Get<Label>("labelAck");
        ack.Text = "before";
        byte[] good = { 0x55, 0xAA, 0x01, 0x02, (byte)'o', (byte)'k', (byte)(0x01 + 0x02 + 'o' + 'k') };
        // A junk byte, then a frame with a wrong sum, then the first three bytes of the good
        // frame. The bad frame must be logged as a checksum error without touching labelAck, and
        // the second feed must complete the split good frame.
        this.Feed(new byte[] { 0x00, 0x55, 0xAA, 0x01, 0x02, (byte)'b', (byte)'d', 0x00 }.Concat(good.Take(3)).ToArray());
        Assert.Equal("before", ack.Text);
        Assert.Contains("checksum error", this.fx.LastLine("listBoxRecv"));
        this.Feed(good.Skip(3).ToArray());
        Assert.Equal("Version: ok", ack.Text);
      });
    }
  }
}
