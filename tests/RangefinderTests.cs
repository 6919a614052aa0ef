using System.Windows.Forms;
using Xunit;

namespace LaserControl.Tests
{
  [Collection("Laser")]
  public class RangefinderTests
  {
    private readonly LaserFixture fx;

    public RangefinderTests(LaserFixture fixture)
    {
      this.fx = fixture;
    }

    private void Gates(int close, int far)
    {
      this.fx.Set("numericUpDownCloseGaet", close.ToString());
      this.fx.Set("numericUpDownLongGaet", far.ToString());
      Assert.Equal("Set OK", this.fx.Ack("buttonGaetSet"));
    }

    private void Receiver(string state)
    {
      // Clicks only when the button shows the other state, so asking for the current state just
      // checks it.
      if (this.fx.Text("buttonAPDSw") != state)
        this.fx.Click("buttonAPDSw");
      Assert.True(this.fx.Until(() => this.fx.Text("labelAPDValState") == state));
      Assert.Equal(state, this.fx.Text("buttonAPDSw"));
    }

    private void Shot()
    {
      int results = this.fx.Lines("listBox1Hz");
      this.fx.Click("buttonStartRangeSingle");
      // One shot adds exactly one line to listBox1Hz, so waiting for that count gives the result
      // time to arrive.
      Assert.True(this.fx.Until(() => this.fx.Lines("listBox1Hz") == results + 1));
    }

    private string[] Distances()
    {
      return new[] { this.fx.Text("textBoxFirst"), this.fx.Text("textBoxSecond"), this.fx.Text("textBoxThrid") };
    }

    [Fact]
    public void ReceiverSwitchShowsTheLasersState()
    {
      this.fx.Run(() =>
      {
        this.Receiver("ON");
        this.Receiver("OFF");
      });
    }

    [Fact]
    public void SingleShotReportsTheTargetsWithinTheGatesAndNoneWithTheReceiverOff()
    {
      this.fx.Run(() =>
      {
        this.Gates(300, 50000);
        Control group = this.fx.Get<Control>("groupBox10");
        group.Visible = true;
        this.fx.Set("numericUpDownTarget1", "1500");
        this.fx.Set("numericUpDownTarget2", "800");
        this.fx.Set("numericUpDownTarget3", "52000");
        Assert.Equal("Set OK", this.fx.Ack("TargetSet"));
        group.Visible = false;
        this.Receiver("ON");
        this.Shot();
        Assert.Equal(new[] { "800", "1500", "0" }, this.Distances());
        Assert.EndsWith("800  1500  0", this.fx.LastLine("listBox1Hz"));
        Assert.Equal("31.0℃", this.fx.Text("labelLDTemp"));
        Assert.Equal("25.0℃", this.fx.Text("labelEnvirTemp"));
        Assert.Equal("ON", this.fx.Text("labelAPDValState"));
        this.Receiver("OFF");
        this.Shot();
        Assert.Equal(new[] { "0", "0", "0" }, this.Distances());
      });
    }

    [Fact]
    public void OneHertzRangingRepeatsUntilStopLaser()
    {
      this.fx.Run(() =>
      {
        int results = this.fx.Lines("listBox1Hz");
        this.fx.Click("buttonStartRange1hz");
        // Command 23 with data 01 asks for 1 Hz, and the sum is 23+01+01 = 25.
        Assert.EndsWith("55 AA 23 01 01 25", this.fx.LastLine("listBoxSend"));
        Assert.True(this.fx.Until(() => this.fx.Lines("listBox1Hz") >= results + 2, 3000));
        Assert.Equal("Laser ON", this.fx.Text("labelLaserState"));
        this.fx.Click("buttonStop");
        // The first pause lets a result already under way arrive. After that the count must stay
        // fixed for 1.5 s, longer than the 1 s period.
        this.fx.Pause(300);
        results = this.fx.Lines("listBox1Hz");
        this.fx.Pause(1500);
        Assert.Equal(results, this.fx.Lines("listBox1Hz"));
      });
    }

    [Fact]
    public void RangingAtTheChosenFrequencyShowsMainWaveAbnormalWhileLd1IsOff()
    {
      this.fx.Run(() =>
      {
        this.fx.Set("numericUpDownRangeFrenency", "20");
        int results = this.fx.Lines("listBox1Hz");
        this.fx.Click("buttonStartRangehz");
        this.fx.Pause(1000);
        Assert.InRange(this.fx.Lines("listBox1Hz") - results, 10, 30);
        Assert.Equal("Working", this.fx.Text("labelLDState"));
        this.fx.Click("buttonLD1Sw");
        Assert.True(this.fx.Until(() => this.fx.Text("labelMainWaveState") == "Abnormal"));
        Assert.Equal("Standby", this.fx.Text("labelLDState"));
        Assert.Equal("OFF", this.fx.Text("labellLD1ValState"));
        this.fx.Click("buttonLD1Sw");
        Assert.True(this.fx.Until(() => this.fx.Text("labelMainWaveState") == "Normal"));
        // Ranging is stopped so that no results run on into later tests.
        this.fx.Click("buttonStop");
        this.fx.Pause(300);
      });
    }

    [Fact]
    public void Ld2GroupSwitchesAndSetsItsCurrents()
    {
      this.fx.Run(() =>
      {
        Control group = this.fx.Get<Control>("groupBox10");
        group.Visible = true;
        // The LD2 switch is turned off and back on, leaving it as it started.
        this.fx.Click("buttonLD2Sw");
        Assert.True(this.fx.Until(() => this.fx.Text("buttonLD2Sw") == "OFF"));
        this.fx.Click("buttonLD2Sw");
        Assert.True(this.fx.Until(() => this.fx.Text("buttonLD2Sw") == "ON"));
        this.fx.Set("numericUpDownLD2C0", "140");
        this.fx.Get<ComboBox>("comboBoxLD2C_stages").Text = "current 3";
        Assert.Equal("Set OK", this.fx.Ack("button_LD2CSET"));
        Assert.EndsWith("55 AA 0C 05 8C 5A 5A 5A 03 AE", this.fx.LastLine("listBoxSend"));
        // The stage and the group's visibility are restored for later tests, but the first LD2
        // current stays at 140.
        this.fx.Get<ComboBox>("comboBoxLD2C_stages").Text = "current 0";
        group.Visible = false;
      });
    }

    [Fact]
    public void QHighVoltageSwitchShowsTheLasersState()
    {
      this.fx.Run(() =>
      {
        Control group = this.fx.Get<Control>("groupBox10");
        group.Visible = true;
        this.fx.Click("buttonQSw");
        Assert.True(this.fx.Until(() => this.fx.Text("labelQValState") == "OFF"));
        this.fx.Click("buttonQSw");
        Assert.True(this.fx.Until(() => this.fx.Text("labelQValState") == "ON"));
        Assert.Equal("ON", this.fx.Text("buttonQSw"));
        group.Visible = false;
      });
    }
  }
}
