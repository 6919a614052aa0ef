/*
 * Checks the window's log area through the shared fixture: showing and hiding it, swapping the
 * receive log for the 1 Hz log, copying and clearing each log from its context menu, and switching
 * the language. Every show or switch is undone before the test ends, because later tests run on
 * the same form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LaserControl.Tests
{
  [Collection("Laser")]
  public class WindowTests
  {
    private readonly LaserFixture fx;

    public WindowTests(LaserFixture fixture)
    {
      this.fx = fixture;
    }

    /// <summary>
    /// Raises the checkbox's click handler directly; each call flips the log area, so tests call it
    /// in pairs.
    /// </summary>
    private void ShowHide()
    {
      this.fx.Raise(this.fx.Get<CheckBox>("checkBoxShowHide_Click"), "OnClick", EventArgs.Empty);
    }

    [Fact]
    public void ShowHideShowsTheLogsOnScreenAndGivesTheHeightBack()
    {
      this.fx.Run(() =>
      {
        // Height is recorded first: when shown, the send log must fit inside the client area, and
        // hiding it must give back exactly this height.
        int height = this.fx.Form.Height;
        this.ShowHide();
        Assert.True(this.fx.Get<ListBox>("listBoxSend").Visible && this.fx.Get<ListBox>("listBoxRecv").Visible && this.fx.Get<CheckBox>("checkBox1HZ").Visible);
        Assert.True(this.fx.Get<ListBox>("listBoxSend").Bottom <= this.fx.Form.ClientSize.Height);
        this.ShowHide();
        Assert.False(this.fx.Get<ListBox>("listBoxSend").Visible || this.fx.Get<ListBox>("listBoxRecv").Visible || this.fx.Get<CheckBox>("checkBox1HZ").Visible);
        Assert.Equal(height, this.fx.Form.Height);
      });
    }

    [Fact]
    public void OneHertzDisplaySwapsTheReceiveLogs()
    {
      this.fx.Run(() =>
      {
        // The log area is opened first so the swap can be seen, and it is closed again at the end.
        this.ShowHide();
        CheckBox oneHertz = this.fx.Get<CheckBox>("checkBox1HZ");
        this.fx.Raise(oneHertz, "OnClick", EventArgs.Empty);
        Assert.True(this.fx.Get<ListBox>("listBox1Hz").Visible && !this.fx.Get<ListBox>("listBoxRecv").Visible);
        this.fx.Raise(oneHertz, "OnClick", EventArgs.Empty);
        Assert.True(!this.fx.Get<ListBox>("listBox1Hz").Visible && this.fx.Get<ListBox>("listBoxRecv").Visible);
        this.ShowHide();
      });
    }

    /// <summary>
    /// Each context menu is paired with its own log and with its copy and clear items.
    /// </summary>
    [Theory]
    [InlineData("contextMenuStrip1", "listBoxRecv", "toolStripMenuItem1", "toolStripMenuItem4")]
    [InlineData("contextMenuStrip2", "listBoxSend", "toolStripMenuItem2", "toolStripMenuItem5")]
    [InlineData("contextMenuStrip3", "listBox1Hz", "toolStripMenuItem3", "toolStripMenuItem6")]
    public void CopyPutsEveryLineOfTheLogOnTheClipboardAndClearEmptiesIt(string menu, string log, string copy, string clear)
    {
      this.fx.Run(() =>
      {
        ListBox box = this.fx.Get<ListBox>(log);
        box.Items.Add("first line");
        box.Items.Add("second line");
        ContextMenuStrip strip = this.fx.Get<ContextMenuStrip>(menu);
        this.fx.Raise(strip, "OnItemClicked", new ToolStripItemClickedEventArgs(this.fx.Get<ToolStripItem>(copy)));
        // The clipboard must hold the lines joined by Environment.NewLine, with no newline after
        // the last one.
        Assert.Equal(string.Join(Environment.NewLine, box.Items.Cast<string>()), Clipboard.GetText());
        this.fx.Raise(strip, "OnItemClicked", new ToolStripItemClickedEventArgs(this.fx.Get<ToolStripItem>(clear)));
        Assert.Empty(box.Items);
      });
    }

    [Fact]
    public void LanguageSwitchesTheWindowAndLaterTextsToChineseAndBack()
    {
      this.fx.Run(() =>
      {
        // After the first click the asserted texts are the Chinese ones, and later messages such
        // as the APD state and the ack follow the new language too, not only the texts present
        // when it switched.
        this.fx.Click("buttonlanguage");
        Assert.Equal("中文", this.fx.Text("buttonlanguage"));
        Assert.Equal(new[] { "LD电流0", "参数设置", "关闭", "开", "显示电流参数设置" },
          new[] { "label1", "groupBox3", "button_ctl_open", "buttonLD1Sw", "buttonSetTEMPLDC" }.Select(this.fx.Text));
        this.fx.Click("buttonAPDSw");
        Assert.True(this.fx.Until(() => this.fx.Text("labelAPDValState") == "开"));
        Assert.Equal("设置成功", this.fx.Ack("buttonQValSet"));
        // The APD switch is turned off again before switching back, so the English check expects
        // "OFF".
        this.fx.Click("buttonAPDSw");
        Assert.True(this.fx.Until(() => this.fx.Text("buttonAPDSw") == "关"));
        this.fx.Click("buttonlanguage");
        Assert.Equal("English", this.fx.Text("buttonlanguage"));
        Assert.Equal(new[] { "LD Current 0", "Parameter Setting", "Close", "ON", "OFF", "Set OK" },
          new[] { "label1", "groupBox3", "button_ctl_open", "buttonLD1Sw", "buttonAPDSw", "labelAck" }.Select(this.fx.Text));
      });
    }
  }
}
