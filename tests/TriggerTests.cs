/*
 * Checks the trigger-source checkboxes and the start and stop of the internal trigger through the
 * shared fixture. It compares the last line of the send log with expected frames and waits for ack
 * and laser-state labels. The coding mode it changes is put back at the end.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace LaserControl.Tests
{
  [Collection("Laser")]
  public class TriggerTests
  {
    private readonly LaserFixture fx;

    public TriggerTests(LaserFixture fixture)
    {
      this.fx = fixture;
    }

    [Fact]
    public void TriggerSourceChecksTheClickedBoxOnlyAndSendsIt()
    {
      this.fx.Run(() =>
      {
        CheckBox external = this.fx.Get<CheckBox>("checkBoxEXterTri");
        CheckBox inside = this.fx.Get<CheckBox>("checkBoxInterTri");
        // Raises the click handler directly; the two boxes act as a pair, so clicking one must
        // leave the other unchecked.
        this.fx.Raise(external, "OnClick", EventArgs.Empty);
        Assert.True(external.Checked && !inside.Checked);
        Assert.EndsWith("55 AA 15 01 01 17", this.fx.LastLine("listBoxSend"));
        this.fx.Raise(inside, "OnClick", EventArgs.Empty);
        Assert.True(inside.Checked && !external.Checked);
        Assert.EndsWith("55 AA 15 01 00 16", this.fx.LastLine("listBoxSend"));
        Assert.True(this.fx.Until(() => this.fx.Text("labelAck") == "Set OK"));
      });
    }

    [Fact]
    public void StartInternalTriggerMakesTheLaserEmitAndStopLaserEndsIt()
    {
      this.fx.Run(() =>
      {
        // The coding mode is set before the trigger is started and reset at the end for later
        // tests.
        this.fx.Get<ComboBox>("comboBoxCodingMode").Text = "Time coding";
        Assert.Equal("Set OK", this.fx.Ack("buttonStartInterTrigger"));
        Assert.EndsWith("55 AA 16 01 01 18", this.fx.LastLine("listBoxSend"));
        // The laser-state label must read "Laser ON" after the start and "Laser OFF" after the
        // stop.
        this.fx.Click("buttonStartRangeSingle");
        Assert.True(this.fx.Until(() => this.fx.Text("labelLaserState") == "Laser ON"));
        Assert.Equal("Set OK", this.fx.Ack("buttonStop"));
        this.fx.Click("buttonStartRangeSingle");
        Assert.True(this.fx.Until(() => this.fx.Text("labelLaserState") == "Laser OFF"));
        this.fx.Get<ComboBox>("comboBoxCodingMode").Text = "Accurate Frequency";
      });
    }
  }
}
