/*
 * A Windows Forms control panel that drives a laser rangefinder over one serial port. It reads
 * values from the boxes, packs them big-endian into 55 AA frames through Send, and writes them to
 * the port. Incoming bytes are gathered in the received buffer on the UI thread, split into
 * checked frames by TakeBytes, and routed by command byte through ApplyReply back into the same
 * controls. A 36-row grid keeps per-temperature LD settings that are sent, read and edited row by
 * row. Every text the code sets goes through T, so that buttonlanguage can swap the whole window
 * between English and Chinese.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace _1064nm_LaserControl
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// Owns the poll timer as well as the designer's components, so disposing the form also
    /// disposes the timer.
    /// </summary>
    private IContainer components = null;
    private Button button_ctl_open;
    private ComboBox comboBox_ctl_port;
    private ComboBox comboBox_ctl_bps;
    private GroupBox groupBox1;
    private Button buttonVersion;
    private CheckBox checkBoxShowHide_Click;
    private GroupBox groupBox2;
    private CheckBox checkBoxEXterTri;
    private CheckBox checkBoxInterTri;
    private Button buttonStartInterTrigger;
    private Label label12;
    private ComboBox comboBoxCodingMode;
    private Button buttonStop;
    private Button buttonlanguage;
    private GroupBox groupBox3;
    private NumericUpDown numericUpDownLDC3;
    private NumericUpDown numericUpDownLDC2;
    private NumericUpDown numericUpDownLDC1;
    private NumericUpDown numericUpDownLDC0;
    private NumericUpDown numericUpDownEXT_Delay;
    private Button buttonLDPread;
    private Button buttonLD1Sw;
    private Button buttonQValSet;
    private NumericUpDown numericUpDownQVal;
    private Label label39;
    private Label label9;
    private Label label25;
    private Label label7;
    private NumericUpDown numericUpDownQdelay;
    private NumericUpDown numericUpDownAPDVal;
    private ComboBox comboBoxLDC_stages;
    private Button buttonFANset;
    private NumericUpDown numericUpDownFANset;
    private NumericUpDown numericUpDownLDwidth;
    private Button buttonAPDValSet;
    private Label label10;
    private Button button_QLDdelaySet;
    private Button buttonLDC_LeveSet;
    private Label label8;
    private Button button_LDCSET;
    private Label label6;
    private Button buttonEXT_Delay_set;
    private Label label5;
    private Label label4;
    private Label label3;
    private Label label2;
    private Label label1;
    private Label label37;
    private Button buttonQSw;
    private GroupBox groupBox4;
    private GroupBox groupBox6;
    private Button buttonReadTimeCoding;
    private Label label24;
    private NumericUpDown numericUpDownCodeLength;
    private Label label22;
    private NumericUpDown numericUpDownT8;
    private Label label23;
    private NumericUpDown numericUpDownT7;
    private Label label19;
    private NumericUpDown numericUpDownT6;
    private Label label21;
    private NumericUpDown numericUpDownT5;
    private Label label15;
    private NumericUpDown numericUpDownT4;
    private Label label16;
    private NumericUpDown numericUpDownT3;
    private Label label14;
    private NumericUpDown numericUpDownT2;
    private Button buttonSetTimeCoding;
    private Label label13;
    private NumericUpDown numericUpDownT1;
    private GroupBox groupBox5;
    private Button buttonInternalParaSet;
    private Button buttonInternalParaRead;
    private NumericUpDown numericUpDownTriggerFrequency;
    private Label label20;
    private Label label11;
    private NumericUpDown numericUpDownTriggerCycles;
    private NumericUpDown numericUpDownTriggerInterval;
    private Label label17;
    private Label label18;
    private NumericUpDown numericUpDownTriggerWidth;
    private Button buttonGaetRead;
    private Label label26;
    private TextBox textBoxFirst;
    private TextBox textBoxSecond;
    private Label label27;
    private TextBox textBoxThrid;
    private Label label28;
    private Label label29;
    private Label label30;
    private NumericUpDown numericUpDownCloseGaet;
    private NumericUpDown numericUpDownLongGaet;
    private Button buttonGaetSet;
    private GroupBox groupBox7;
    private Label label45;
    private Button buttonAPDSw;
    private NumericUpDown numericUpDownTarget3;
    private NumericUpDown numericUpDownTarget2;
    private NumericUpDown numericUpDownTarget1;
    private Button TargetSet;
    private GroupBox groupBox8;
    private Label labelNTCState;
    private Label labellLD1ValState;
    private Label label38;
    private Label labelQValState;
    private Label label34;
    private Label labelLaserState;
    private Label labelAPDValState;
    private Label label44;
    private Label labelAPDState;
    private Label labelMainWaveState;
    private Label labelEnvirTemp;
    private Label labelEnvirTempState;
    private Label labelLDTemp;
    private Label labelLDTempState;
    private Label label36;
    private Label label35;
    private Label labelLDState;
    private Label label33;
    private Label label32;
    private Label label31;
    private GroupBox groupBox9;
    private Label label46;
    private NumericUpDown numericUpDownRangeFrenency;
    private Button buttonStartRangehz;
    private Button buttonStartRange1hz;
    private Button buttonStartRangeSingle;
    /// <summary>
    /// The only port; every command goes out through Send and every reply comes in through
    /// serialPortCtl_DataReceived.
    /// </summary>
    private SerialPort serialPortCtl;
    private Label labelAck;
    private ListBox listBoxRecv;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem4;
    private Label label40;
    private Button buttonLD2Sw;
    private NumericUpDown numericUpDownLD2C0;
    private Label label41;
    private Button button_LD2CSET;
    private NumericUpDown numericUpDownLD2C3;
    private NumericUpDown numericUpDownLD2C2;
    private NumericUpDown numericUpDownLD2C1;
    private Label label42;
    private Label label43;
    private Label label47;
    private GroupBox groupBox10;
    private ComboBox comboBoxLD2C_stages;
    private Label label49;
    private NumericUpDown numericUpDown1;
    private Label label48;
    private Button buttonSetTEMPLDC;
    private DataGridView dataGridView1;
    private GroupBox groupBoxTLDC;
    private GroupBox groupBox11;
    private Label label62;
    private NumericUpDown numericUpDownAPDXIS;
    private CheckBox checkBoxAPDcloseIO;
    private CheckBox checkBoxAPDcloseSW;
    private Button buttonAPDcloseset;
    private Button buttonAPDcloseread;
    private Label label55;
    private NumericUpDown numericUpDownAPDclose;
    private Button buttonOverEN;
    private Label label61;
    private Label label60;
    private NumericUpDown numericUpDownLDtempNow;
    private Label label59;
    private NumericUpDown numericUpDownLDQHVtempnow;
    private NumericUpDown numericUpDownLDwidthtempNow;
    private NumericUpDown numericUpDownLDCtempNow;
    private NumericUpDown numericUpDownLDQdelaytempNow;
    private Label label50;
    private Label label56;
    private Label label57;
    private Label label58;
    private Button buttonReadParaTEMP;
    private Button buttonflagTempCtrl;
    private NumericUpDown numericUpDownLDQHVtemp;
    private NumericUpDown numericUpDownLDwidthtemp;
    private NumericUpDown numericUpDownLDCtemp;
    private NumericUpDown numericUpDownLDQdelaytemp;
    private Label label54;
    private Label label53;
    private Label label52;
    private Label label51;
    private Button buttonChangPara;
    private Button buttonWriteLOG;
    private Button buttonWriteData;
    private Button buttonReaddata;
    private Button button2;
    private ListBox listBoxSend;
    private ContextMenuStrip contextMenuStrip2;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem toolStripMenuItem5;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private ListBox listBox1Hz;
    private ContextMenuStrip contextMenuStrip3;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem toolStripMenuItem6;
    private CheckBox checkBox1HZ;
    /// <summary>
    /// The grid columns, in the order temp, LDC, LDQdelay, LDwidth, QHV, btn; Form1_Load, SendRow
    /// and reply 0x44 all index cells by this order.
    /// </summary>
    private DataGridViewTextBoxColumn temp;
    private DataGridViewTextBoxColumn LDC;
    private DataGridViewTextBoxColumn LDQdelay;
    private DataGridViewTextBoxColumn LDwidth;
    private DataGridViewTextBoxColumn QHV;
    private DataGridViewButtonColumn btn;

    // English texts of the window and of the code, with their Chinese; buttonlanguage swaps them.
    private static readonly Dictionary<string, string> Chinese = new Dictionary<string, string>
    {
      { "Port", "串口" }, { "Open", "打开" }, { "Close", "关闭" }, { "Version", "版本" },
      { "Show/Hide", "显示/隐藏" }, { "Trigger ", "触发" }, { "External Trigger", "外触发" },
      { "Internal Trigger", "内触发" }, { "Start  Internal  Trigger", "启动内触发" }, { "Coding mode", "编码模式" },
      { "Stop laser", "停止出光" }, { "Parameter Setting", "参数设置" }, { "LD Parameter  Read", "LD参数读取" },
      { "ON", "开" }, { "OFF", "关" }, { "Set", "设置" }, { "Read", "读取" }, { "FAN Set(℃)", "风扇温度设置(℃)" },
      { "Q high voltage Set(V)", "Q高压设置(V)" }, { "LD1 Power Switch", "LD1电源开关" },
      { "LD pulse width Set(us)", "LD脉宽设置(us)" }, { "APD high voltage Set(V)", "APD高压设置(V)" },
      { "Q-switching delay(us)", "调Q延时(us)" }, { "LD Current Stages Set", "LD电流档位设置" },
      { "External Trigger Delay(1us)", "外触发延时(1us)" }, { "LD Current 0", "LD电流0" }, { "LD Current 1", "LD电流1" },
      { "LD Current 2", "LD电流2" }, { "LD Current 3", "LD电流3" }, { "Q high voltage Switch", "Q高压开关" },
      { "Coding Parameter", "编码参数" }, { "Time Coding", "时间编码" }, { "Coding Length", "编码长度" },
      { "Coding", "编码" }, { "Trigger Cycles", "触发周期数" }, { "Accurate Frequency/us", "精确频率/us" },
      { "Trigger Width/s", "触发宽度/s" }, { "Trigger Interval/s", "触发间隔/s" }, { "First Target/m", "第一目标/m" },
      { "Second Target/m", "第二目标/m" }, { "Thrid Target/m", "第三目标/m" }, { "Long Range Gaet/m", "远程波门/m" },
      { "Close Range Gaet/m", "近程波门/m" }, { "Rangefinder", "测距" }, { "Rangefinder ", "测距控制" },
      { "Receiver Switch", "接收开关" }, { "TargetSET", "目标设置" }, { "Status", "状态" },
      { "LD Power Switch：", "LD电源开关：" }, { "Q high voltage Switch：", "Q高压开关：" }, { "Laser OFF", "激光关" },
      { "Laser ON", "激光开" }, { "Receive  Switch：", "接收开关：" }, { "Normal", "正常" }, { "Abnormal", "异常" },
      { "APD voltage state：", "APD电压状态：" }, { "Main wave state：", "主波状态：" }, { "Standby", "待机" },
      { "Working", "工作" }, { "LD Status ：", "LD状态：" }, { "LD Temperature：", "LD温度：" },
      { "Environment Temperature：", "环境温度：" }, { "Frequency(1-25Hz)", "频率(1-25Hz)" },
      { "Start 1-25Hz", "启动1-25Hz" }, { "Start 1Hz", "启动1Hz" }, { "Start Single ", "单次测距" },
      { "LD2 Power Switch", "LD2电源开关" }, { "LD2 Current 0", "LD2电流0" }, { "LD2 Current 1", "LD2电流1" },
      { "LD2 Current 2", "LD2电流2" }, { "LD2 Current 3", "LD2电流3" }, { "LD2 Current Stages Set", "LD2电流档位设置" },
      { "LD2 pulse width Set", "LD2脉宽设置" }, { "1Hz Receive Display", "1Hz接收显示" }, { "NTC fault", "NTC故障" },
      { "Set OK", "设置成功" }, { "Set failed", "设置失败" }, { "Open the serial port first", "请先打开串口" },
      { "Version: ", "版本：" }, { "Cannot open the port: ", "无法打开串口：" }, { "Not an item of the list: ", "不是列表中的选项：" },
      { "Invalid input, the value of the box above is restored", "输入无效，已恢复为上方的设定值" }
    };

    /// <summary>
    /// Bytes read from the port but not yet parsed into a whole frame; only touched on the UI
    /// thread, and cleared on each open so leftovers of an old session cannot join a new frame.
    /// </summary>
    private readonly List<byte> received = new List<byte>();
    /// <summary>
    /// Stays null except under Mono, so every use checks it first.
    /// </summary>
    private Timer pollTimer;
    /// <summary>
    /// Which language the window currently shows; T and Translate both read it.
    /// </summary>
    private bool inChinese;
    /// <summary>
    /// Window height saved while the logs are hidden, restored when they are hidden again.
    /// </summary>
    private int hiddenHeight;

    public Form1()
    {
      // The controls must exist before the timer is added to components.
      this.InitializeComponent();
      // Mono never raises SerialPort.DataReceived: poll while the port is open.
      if (Type.GetType("Mono.Runtime") != null)
      {
        // The 20 ms poll calls the same receive path the port event would, so both runtimes parse
        // replies identically.
        this.pollTimer = new Timer(this.components);
        this.pollTimer.Interval = 20;
        this.pollTimer.Tick += new EventHandler(this.pollTimer_Tick);
      }
    }

    /// <summary>
    /// Disposes the components container, which includes the poll timer when there is one.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Fills the port and baud lists and builds the temperature table, one row every 5 degrees from
    /// -55 to 120, which gives 36 rows, each seeded with the current values of the four table
    /// boxes.
    /// </summary>
    private void Form1_Load(object sender, EventArgs e)
    {
      this.comboBox_ctl_port.Items.AddRange(SerialPort.GetPortNames());
      this.comboBox_ctl_bps.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
      // Without the blank new-row line, the loops over Rows in write, read and reply 0x44 see only
      // the 36 temperature rows.
      this.dataGridView1.AllowUserToAddRows = false;
      for (int temperature = -55; temperature <= 120; temperature += 5)
        this.dataGridView1.Rows.Add(temperature, V(this.numericUpDownLDCtemp), V(this.numericUpDownLDQdelaytemp),
          V(this.numericUpDownLDwidthtemp), V(this.numericUpDownLDQHVtemp), "SET");
    }

    /// <summary>
    /// Closing through ClosePort also stops the poll timer before the port goes away.
    /// </summary>
    private void Form1_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.serialPortCtl.IsOpen)
        this.ClosePort();
    }

    /// <summary>
    /// Refreshes the port list each time the box is clicked, so ports plugged in after start-up
    /// appear; the typed or chosen text is put back after Clear empties it.
    /// </summary>
    private void comboBox_ctl_port_Click(object sender, EventArgs e)
    {
      string text = this.comboBox_ctl_port.Text;
      this.comboBox_ctl_port.Items.Clear();
      this.comboBox_ctl_port.Items.AddRange(SerialPort.GetPortNames());
      this.comboBox_ctl_port.Text = text;
    }

    /// <summary>
    /// One button both opens and closes the port; its text shows the action the next click will
    /// take.
    /// </summary>
    private void button_ctl_open_Click(object sender, EventArgs e)
    {
      if (this.serialPortCtl.IsOpen)
      {
        this.ClosePort();
        return;
      }
      try
      {
        this.serialPortCtl.PortName = this.comboBox_ctl_port.Text;
        // A bad baud text or an unknown port name throws here, and the catch below reports either
        // in labelAck, leaving the port closed.
        this.serialPortCtl.BaudRate = int.Parse(this.comboBox_ctl_bps.Text);
        this.serialPortCtl.Open();
      }
      catch (Exception ex)
      {
        this.labelAck.Text = this.T("Cannot open the port: ") + ex.Message;
        return;
      }
      // Drops any partial frame left from the previous session.
      this.received.Clear();
      this.button_ctl_open.Text = this.T("Close");
      if (this.pollTimer != null)
        this.pollTimer.Start();
    }

    /// <summary>
    /// Stops polling before closing, then resets the button text to the open action.
    /// </summary>
    private void ClosePort()
    {
      if (this.pollTimer != null)
        this.pollTimer.Stop();
      this.serialPortCtl.Close();
      this.button_ctl_open.Text = this.T("Open");
    }

    /// <summary>
    /// Only calls the receive path when bytes are waiting, so an idle port costs one check per
    /// tick.
    /// </summary>
    private void pollTimer_Tick(object sender, EventArgs e)
    {
      if (this.serialPortCtl.IsOpen && this.serialPortCtl.BytesToRead > 0)
        this.serialPortCtl_DataReceived(this.serialPortCtl, null);
    }

    // Frames both ways: 55 AA CMD LEN DATA[LEN] SUM, SUM = (CMD + LEN + DATA) & 0xFF.
    private bool Send(byte cmd, params byte[] data)
    {
      // Returns false with a message rather than writing to a closed port; the batch loops of the
      // grid stop on this false.
      if (!this.serialPortCtl.IsOpen)
      {
        this.labelAck.Text = this.T("Open the serial port first");
        return false;
      }
      // Header, command and length take 4 bytes and the checksum 1, so a frame is 5 bytes longer
      // than its data. Example: Send(0x15, 1) gives 55 AA 15 01 01 17, since 0x15 + 0x01 + 0x01 =
      // 0x17.
      byte[] frame = new byte[data.Length + 5];
      frame[0] = 0x55;
      frame[1] = 0xAA;
      frame[2] = cmd;
      frame[3] = (byte)data.Length;
      data.CopyTo(frame, 4);
      frame[frame.Length - 1] = Checksum(frame);
      this.serialPortCtl.Write(frame, 0, frame.Length);
      this.AddLog(this.listBoxSend, Hex(frame));
      return true;
    }

    /// <summary>
    /// Sums from the command byte up to the byte before the last, so the two header bytes and the
    /// checksum slot itself are excluded; the cast keeps the low 8 bits. Example: 55 AA 01 00 ??
    /// sums 0x01 + 0x00 = 0x01.
    /// </summary>
    private static byte Checksum(byte[] frame)
    {
      int sum = 0;
      for (int i = 2; i < frame.Length - 1; i++)
        sum += frame[i];
      return (byte)sum;
    }

    private static string Hex(byte[] bytes)
    {
      // BitConverter joins bytes with dashes, such as 55-AA-01; the replace makes it 55 AA 01 for
      // the logs.
      return BitConverter.ToString(bytes).Replace('-', ' ');
    }

    private void AddLog(ListBox log, string text)
    {
      // Millisecond timestamps let the send and receive logs be lined up against each other.
      log.Items.Add(DateTime.Now.ToString("HH:mm:ss.fff") + "  " + text);
      // Scrolls so the newest line stays in view.
      log.TopIndex = log.Items.Count - 1;
    }

    /// <summary>
    /// Reads every byte waiting now, then hands them to the UI thread. When the port raises this
    /// event it runs on a worker thread, so BeginInvoke is used; from the poll timer it already
    /// runs on the UI thread and calls TakeBytes directly. The event args are never read, which is
    /// why the timer can pass null.
    /// </summary>
    private void serialPortCtl_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
      byte[] data = new byte[this.serialPortCtl.BytesToRead];
      // Read may return fewer bytes than were counted, so only count bytes are passed on.
      int count = this.serialPortCtl.Read(data, 0, data.Length);
      Action take = () => this.TakeBytes(data, count);
      if (this.InvokeRequired)
        this.BeginInvoke(take);
      else
        take();
    }

    /// <summary>
    /// Appends the new bytes, then loops: drop anything before the next 55 AA, wait until LEN + 5
    /// bytes are present, check the sum, and hand each whole frame to ApplyReply. Example: 00 55 AA
    /// 01 00 01 drops the 00, then takes the 5-byte frame with sum 01.
    /// </summary>
    private void TakeBytes(byte[] data, int count)
    {
      this.received.AddRange(data.Take(count));
      while (true)
      {
        int start = 0;
        // Stops one short of the end, so a lone trailing 0x55 is kept in case AA arrives in the
        // next read.
        while (start + 1 < this.received.Count && (this.received[start] != 0x55 || this.received[start + 1] != 0xAA))
          start++;
        this.received.RemoveRange(0, start);
        // Fewer than 5 bytes or fewer than LEN + 5 means the frame is incomplete; the bytes wait
        // in received for the next read.
        if (this.received.Count < 5 || this.received.Count < this.received[3] + 5)
          return;
        byte[] frame = this.received.GetRange(0, this.received[3] + 5).ToArray();
        if (Checksum(frame) != frame[frame.Length - 1])
        {
          this.AddLog(this.listBoxRecv, "checksum error: " + Hex(frame));
          // On a bad sum only the 55 AA header is dropped, so a real frame starting inside the
          // rejected bytes can still be found on the next pass.
          this.received.RemoveRange(0, 2);
          continue;
        }
        this.received.RemoveRange(0, frame.Length);
        this.AddLog(this.listBoxRecv, Hex(frame));
        // Data starts after the 4 header bytes and runs for LEN bytes, leaving the checksum out.
        this.ApplyReply(frame[2], frame.Skip(4).Take(frame[3]).ToArray());
      }
    }

    /// <summary>
    /// Routes a checked reply by its command byte. Read replies and switch replies carry values
    /// that are written into the controls; any other command is taken as a set acknowledgement,
    /// where a first data byte of 0 means success.
    /// </summary>
    private void ApplyReply(byte cmd, byte[] data)
    {
      int[] v;
      switch (cmd)
      {
        case 0x01:
          this.labelAck.Text = this.T("Version: ") + Encoding.ASCII.GetString(data);
          break;
        case 0x09:
          this.ShowSwitch(this.buttonLD1Sw, this.labellLD1ValState, data[0]);
          break;
        case 0x0A:
          this.ShowSwitch(this.buttonQSw, this.labelQValState, data[0]);
          break;
        case 0x0B:
          this.ShowSwitch(this.buttonLD2Sw, null, data[0]);
          break;
        case 0x0D:
          this.ShowSwitch(this.buttonAPDSw, this.labelAPDValState, data[0]);
          break;
        case 0x10:
          // 17 bytes: four LD current bytes, the external delay in tenths, the stage index, four
          // 16-bit values, the signed fan temperature and the LD1 switch state.
          v = Unpack("bbbbwbwwwwcb", data);
          this.Fill(v, this.numericUpDownLDC0, this.numericUpDownLDC1, this.numericUpDownLDC2, this.numericUpDownLDC3);
          // The delay arrives in tenths; 125 shows as 12.5, matching the times-10 in
          // buttonEXT_Delay_set_Click.
          this.numericUpDownEXT_Delay.Value = v[4] / 10m;
          // The stage byte is used as a list index, the reverse of ItemIndex on send.
          this.comboBoxLDC_stages.Text = (string)this.comboBoxLDC_stages.Items[v[5]];
          this.numericUpDownQdelay.Value = v[6];
          this.numericUpDownLDwidth.Value = v[7];
          this.numericUpDownQVal.Value = v[8];
          this.numericUpDownAPDVal.Value = v[9];
          this.numericUpDownFANset.Value = v[10];
          this.ShowSwitch(this.buttonLD1Sw, this.labellLD1ValState, v[11]);
          break;
        case 0x12:
          this.Fill(Unpack("dbbb", data), this.numericUpDownTriggerFrequency, this.numericUpDownTriggerCycles,
            this.numericUpDownTriggerInterval, this.numericUpDownTriggerWidth);
          break;
        case 0x14:
          this.Fill(Unpack("bwwwwwwww", data), this.numericUpDownCodeLength, this.numericUpDownT1, this.numericUpDownT2,
            this.numericUpDownT3, this.numericUpDownT4, this.numericUpDownT5, this.numericUpDownT6, this.numericUpDownT7,
            this.numericUpDownT8);
          break;
        case 0x21:
          this.Fill(Unpack("ww", data), this.numericUpDownCloseGaet, this.numericUpDownLongGaet);
          break;
        case 0x30:
          // Three 16-bit target distances, two signed temperatures in tenths, a status flag byte
          // and a switch byte; ShowRange lays them out.
          this.ShowRange(Unpack("wwwssbb", data));
          break;
        case 0x40:
          this.ShowTempControl(data[0]);
          break;
        case 0x41:
          this.buttonOverEN.Text = data[0] == 1 ? "超温70℃限制开启" : "超温70℃限制关闭";
          break;
        case 0x42:
          v = Unpack("sbwwwbb", data);
          // Fill uses the first five values only; v[5] and v[6] are the temperature-control and
          // limit flags handled just below.
          this.Fill(v, this.numericUpDownLDtempNow, this.numericUpDownLDCtempNow, this.numericUpDownLDQdelaytempNow,
            this.numericUpDownLDwidthtempNow, this.numericUpDownLDQHVtempnow);
          this.ShowTempControl(v[5]);
          this.buttonOverEN.Text = v[6] == 1 ? "超温70℃限制开启" : "超温70℃限制关闭";
          break;
        case 0x44:
          // Matches the reply to its row by temperature and copies the four values into the row.
          // v[column] works because column indexes equal positions in v: LDC is column 1 and v[1],
          // QHV is column 4 and v[4].
          v = Unpack("sbwww", data);
          foreach (DataGridViewRow row in this.dataGridView1.Rows)
            if (Convert.ToInt32(row.Cells[this.temp.Index].Value) == v[0])
              for (int column = this.LDC.Index; column <= this.QHV.Index; column++)
                row.Cells[column].Value = v[column];
          break;
        case 0x46:
          v = Unpack("sbbb", data);
          // Both values arrive in tenths, matching the times-10 in buttonAPDcloseset_Click.
          this.numericUpDownAPDclose.Value = v[0] / 10m;
          this.numericUpDownAPDXIS.Value = v[1] / 10m;
          this.checkBoxAPDcloseIO.Checked = v[2] == 1;
          this.checkBoxAPDcloseSW.Checked = v[3] == 1;
          break;
        default:
          // A reply with no data counts as failed.
          this.labelAck.Text = this.T(data.Length > 0 && data[0] == 0 ? "Set OK" : "Set failed");
          break;
      }
    }

    // Layout letters: b u8, c s8, w u16, s s16, d u32; big-endian.
    private static byte[] Pack(string layout, params int[] values)
    {
      List<byte> bytes = new List<byte>();
      for (int i = 0; i < layout.Length; i++)
        for (int shift = (SizeOf(layout[i]) - 1) * 8; shift >= 0; shift -= 8)
          bytes.Add((byte)(values[i] >> shift));
      return bytes.ToArray();
    }

    /// <summary>
    /// Reads fields in layout order, gathering each field's bytes big-endian, then sign-extends the
    /// c and s kinds. Example: "s" over FF 38 gives 0xFF38, which the short cast turns into -200.
    /// The data must hold at least the bytes the layout names.
    /// </summary>
    private static int[] Unpack(string layout, byte[] data)
    {
      int[] values = new int[layout.Length];
      int position = 0;
      for (int i = 0; i < layout.Length; i++)
      {
        long value = 0;
        for (int k = 0; k < SizeOf(layout[i]); k++)
          value = (value << 8) | data[position++];
        if (layout[i] == 'c')
          value = (sbyte)value;
        else if (layout[i] == 's')
          value = (short)value;
        values[i] = (int)value;
      }
      return values;
    }

    /// <summary>
    /// d takes 4 bytes, w and s take 2, every other letter 1.
    /// </summary>
    private static int SizeOf(char kind)
    {
      return kind == 'd' ? 4 : kind == 'w' || kind == 's' ? 2 : 1;
    }

    /// <summary>
    /// Pairs values with boxes by position, so there may be more values than boxes, never fewer. A
    /// value outside a box's Minimum and Maximum makes the Value setter throw.
    /// </summary>
    private void Fill(int[] values, params NumericUpDown[] boxes)
    {
      for (int i = 0; i < boxes.Length; i++)
        boxes[i].Value = values[i];
    }

    /// <summary>
    /// The cast drops any fraction of the box value.
    /// </summary>
    private static int V(NumericUpDown box)
    {
      return (int)box.Value;
    }

    /// <summary>
    /// Returns the position of the combo's text among its items, or -1 with a message when the
    /// typed text matches none; callers send nothing on -1.
    /// </summary>
    private int ItemIndex(ComboBox combo)
    {
      int index = combo.Items.IndexOf(combo.Text);
      if (index < 0)
        this.labelAck.Text = this.T("Not an item of the list: ") + combo.Text;
      return index;
    }

    /// <summary>
    /// The button shows the current state, so a click sends the opposite: 0 when it reads ON, 1
    /// otherwise. The reply then updates the text through ShowSwitch.
    /// </summary>
    private void SendSwitch(byte cmd, Button button)
    {
      this.Send(cmd, (byte)(button.Text == this.T("ON") ? 0 : 1));
    }

    /// <summary>
    /// The label is null for LD2, which has no state label.
    /// </summary>
    private void ShowSwitch(Button button, Label label, int state)
    {
      button.Text = this.OnOff(state);
      if (label != null)
        label.Text = button.Text;
    }

    /// <summary>
    /// Any nonzero value counts as on, so masked bits such as v[6] &amp; 2 can be passed straight
    /// in.
    /// </summary>
    private string OnOff(int state)
    {
      return this.T(state != 0 ? "ON" : "OFF");
    }

    /// <summary>
    /// Only a state of exactly 1 counts as on; on turns the button red.
    /// </summary>
    private void ShowTempControl(int state)
    {
      this.buttonflagTempCtrl.Text = state == 1 ? "温控开启" : "温控关闭";
      this.buttonflagTempCtrl.BackColor = state == 1 ? Color.Red : SystemColors.Control;
    }

    private void buttonVersion_Click(object sender, EventArgs e)
    {
      this.Send(0x01);
    }

    private void button_LDCSET_Click(object sender, EventArgs e)
    {
      this.Send(0x02, Pack("bbbb", V(this.numericUpDownLDC0), V(this.numericUpDownLDC1), V(this.numericUpDownLDC2), V(this.numericUpDownLDC3)));
    }

    private void buttonEXT_Delay_set_Click(object sender, EventArgs e)
    {
      // The box is in units of 0.1 and goes out as a 16-bit count of tenths; 12.5 becomes 125,
      // that is 00 7D. A finer fraction is cut off by the cast.
      this.Send(0x03, Pack("w", (int)(this.numericUpDownEXT_Delay.Value * 10)));
    }

    private void buttonLDC_LeveSet_Click(object sender, EventArgs e)
    {
      int stage = this.ItemIndex(this.comboBoxLDC_stages);
      if (stage >= 0)
        this.Send(0x04, (byte)stage);
    }

    private void button_QLDdelaySet_Click(object sender, EventArgs e)
    {
      this.Send(0x05, Pack("ww", V(this.numericUpDownQdelay), V(this.numericUpDownLDwidth)));
    }

    private void buttonQValSet_Click(object sender, EventArgs e)
    {
      this.Send(0x06, Pack("w", V(this.numericUpDownQVal)));
    }

    private void buttonAPDValSet_Click(object sender, EventArgs e)
    {
      this.Send(0x07, Pack("w", V(this.numericUpDownAPDVal)));
    }

    private void button1_Click(object sender, EventArgs e)
    {
      // The fan temperature goes out as a signed byte, so -5 is sent as FB.
      this.Send(0x08, Pack("c", V(this.numericUpDownFANset)));
    }

    private void buttonLD1Sw_Click(object sender, EventArgs e)
    {
      this.SendSwitch(0x09, this.buttonLD1Sw);
    }

    private void buttonQSw_Click(object sender, EventArgs e)
    {
      this.SendSwitch(0x0A, this.buttonQSw);
    }

    private void button3_Click(object sender, EventArgs e)
    {
      this.SendSwitch(0x0B, this.buttonLD2Sw);
    }

    private void button_LD2CSET_Click(object sender, EventArgs e)
    {
      int stage = this.ItemIndex(this.comboBoxLD2C_stages);
      if (stage >= 0)
        this.Send(0x0C, Pack("bbbbb", V(this.numericUpDownLD2C0), V(this.numericUpDownLD2C1), V(this.numericUpDownLD2C2),
          V(this.numericUpDownLD2C3), stage));
    }

    private void buttonAPDSw_Click(object sender, EventArgs e)
    {
      this.SendSwitch(0x0D, this.buttonAPDSw);
    }

    private void buttonLDPread_Click(object sender, EventArgs e)
    {
      this.Send(0x10);
    }

    private void buttonInternalParaSet_Click(object sender, EventArgs e)
    {
      // The frequency takes 4 bytes; cycles, interval and width take one byte each.
      this.Send(0x11, Pack("dbbb", V(this.numericUpDownTriggerFrequency), V(this.numericUpDownTriggerCycles),
        V(this.numericUpDownTriggerInterval), V(this.numericUpDownTriggerWidth)));
    }

    private void buttonInternalParaRead_Click(object sender, EventArgs e)
    {
      this.Send(0x12);
    }

    private void buttonSetTimeCoding_Click(object sender, EventArgs e)
    {
      // The code length comes first, then eight 16-bit times, 17 bytes in all.
      this.Send(0x13, Pack("bwwwwwwww", V(this.numericUpDownCodeLength), V(this.numericUpDownT1), V(this.numericUpDownT2),
        V(this.numericUpDownT3), V(this.numericUpDownT4), V(this.numericUpDownT5), V(this.numericUpDownT6),
        V(this.numericUpDownT7), V(this.numericUpDownT8)));
    }

    private void buttonReadTimeCoding_Click(object sender, EventArgs e)
    {
      this.Send(0x14);
    }

    /// <summary>
    /// Makes the two trigger boxes act as a pair: checking one clears the other, and 0 selects
    /// internal trigger while 1 selects external.
    /// </summary>
    private void checkBoxInterTri_Click(object sender, EventArgs e)
    {
      this.checkBoxInterTri.Checked = true;
      this.checkBoxEXterTri.Checked = false;
      this.Send(0x15, 0);
    }

    private void checkBoxEXterTri_Click_1(object sender, EventArgs e)
    {
      this.checkBoxEXterTri.Checked = true;
      this.checkBoxInterTri.Checked = false;
      this.Send(0x15, 1);
    }

    private void buttonStartInterTrigger_Click(object sender, EventArgs e)
    {
      int mode = this.ItemIndex(this.comboBoxCodingMode);
      // The coding mode goes out as its list position.
      if (mode >= 0)
        this.Send(0x16, (byte)mode);
    }

    private void buttonStop_Click(object sender, EventArgs e)
    {
      this.Send(0x17);
    }

    private void buttonGaetSet_Click(object sender, EventArgs e)
    {
      this.Send(0x20, Pack("ww", V(this.numericUpDownCloseGaet), V(this.numericUpDownLongGaet)));
    }

    private void buttonGaetRead_Click(object sender, EventArgs e)
    {
      this.Send(0x21);
    }

    private void TargetSet_Click(object sender, EventArgs e)
    {
      this.Send(0x22, Pack("www", V(this.numericUpDownTarget1), V(this.numericUpDownTarget2), V(this.numericUpDownTarget3)));
    }

    private void buttonStartRangeSingle_Click(object sender, EventArgs e)
    {
      // Single, 1 Hz and variable ranging share command 0x23, told apart by the data byte: 0 for
      // single, 1 for 1 Hz, otherwise the frequency box value.
      this.Send(0x23, 0);
    }

    private void buttonStartRange1hz_Click(object sender, EventArgs e)
    {
      this.Send(0x23, 1);
    }

    private void buttonStartRangehz_Click(object sender, EventArgs e)
    {
      this.Send(0x23, (byte)V(this.numericUpDownRangeFrenency));
    }

    /// <summary>
    /// Shows a ranging reply. Temperatures arrive in tenths, so -200 shows as -20.0℃. In the flag
    /// byte, bit 0 means laser on, bit 1 means LD working, bits 2 to 5 mark a fault in LD
    /// temperature, ambient temperature, main wave and APD, and bit 6 marks an NTC fault. Example:
    /// flags 0x05 give laser on, standby and an abnormal LD temperature. In the switch byte, bits
    /// 0, 1 and 2 are LD1, Q and APD.
    /// </summary>
    private void ShowRange(int[] v)
    {
      this.textBoxFirst.Text = v[0].ToString();
      this.textBoxSecond.Text = v[1].ToString();
      this.textBoxThrid.Text = v[2].ToString();
      this.labelLDTemp.Text = (v[3] / 10.0).ToString("0.0", CultureInfo.InvariantCulture) + "℃";
      this.labelEnvirTemp.Text = (v[4] / 10.0).ToString("0.0", CultureInfo.InvariantCulture) + "℃";
      int flags = v[5];
      this.labelLaserState.Text = this.T((flags & 1) != 0 ? "Laser ON" : "Laser OFF");
      this.labelLDState.Text = this.T((flags & 2) != 0 ? "Working" : "Standby");
      this.labelLDTempState.Text = this.Health(flags & 4);
      this.labelEnvirTempState.Text = this.Health(flags & 8);
      this.labelMainWaveState.Text = this.Health(flags & 16);
      this.labelAPDState.Text = this.Health(flags & 32);
      this.labelNTCState.Text = (flags & 64) != 0 ? this.T("NTC fault") : "";
      this.labellLD1ValState.Text = this.OnOff(v[6] & 1);
      this.labelQValState.Text = this.OnOff(v[6] & 2);
      this.labelAPDValState.Text = this.OnOff(v[6] & 4);
      // Each reply also appends its three distances to the 1 Hz log.
      this.AddLog(this.listBox1Hz, v[0] + "  " + v[1] + "  " + v[2]);
    }

    private string Health(int abnormal)
    {
      return this.T(abnormal != 0 ? "Abnormal" : "Normal");
    }

    private void buttonSetTEMPLDC_Click(object sender, EventArgs e)
    {
      // The button text itself holds the state: while it shows its show text, a click reveals both
      // groups, moves to the second tab and switches the text to the hide text, and the next click
      // undoes it.
      bool show = this.buttonSetTEMPLDC.Text == "显示电流参数设置";
      this.groupBoxTLDC.Visible = show;
      this.groupBox11.Visible = show;
      this.tabControl1.SelectedTab = show ? this.tabPage2 : this.tabPage1;
      this.buttonSetTEMPLDC.Text = show ? "隐藏电流参数设置" : "显示电流参数设置";
    }

    /// <summary>
    /// The order matches the grid columns LDC to QHV, so subtracting LDC.Index from a column index
    /// picks that column's box.
    /// </summary>
    private NumericUpDown[] GridBoxes()
    {
      return new NumericUpDown[] { this.numericUpDownLDCtemp, this.numericUpDownLDQdelaytemp, this.numericUpDownLDwidthtemp, this.numericUpDownLDQHVtemp };
    }

    /// <summary>
    /// Checks an edited value cell against the range of its box; a non-integer or out-of-range
    /// entry is replaced with the box's current value. Example: with a box maximum of 100, typing
    /// 150 restores the box value. Edits in the temp and button columns are not checked.
    /// </summary>
    private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex < this.LDC.Index || e.ColumnIndex > this.QHV.Index)
        return;
      DataGridViewCell cell = this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
      NumericUpDown box = this.GridBoxes()[e.ColumnIndex - this.LDC.Index];
      int value;
      if (!int.TryParse(Convert.ToString(cell.Value), out value) || value < box.Minimum || value > box.Maximum)
      {
        cell.Value = V(box);
        this.labelAck.Text = this.T("Invalid input, the value of the box above is restored");
      }
    }

    private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      // A RowIndex of -1 is the header row, which is skipped.
      if (e.RowIndex >= 0 && e.ColumnIndex == this.btn.Index)
        this.SendRow(this.dataGridView1.Rows[e.RowIndex]);
    }

    private bool SendRow(DataGridViewRow row)
    {
      // The first five cells are temp, LDC, LDQdelay, LDwidth and QHV, packed into 8 bytes with a
      // signed temperature. Example: the -55 row starts FF C9.
      int[] v = row.Cells.Cast<DataGridViewCell>().Take(5).Select(cell => Convert.ToInt32(cell.Value)).ToArray();
      return this.Send(0x43, Pack("sbwww", v));
    }

    private void buttonChangeDATA(object sender, EventArgs e)
    {
      NumericUpDown[] boxes = this.GridBoxes();
      // Distinct writes each row once even when several of its cells are selected.
      foreach (DataGridViewRow row in this.dataGridView1.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.OwningRow).Distinct())
        for (int column = this.LDC.Index; column <= this.QHV.Index; column++)
          row.Cells[column].Value = V(boxes[column - this.LDC.Index]);
    }

    private void buttonWriteData_Click(object sender, EventArgs e)
    {
      // Sends all 36 rows one after another; a false from Send means the port is closed, so the
      // rest are not tried.
      foreach (DataGridViewRow row in this.dataGridView1.Rows)
        if (!this.SendRow(row))
          return;
    }

    private void buttonReaddata_Click(object sender, EventArgs e)
    {
      // Asks for each row by its temperature; each 0x44 reply is matched back to its row in
      // ApplyReply.
      foreach (DataGridViewRow row in this.dataGridView1.Rows)
        if (!this.Send(0x44, Pack("s", Convert.ToInt32(row.Cells[this.temp.Index].Value))))
          return;
    }

    private void buttonReadParaTEMP_Click(object sender, EventArgs e)
    {
      this.Send(0x42);
    }

    private void buttonflagTempCtrl_Click(object sender, EventArgs e)
    {
      // Sends the opposite of the state the button shows, as SendSwitch does; the reply sets the
      // text through ShowTempControl.
      this.Send(0x40, (byte)(this.buttonflagTempCtrl.Text == "温控开启" ? 0 : 1));
    }

    private void buttonOverEN_Click(object sender, EventArgs e)
    {
      // Sends 0 when the button shows its on text and 1 otherwise; reply 0x41 sets the text.
      this.Send(0x41, (byte)(this.buttonOverEN.Text == "超温70℃限制开启" ? 0 : 1));
    }

    private void buttonAPDcloseset_Click(object sender, EventArgs e)
    {
      // Both values are scaled to tenths; the first is signed, the second one unsigned byte, then
      // the two check boxes as 0 or 1.
      this.Send(0x45, Pack("sbbb", (int)(this.numericUpDownAPDclose.Value * 10), (int)(this.numericUpDownAPDXIS.Value * 10),
        this.checkBoxAPDcloseIO.Checked ? 1 : 0, this.checkBoxAPDcloseSW.Checked ? 1 : 0));
    }

    private void buttonAPDcloseread_Click(object sender, EventArgs e)
    {
      this.Send(0x46);
    }

    /// <summary>
    /// Saves the compact height and grows the window so that the bottom of the send log plus a
    /// 6-pixel margin falls inside the client area, or shrinks back to the saved height. Example:
    /// height 500, client height 461, log bottom 700 gives 500 + 706 - 461 = 745.
    /// </summary>
    private void checkBoxShowHide_Click_CheckStateChanged(object sender, EventArgs e)
    {
      bool show = this.checkBoxShowHide_Click.Checked;
      if (show)
        this.hiddenHeight = this.Height;
      this.Height = show ? this.hiddenHeight + this.listBoxSend.Bottom + 6 - this.ClientSize.Height : this.hiddenHeight;
      this.listBoxSend.Visible = show;
      this.checkBox1HZ.Visible = show;
      // Only one of the two receive logs is shown, chosen by the 1 Hz box.
      this.listBoxRecv.Visible = show && !this.checkBox1HZ.Checked;
      this.listBox1Hz.Visible = show && this.checkBox1HZ.Checked;
    }

    private void checkBox1HZ_Click(object sender, EventArgs e)
    {
      this.listBox1Hz.Visible = this.checkBox1HZ.Checked;
      this.listBoxRecv.Visible = !this.checkBox1HZ.Checked;
    }

    private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      // In each log menu the first item copies the log and the other clears it.
      this.LogMenu(this.listBoxRecv, e.ClickedItem == this.toolStripMenuItem1);
    }

    private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      this.LogMenu(this.listBoxSend, e.ClickedItem == this.toolStripMenuItem2);
    }

    private void contextMenuStrip3_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      this.LogMenu(this.listBox1Hz, e.ClickedItem == this.toolStripMenuItem3);
    }

    private void LogMenu(ListBox log, bool copy)
    {
      // The copy is skipped on an empty log, since Clipboard.SetText does not accept an empty
      // string.
      if (!copy)
        log.Items.Clear();
      else if (log.Items.Count > 0)
        Clipboard.SetText(string.Join(Environment.NewLine, log.Items.Cast<object>()));
    }

    /// <summary>
    /// Flips the language first, because Translate and T both read inChinese; the language button's
    /// own text is set afterwards and is not a dictionary key, so Translate leaves it alone.
    /// </summary>
    private void buttonlanguage_Click(object sender, EventArgs e)
    {
      this.inChinese = !this.inChinese;
      this.Translate(this.Controls);
      this.buttonlanguage.Text = this.inChinese ? "中文" : "English";
    }

    /// <summary>
    /// Walks every control and its children, such as group boxes and tab pages. Going to Chinese,
    /// the current text is looked up as an English key; going back, the Chinese text is looked up
    /// among the values to find its key. Texts not found, such as numbers, stay as they are.
    /// </summary>
    private void Translate(Control.ControlCollection controls)
    {
      foreach (Control control in controls)
      {
        // When no value matches, FirstOrDefault gives a default pair whose Key is null, which the
        // check below skips.
        string english = this.inChinese ? control.Text : Chinese.FirstOrDefault(pair => pair.Value == control.Text).Key;
        if (english != null && Chinese.ContainsKey(english))
          control.Text = this.T(english);
        this.Translate(control.Controls);
      }
    }

    // A text the code sets, in the language in force.
    private string T(string english)
    {
      // In Chinese every text passed in must be an exact key, trailing spaces included, or the
      // dictionary lookup throws KeyNotFoundException.
      return this.inChinese ? Chinese[english] : english;
    }
  }
}
