using System.Windows.Forms;
using Xunit;

namespace LaserControl.Tests
{
  [Collection("Laser")]
  public class ParameterTests
  {
    private readonly LaserFixture fx;

    public ParameterTests(LaserFixture fixture)
    {
      this.fx = fixture;
    }

    [Theory]
    [InlineData("button_LDCSET", "buttonLDPread", "numericUpDownLDC0=11,numericUpDownLDC1=22,numericUpDownLDC2=33,numericUpDownLDC3=170")]
    [InlineData("buttonEXT_Delay_set", "buttonLDPread", "numericUpDownEXT_Delay=303.5")]
    [InlineData("buttonLDC_LeveSet", "buttonLDPread", "comboBoxLDC_stages=current 2")]
    [InlineData("button_QLDdelaySet", "buttonLDPread", "numericUpDownQdelay=120,numericUpDownLDwidth=250")]
    [InlineData("buttonQValSet", "buttonLDPread", "numericUpDownQVal=4500")]
    [InlineData("buttonAPDValSet", "buttonLDPread", "numericUpDownAPDVal=300")]
    [InlineData("buttonFANset", "buttonLDPread", "numericUpDownFANset=-12")]
    [InlineData("buttonInternalParaSet", "buttonInternalParaRead", "numericUpDownTriggerFrequency=120000,numericUpDownTriggerCycles=3,numericUpDownTriggerInterval=200,numericUpDownTriggerWidth=45")]
    [InlineData("buttonSetTimeCoding", "buttonReadTimeCoding", "numericUpDownCodeLength=8,numericUpDownT1=40000,numericUpDownT2=41000,numericUpDownT3=42000,numericUpDownT4=43000,numericUpDownT5=44000,numericUpDownT6=45000,numericUpDownT7=46000,numericUpDownT8=60000")]
    [InlineData("buttonGaetSet", "buttonGaetRead", "numericUpDownCloseGaet=500,numericUpDownLongGaet=3000")]
    public void SetThenReadShowsTheSentValues(string setButton, string readButton, string values)
    {
      this.fx.Run(() => this.fx.RoundTrip(setButton, readButton, values));
    }

    [Fact]
    public void Ld1SwitchSendsTheOtherStateAndShowsTheLasersAnswer()
    {
      this.fx.Run(() =>
      {
        this.fx.Click("buttonLD1Sw");
        Assert.True(this.fx.Until(() => this.fx.Text("buttonLD1Sw") == "OFF"));
        Assert.Equal("OFF", this.fx.Text("labellLD1ValState"));
        Assert.EndsWith("55 AA 09 01 00 0A", this.fx.LastLine("listBoxSend"));
        // Turning LD1 back on leaves it as later tests expect.
        this.fx.Click("buttonLD1Sw");
        Assert.True(this.fx.Until(() => this.fx.Text("labellLD1ValState") == "ON"));
        Assert.Equal("ON", this.fx.Text("buttonLD1Sw"));
      });
    }

    [Theory]
    [InlineData("comboBoxLDC_stages", "buttonLDC_LeveSet")]
    [InlineData("comboBoxCodingMode", "buttonStartInterTrigger")]
    [InlineData("comboBoxLD2C_stages", "button_LD2CSET")]
    public void AComboTextThatIsNoItemIsRefusedAndNothingSent(string combo, string button)
    {
      this.fx.Run(() =>
      {
        Control box = this.fx.Get<Control>(combo);
        string before = box.Text;
        // Shown so that a button inside it can be clicked, since PerformClick ignores controls
        // that cannot be selected. It is hidden again and the old text restored, because later
        // tests share this form.
        Control group = this.fx.Get<Control>("groupBox10");
        group.Visible = true;
        box.Text = "current 9";
        int sent = this.fx.Lines("listBoxSend");
        Assert.Equal("Not an item of the list: current 9", this.fx.Ack(button));
        // An unchanged send-log count proves the refusal came before any frame was written.
        Assert.Equal(sent, this.fx.Lines("listBoxSend"));
        box.Text = before;
        group.Visible = false;
      });
    }
  }
}
