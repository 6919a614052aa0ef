/*
 * Drives the temperature and current table of the laser control window through the shared
 * LaserFixture. It covers bad cell edits, the per-row Set cell, bulk write and read, applying the
 * box values to selected rows, the temperature-control switch and the close-range set and read.
 * All classes in the "Laser" collection share one form, so a test puts back what it changes: box
 * values, toggles and sort order. ShowPanel, Toggle and ReadAll wrap the steps that several tests
 * repeat.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LaserControl.Tests
{
  [Collection("Laser")]
  public class TemperatureTests
  {
    /// <summary>
    /// Shared fixture: every control lookup, click, raised event and wait goes through it.
    /// </summary>
    private readonly LaserFixture fx;

    public TemperatureTests(LaserFixture fixture)
    {
      this.fx = fixture;
    }

    private DataGridView Grid
    {
      get { return this.fx.Get<DataGridView>("dataGridView1"); }
    }

    /// <summary>
    /// Clicks the panel button only while it shows the "show" caption, so calling this when the
    /// panel is already open does not close it; then selects the second tab, which the first test
    /// shows is tabPage2.
    /// </summary>
    private void ShowPanel()
    {
      if (this.fx.Text("buttonSetTEMPLDC") == "显示电流参数设置")
        this.fx.Click("buttonSetTEMPLDC");
      this.fx.Get<TabControl>("tabControl1").SelectedIndex = 1;
    }

    /// <summary>
    /// Fails the test unless Until reports that the button's caption reached state after the click.
    /// </summary>
    private void Toggle(string button, string state)
    {
      this.fx.Click(button);
      Assert.True(this.fx.Until(() => this.fx.Text(button) == state));
    }

    // Reads every row from the laser and waits for the 36 replies.
    private void ReadAll()
    {
      // Taking the count before the click means lines already in the log are not counted; the >=
      // check allows extra lines beyond the 36.
      int received = this.fx.Lines("listBoxRecv");
      this.fx.Click("buttonReaddata");
      Assert.True(this.fx.Until(() => this.fx.Lines("listBoxRecv") >= received + 36));
    }

    [Fact]
    public void PanelButtonShowsAndHidesThePanel()
    {
      this.fx.Run(() =>
      {
        this.ShowPanel();
        TabControl tabs = this.fx.Get<TabControl>("tabControl1");
        Assert.Same(this.fx.Get<TabPage>("tabPage2"), tabs.SelectedTab);
        Assert.True(this.fx.Get<Control>("groupBoxTLDC").Visible && this.fx.Get<Control>("groupBox11").Visible);
        Assert.Equal("隐藏电流参数设置", this.fx.Text("buttonSetTEMPLDC"));
        this.fx.Click("buttonSetTEMPLDC");
        Assert.Same(this.fx.Get<TabPage>("tabPage1"), tabs.SelectedTab);
        Assert.False(this.fx.Get<Control>("groupBoxTLDC").Visible);
        Assert.Equal("显示电流参数设置", this.fx.Text("buttonSetTEMPLDC"));
      });
    }

    [Fact]
    public void AnEditedCellThatIsNoNumberOrOutOfRangeGetsTheBoxValue()
    {
      this.fx.Run(() =>
      {
        // Row 3 gets a non-number in column 1 and an out-of-range "5001" in column 4; each cell
        // must be replaced by its matching box's value, with an "Invalid input" ack.
        DataGridViewCell current = this.Grid.Rows[3].Cells[1];
        DataGridViewCell voltage = this.Grid.Rows[3].Cells[4];
        foreach (var edit in new[] { new { Cell = current, Text = "abc", Box = "numericUpDownLDCtemp" }, new { Cell = voltage, Text = "5001", Box = "numericUpDownLDQHVtemp" } })
        {
          // Cleared first, so StartsWith sees text from this edit and not text left over from an
          // earlier test.
          this.fx.Get<Label>("labelAck").Text = "";
          edit.Cell.Value = edit.Text;
          // Calls the grid's end-edit handler for the edited cell's column in row 3, as if the
          // user had left the cell.
          this.fx.Raise(this.Grid, "OnCellEndEdit", new DataGridViewCellEventArgs(edit.Cell.ColumnIndex, 3));
          Assert.Equal(this.fx.Value(edit.Box), edit.Cell.Value.ToString());
          Assert.StartsWith("Invalid input", this.fx.Text("labelAck"));
        }
        // A valid value in range stays exactly as typed, still the string "170"; only bad input is
        // overwritten.
        current.Value = "170";
        this.fx.Raise(this.Grid, "OnCellEndEdit", new DataGridViewCellEventArgs(1, 3));
        Assert.Equal("170", current.Value);
      });
    }

    [Fact]
    public void SetInARowWritesThatRowAndReadingBringsItBack()
    {
      this.fx.Run(() =>
      {
        this.ShowPanel();
        // Row 17 gets 77 in column 2, then a click on column 5 of that row sends just that row.
        DataGridViewRow row = this.Grid.Rows[17];
        row.Cells[2].Value = 77;
        this.fx.Get<Label>("labelAck").Text = "";
        this.fx.Raise(this.Grid, "OnCellContentClick", new DataGridViewCellEventArgs(5, 17));
        Assert.True(this.fx.Until(() => this.fx.Text("labelAck") == "Set OK"));
        Assert.Contains("55 AA 43 09 00 1E", this.fx.LastLine("listBoxSend"));
        // Overwritten with 50 so that 77 after the read can only have come back from the laser.
        row.Cells[2].Value = 50;
        // Rows in another order, as a click on the sortable QHV header leaves them; then put back.
        this.Grid.Sort(Comparer<DataGridViewRow>.Create((a, b) => (int)b.Cells[0].Value - (int)a.Cells[0].Value));
        this.ReadAll();
        this.Grid.Sort(Comparer<DataGridViewRow>.Create((a, b) => (int)a.Cells[0].Value - (int)b.Cells[0].Value));
        Assert.Equal(77, row.Cells[2].Value);
      });
    }

    [Fact]
    public void ChangeDataGivesTheBoxValuesToRowsWithASelectedCell()
    {
      this.fx.Run(() =>
      {
        this.ShowPanel();
        // Only row 5, column 1 and row 6, column 3 are selected; both rows must get both box
        // values in columns 1 and 4 whichever column was selected, and row 7 must stay unchanged.
        this.Grid.ClearSelection();
        this.Grid.Rows[5].Cells[1].Selected = true;
        this.Grid.Rows[6].Cells[3].Selected = true;
        this.fx.Set("numericUpDownLDCtemp", "160");
        this.fx.Set("numericUpDownLDQHVtemp", "2500");
        object untouched = this.Grid.Rows[7].Cells[1].Value;
        this.fx.Click("buttonChangPara");
        Assert.Equal(new object[] { 160, 2500, 160, 2500 }, new[] { this.Grid.Rows[5].Cells[1].Value, this.Grid.Rows[5].Cells[4].Value, this.Grid.Rows[6].Cells[1].Value, this.Grid.Rows[6].Cells[4].Value });
        Assert.Equal(untouched, this.Grid.Rows[7].Cells[1].Value);
        // Puts the boxes back to 100 and 4000 for later tests on the shared form.
        this.fx.Set("numericUpDownLDCtemp", "100");
        this.fx.Set("numericUpDownLDQHVtemp", "4000");
      });
    }

    [Fact]
    public void WriteDataWritesEveryRowAndReadDataReadsThemBack()
    {
      this.fx.Run(() =>
      {
        this.ShowPanel();
        // Column 4 becomes 2000 + 10 × index, so row 0 holds 2000 and row 35 holds 2350.
        foreach (DataGridViewRow row in this.Grid.Rows)
          row.Cells[4].Value = 2000 + 10 * row.Index;
        int received = this.fx.Lines("listBoxRecv");
        this.fx.Click("buttonWriteData");
        Assert.True(this.fx.Until(() => this.fx.Lines("listBoxRecv") >= received + 36));
        // Zeroed before reading, so the final comparison only passes with values read back from
        // the laser.
        foreach (DataGridViewRow row in this.Grid.Rows)
          row.Cells[4].Value = 0;
        this.ReadAll();
        Assert.Equal(Enumerable.Range(0, 36).Select(i => (object)(2000 + 10 * i)), this.Grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[4].Value));
      });
    }

    [Fact]
    public void CurrentPointFollowsTheLdTemperatureOnlyWithTemperatureControlOn()
    {
      this.fx.Run(() =>
      {
        this.ShowPanel();
        // With temperature control on, the read must give 30; after the toggle it must give -55.
        this.fx.Click("buttonReadParaTEMP");
        Assert.True(this.fx.Until(() => this.fx.Value("numericUpDownLDtempNow") == "30"));
        this.Toggle("buttonflagTempCtrl", "温控关闭");
        this.fx.Click("buttonReadParaTEMP");
        Assert.True(this.fx.Until(() => this.fx.Value("numericUpDownLDtempNow") == "-55"));
        DataGridViewRow first = this.Grid.Rows[0];
        // After the read, the current and voltage "now" boxes must show row 0's columns 1 and 4.
        this.ReadAll();
        Assert.Equal(first.Cells[1].Value.ToString(), this.fx.Value("numericUpDownLDCtempNow"));
        Assert.Equal(first.Cells[4].Value.ToString(), this.fx.Value("numericUpDownLDQHVtempnow"));
        // Turns temperature control back on for later tests.
        this.Toggle("buttonflagTempCtrl", "温控开启");
      });
    }

    [Fact]
    public void OverTemperatureLimitSwitchShowsTheLasersState()
    {
      this.fx.Run(() =>
      {
        this.ShowPanel();
        // Turns the limit on and then off again, waiting for each caption in turn.
        this.Toggle("buttonOverEN", "超温70℃限制开启");
        this.Toggle("buttonOverEN", "超温70℃限制关闭");
      });
    }

    [Fact]
    public void CloseRangeSetThenReadShowsTheSentValues()
    {
      this.fx.Run(() =>
      {
        this.ShowPanel();
        // Sets the values with the first button and reads them with the second; the pairs name the
        // boxes and checkboxes and the values expected back.
        this.fx.RoundTrip("buttonAPDcloseset", "buttonAPDcloseread", "numericUpDownAPDclose=-12.5,numericUpDownAPDXIS=3.5,checkBoxAPDcloseIO=True,checkBoxAPDcloseSW=True");
      });
    }
  }
}
