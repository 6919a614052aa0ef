using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace _1064nm_LaserControl
{
  public partial class Form1 : Form
  {
    private void InitializeComponent()
    {
      this.components = new Container();
      this.button_ctl_open = new Button();
      this.comboBox_ctl_port = new ComboBox();
      this.comboBox_ctl_bps = new ComboBox();
      this.groupBox1 = new GroupBox();
      this.buttonVersion = new Button();
      this.checkBoxShowHide_Click = new CheckBox();
      this.groupBox2 = new GroupBox();
      this.checkBoxEXterTri = new CheckBox();
      this.checkBoxInterTri = new CheckBox();
      this.buttonStartInterTrigger = new Button();
      this.label12 = new Label();
      this.comboBoxCodingMode = new ComboBox();
      this.buttonStop = new Button();
      this.buttonlanguage = new Button();
      this.groupBox3 = new GroupBox();
      this.numericUpDownLDC3 = new NumericUpDown();
      this.numericUpDownLDC2 = new NumericUpDown();
      this.numericUpDownLDC1 = new NumericUpDown();
      this.numericUpDownLDC0 = new NumericUpDown();
      this.numericUpDownEXT_Delay = new NumericUpDown();
      this.buttonLDPread = new Button();
      this.buttonLD1Sw = new Button();
      this.buttonQValSet = new Button();
      this.numericUpDownQVal = new NumericUpDown();
      this.label39 = new Label();
      this.label9 = new Label();
      this.label25 = new Label();
      this.label7 = new Label();
      this.numericUpDownQdelay = new NumericUpDown();
      this.numericUpDownAPDVal = new NumericUpDown();
      this.comboBoxLDC_stages = new ComboBox();
      this.buttonFANset = new Button();
      this.numericUpDownFANset = new NumericUpDown();
      this.numericUpDownLDwidth = new NumericUpDown();
      this.buttonAPDValSet = new Button();
      this.label10 = new Label();
      this.button_QLDdelaySet = new Button();
      this.buttonLDC_LeveSet = new Button();
      this.label8 = new Label();
      this.button_LDCSET = new Button();
      this.label6 = new Label();
      this.buttonEXT_Delay_set = new Button();
      this.label5 = new Label();
      this.label4 = new Label();
      this.label3 = new Label();
      this.label2 = new Label();
      this.label1 = new Label();
      this.label37 = new Label();
      this.buttonQSw = new Button();
      this.groupBox4 = new GroupBox();
      this.groupBox6 = new GroupBox();
      this.buttonReadTimeCoding = new Button();
      this.label24 = new Label();
      this.numericUpDownCodeLength = new NumericUpDown();
      this.label22 = new Label();
      this.numericUpDownT8 = new NumericUpDown();
      this.label23 = new Label();
      this.numericUpDownT7 = new NumericUpDown();
      this.label19 = new Label();
      this.numericUpDownT6 = new NumericUpDown();
      this.label21 = new Label();
      this.numericUpDownT5 = new NumericUpDown();
      this.label15 = new Label();
      this.numericUpDownT4 = new NumericUpDown();
      this.label16 = new Label();
      this.numericUpDownT3 = new NumericUpDown();
      this.label14 = new Label();
      this.numericUpDownT2 = new NumericUpDown();
      this.buttonSetTimeCoding = new Button();
      this.label13 = new Label();
      this.numericUpDownT1 = new NumericUpDown();
      this.groupBox5 = new GroupBox();
      this.buttonInternalParaSet = new Button();
      this.buttonInternalParaRead = new Button();
      this.numericUpDownTriggerFrequency = new NumericUpDown();
      this.label20 = new Label();
      this.label11 = new Label();
      this.numericUpDownTriggerCycles = new NumericUpDown();
      this.numericUpDownTriggerInterval = new NumericUpDown();
      this.label17 = new Label();
      this.label18 = new Label();
      this.numericUpDownTriggerWidth = new NumericUpDown();
      this.buttonGaetRead = new Button();
      this.label26 = new Label();
      this.textBoxFirst = new TextBox();
      this.textBoxSecond = new TextBox();
      this.label27 = new Label();
      this.textBoxThrid = new TextBox();
      this.label28 = new Label();
      this.label29 = new Label();
      this.label30 = new Label();
      this.numericUpDownCloseGaet = new NumericUpDown();
      this.numericUpDownLongGaet = new NumericUpDown();
      this.buttonGaetSet = new Button();
      this.groupBox7 = new GroupBox();
      this.label45 = new Label();
      this.buttonAPDSw = new Button();
      this.numericUpDownTarget3 = new NumericUpDown();
      this.numericUpDownTarget2 = new NumericUpDown();
      this.numericUpDownTarget1 = new NumericUpDown();
      this.TargetSet = new Button();
      this.groupBox8 = new GroupBox();
      this.labelNTCState = new Label();
      this.labellLD1ValState = new Label();
      this.label38 = new Label();
      this.labelQValState = new Label();
      this.label34 = new Label();
      this.labelLaserState = new Label();
      this.labelAPDValState = new Label();
      this.label44 = new Label();
      this.labelAPDState = new Label();
      this.labelMainWaveState = new Label();
      this.labelEnvirTemp = new Label();
      this.labelEnvirTempState = new Label();
      this.labelLDTemp = new Label();
      this.labelLDTempState = new Label();
      this.label36 = new Label();
      this.label35 = new Label();
      this.labelLDState = new Label();
      this.label33 = new Label();
      this.label32 = new Label();
      this.label31 = new Label();
      this.groupBox9 = new GroupBox();
      this.label46 = new Label();
      this.numericUpDownRangeFrenency = new NumericUpDown();
      this.buttonStartRangehz = new Button();
      this.buttonStartRange1hz = new Button();
      this.buttonStartRangeSingle = new Button();
      this.serialPortCtl = new SerialPort(this.components);
      this.labelAck = new Label();
      this.listBoxRecv = new ListBox();
      this.contextMenuStrip1 = new ContextMenuStrip(this.components);
      this.toolStripMenuItem1 = new ToolStripMenuItem();
      this.toolStripMenuItem4 = new ToolStripMenuItem();
      this.label40 = new Label();
      this.buttonLD2Sw = new Button();
      this.numericUpDownLD2C0 = new NumericUpDown();
      this.label41 = new Label();
      this.button_LD2CSET = new Button();
      this.numericUpDownLD2C3 = new NumericUpDown();
      this.numericUpDownLD2C2 = new NumericUpDown();
      this.numericUpDownLD2C1 = new NumericUpDown();
      this.label42 = new Label();
      this.label43 = new Label();
      this.label47 = new Label();
      this.groupBox10 = new GroupBox();
      this.comboBoxLD2C_stages = new ComboBox();
      this.label49 = new Label();
      this.numericUpDown1 = new NumericUpDown();
      this.label48 = new Label();
      this.buttonSetTEMPLDC = new Button();
      this.dataGridView1 = new DataGridView();
      this.groupBoxTLDC = new GroupBox();
      this.groupBox11 = new GroupBox();
      this.label62 = new Label();
      this.numericUpDownAPDXIS = new NumericUpDown();
      this.checkBoxAPDcloseIO = new CheckBox();
      this.checkBoxAPDcloseSW = new CheckBox();
      this.buttonAPDcloseset = new Button();
      this.buttonAPDcloseread = new Button();
      this.label55 = new Label();
      this.numericUpDownAPDclose = new NumericUpDown();
      this.buttonOverEN = new Button();
      this.label61 = new Label();
      this.label60 = new Label();
      this.numericUpDownLDtempNow = new NumericUpDown();
      this.label59 = new Label();
      this.numericUpDownLDQHVtempnow = new NumericUpDown();
      this.numericUpDownLDwidthtempNow = new NumericUpDown();
      this.numericUpDownLDCtempNow = new NumericUpDown();
      this.numericUpDownLDQdelaytempNow = new NumericUpDown();
      this.label50 = new Label();
      this.label56 = new Label();
      this.label57 = new Label();
      this.label58 = new Label();
      this.buttonReadParaTEMP = new Button();
      this.buttonflagTempCtrl = new Button();
      this.numericUpDownLDQHVtemp = new NumericUpDown();
      this.numericUpDownLDwidthtemp = new NumericUpDown();
      this.numericUpDownLDCtemp = new NumericUpDown();
      this.numericUpDownLDQdelaytemp = new NumericUpDown();
      this.label54 = new Label();
      this.label53 = new Label();
      this.label52 = new Label();
      this.label51 = new Label();
      this.buttonChangPara = new Button();
      this.buttonWriteLOG = new Button();
      this.buttonWriteData = new Button();
      this.buttonReaddata = new Button();
      this.button2 = new Button();
      this.listBoxSend = new ListBox();
      this.contextMenuStrip2 = new ContextMenuStrip(this.components);
      this.toolStripMenuItem2 = new ToolStripMenuItem();
      this.toolStripMenuItem5 = new ToolStripMenuItem();
      this.tabControl1 = new TabControl();
      this.tabPage1 = new TabPage();
      this.tabPage2 = new TabPage();
      this.listBox1Hz = new ListBox();
      this.contextMenuStrip3 = new ContextMenuStrip(this.components);
      this.toolStripMenuItem3 = new ToolStripMenuItem();
      this.toolStripMenuItem6 = new ToolStripMenuItem();
      this.checkBox1HZ = new CheckBox();
      this.temp = new DataGridViewTextBoxColumn();
      this.LDC = new DataGridViewTextBoxColumn();
      this.LDQdelay = new DataGridViewTextBoxColumn();
      this.LDwidth = new DataGridViewTextBoxColumn();
      this.QHV = new DataGridViewTextBoxColumn();
      this.btn = new DataGridViewButtonColumn();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      ((ISupportInitialize)this.numericUpDownLDC3).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDC2).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDC1).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDC0).BeginInit();
      ((ISupportInitialize)this.numericUpDownEXT_Delay).BeginInit();
      ((ISupportInitialize)this.numericUpDownQVal).BeginInit();
      ((ISupportInitialize)this.numericUpDownQdelay).BeginInit();
      ((ISupportInitialize)this.numericUpDownAPDVal).BeginInit();
      ((ISupportInitialize)this.numericUpDownFANset).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDwidth).BeginInit();
      this.groupBox4.SuspendLayout();
      this.groupBox6.SuspendLayout();
      ((ISupportInitialize)this.numericUpDownCodeLength).BeginInit();
      ((ISupportInitialize)this.numericUpDownT8).BeginInit();
      ((ISupportInitialize)this.numericUpDownT7).BeginInit();
      ((ISupportInitialize)this.numericUpDownT6).BeginInit();
      ((ISupportInitialize)this.numericUpDownT5).BeginInit();
      ((ISupportInitialize)this.numericUpDownT4).BeginInit();
      ((ISupportInitialize)this.numericUpDownT3).BeginInit();
      ((ISupportInitialize)this.numericUpDownT2).BeginInit();
      ((ISupportInitialize)this.numericUpDownT1).BeginInit();
      this.groupBox5.SuspendLayout();
      ((ISupportInitialize)this.numericUpDownTriggerFrequency).BeginInit();
      ((ISupportInitialize)this.numericUpDownTriggerCycles).BeginInit();
      ((ISupportInitialize)this.numericUpDownTriggerInterval).BeginInit();
      ((ISupportInitialize)this.numericUpDownTriggerWidth).BeginInit();
      ((ISupportInitialize)this.numericUpDownCloseGaet).BeginInit();
      ((ISupportInitialize)this.numericUpDownLongGaet).BeginInit();
      this.groupBox7.SuspendLayout();
      ((ISupportInitialize)this.numericUpDownTarget3).BeginInit();
      ((ISupportInitialize)this.numericUpDownTarget2).BeginInit();
      ((ISupportInitialize)this.numericUpDownTarget1).BeginInit();
      this.groupBox8.SuspendLayout();
      this.groupBox9.SuspendLayout();
      ((ISupportInitialize)this.numericUpDownRangeFrenency).BeginInit();
      this.contextMenuStrip1.SuspendLayout();
      ((ISupportInitialize)this.numericUpDownLD2C0).BeginInit();
      ((ISupportInitialize)this.numericUpDownLD2C3).BeginInit();
      ((ISupportInitialize)this.numericUpDownLD2C2).BeginInit();
      ((ISupportInitialize)this.numericUpDownLD2C1).BeginInit();
      this.groupBox10.SuspendLayout();
      ((ISupportInitialize)this.numericUpDown1).BeginInit();
      ((ISupportInitialize)this.dataGridView1).BeginInit();
      this.groupBoxTLDC.SuspendLayout();
      this.groupBox11.SuspendLayout();
      ((ISupportInitialize)this.numericUpDownAPDXIS).BeginInit();
      ((ISupportInitialize)this.numericUpDownAPDclose).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDtempNow).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDQHVtempnow).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDwidthtempNow).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDCtempNow).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDQdelaytempNow).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDQHVtemp).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDwidthtemp).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDCtemp).BeginInit();
      ((ISupportInitialize)this.numericUpDownLDQdelaytemp).BeginInit();
      this.contextMenuStrip2.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.contextMenuStrip3.SuspendLayout();
      this.SuspendLayout();
      // button_ctl_open
      this.button_ctl_open.Location = new Point(184, 20);
      this.button_ctl_open.Name = "button_ctl_open";
      this.button_ctl_open.Size = new Size(66, 20);
      this.button_ctl_open.TabIndex = 0;
      this.button_ctl_open.Text = "Open";
      this.button_ctl_open.UseVisualStyleBackColor = true;
      this.button_ctl_open.Click += new EventHandler(this.button_ctl_open_Click);
      // comboBox_ctl_port
      this.comboBox_ctl_port.FormattingEnabled = true;
      this.comboBox_ctl_port.Location = new Point(12, 20);
      this.comboBox_ctl_port.Name = "comboBox_ctl_port";
      this.comboBox_ctl_port.Size = new Size(84, 20);
      this.comboBox_ctl_port.TabIndex = 1;
      this.comboBox_ctl_port.Text = "com1";
      this.comboBox_ctl_port.Click += new EventHandler(this.comboBox_ctl_port_Click);
      // comboBox_ctl_bps
      this.comboBox_ctl_bps.FormattingEnabled = true;
      this.comboBox_ctl_bps.Location = new Point(110, 20);
      this.comboBox_ctl_bps.Name = "comboBox_ctl_bps";
      this.comboBox_ctl_bps.Size = new Size(61, 20);
      this.comboBox_ctl_bps.TabIndex = 2;
      this.comboBox_ctl_bps.Text = "115200";
      // groupBox1
      this.groupBox1.Controls.Add(this.buttonVersion);
      this.groupBox1.Controls.Add(this.button_ctl_open);
      this.groupBox1.Controls.Add(this.comboBox_ctl_bps);
      this.groupBox1.Controls.Add(this.comboBox_ctl_port);
      this.groupBox1.Controls.Add(this.checkBoxShowHide_Click);
      this.groupBox1.Location = new Point(6, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(320, 79);
      this.groupBox1.TabIndex = 3;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Port";
      // buttonVersion
      this.buttonVersion.Location = new Point(141, 49);
      this.buttonVersion.Name = "buttonVersion";
      this.buttonVersion.Size = new Size(66, 20);
      this.buttonVersion.TabIndex = 45;
      this.buttonVersion.Text = "Version";
      this.buttonVersion.UseVisualStyleBackColor = true;
      this.buttonVersion.Click += new EventHandler(this.buttonVersion_Click);
      // checkBoxShowHide_Click
      this.checkBoxShowHide_Click.AutoSize = true;
      this.checkBoxShowHide_Click.Location = new Point(18, 51);
      this.checkBoxShowHide_Click.Name = "checkBoxShowHide_Click";
      this.checkBoxShowHide_Click.Size = new Size(78, 16);
      this.checkBoxShowHide_Click.TabIndex = 44;
      this.checkBoxShowHide_Click.Text = "Show/Hide";
      this.checkBoxShowHide_Click.UseVisualStyleBackColor = true;
      this.checkBoxShowHide_Click.CheckStateChanged += new EventHandler(this.checkBoxShowHide_Click_CheckStateChanged);
      // groupBox2
      this.groupBox2.Controls.Add(this.checkBoxEXterTri);
      this.groupBox2.Controls.Add(this.checkBoxInterTri);
      this.groupBox2.Controls.Add(this.buttonStartInterTrigger);
      this.groupBox2.Controls.Add(this.label12);
      this.groupBox2.Controls.Add(this.comboBoxCodingMode);
      this.groupBox2.Controls.Add(this.buttonStop);
      this.groupBox2.Location = new Point(674, 427);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new Size(300, 111);
      this.groupBox2.TabIndex = 4;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Trigger ";
      // checkBoxEXterTri
      this.checkBoxEXterTri.AutoSize = true;
      this.checkBoxEXterTri.Location = new Point(17, 77);
      this.checkBoxEXterTri.Name = "checkBoxEXterTri";
      this.checkBoxEXterTri.Size = new Size(120, 16);
      this.checkBoxEXterTri.TabIndex = 44;
      this.checkBoxEXterTri.Text = "External Trigger";
      this.checkBoxEXterTri.UseVisualStyleBackColor = true;
      this.checkBoxEXterTri.Click += new EventHandler(this.checkBoxEXterTri_Click_1);
      // checkBoxInterTri
      this.checkBoxInterTri.AutoSize = true;
      this.checkBoxInterTri.Location = new Point(17, 56);
      this.checkBoxInterTri.Name = "checkBoxInterTri";
      this.checkBoxInterTri.Size = new Size(120, 16);
      this.checkBoxInterTri.TabIndex = 43;
      this.checkBoxInterTri.Text = "Internal Trigger";
      this.checkBoxInterTri.UseVisualStyleBackColor = true;
      this.checkBoxInterTri.Click += new EventHandler(this.checkBoxInterTri_Click);
      // buttonStartInterTrigger
      this.buttonStartInterTrigger.BackColor = Color.Gainsboro;
      this.buttonStartInterTrigger.Location = new Point(143, 50);
      this.buttonStartInterTrigger.Name = "buttonStartInterTrigger";
      this.buttonStartInterTrigger.Size = new Size(67, 44);
      this.buttonStartInterTrigger.TabIndex = 10;
      this.buttonStartInterTrigger.Text = "Start  Internal  Trigger";
      this.buttonStartInterTrigger.UseVisualStyleBackColor = false;
      this.buttonStartInterTrigger.Click += new EventHandler(this.buttonStartInterTrigger_Click);
      // label12
      this.label12.AutoSize = true;
      this.label12.Location = new Point(15, 20);
      this.label12.Name = "label12";
      this.label12.Size = new Size(71, 12);
      this.label12.TabIndex = 40;
      this.label12.Text = "Coding mode";
      // comboBoxCodingMode
      this.comboBoxCodingMode.FormattingEnabled = true;
      this.comboBoxCodingMode.Items.AddRange(new object[] { "Accurate Frequency", "Time coding" });
      this.comboBoxCodingMode.Location = new Point(92, 17);
      this.comboBoxCodingMode.Name = "comboBoxCodingMode";
      this.comboBoxCodingMode.Size = new Size(133, 20);
      this.comboBoxCodingMode.TabIndex = 39;
      this.comboBoxCodingMode.Text = "Accurate Frequency";
      // buttonStop
      this.buttonStop.BackColor = Color.Red;
      this.buttonStop.Location = new Point(221, 50);
      this.buttonStop.Name = "buttonStop";
      this.buttonStop.Size = new Size(73, 44);
      this.buttonStop.TabIndex = 69;
      this.buttonStop.Text = "Stop laser";
      this.buttonStop.UseVisualStyleBackColor = false;
      this.buttonStop.Click += new EventHandler(this.buttonStop_Click);
      // buttonlanguage
      this.buttonlanguage.Location = new Point(148, 515);
      this.buttonlanguage.Name = "buttonlanguage";
      this.buttonlanguage.Size = new Size(63, 24);
      this.buttonlanguage.TabIndex = 90;
      this.buttonlanguage.Text = "English";
      this.buttonlanguage.UseVisualStyleBackColor = true;
      this.buttonlanguage.Click += new EventHandler(this.buttonlanguage_Click);
      // groupBox3
      this.groupBox3.Controls.Add(this.numericUpDownLDC3);
      this.groupBox3.Controls.Add(this.numericUpDownLDC2);
      this.groupBox3.Controls.Add(this.numericUpDownLDC1);
      this.groupBox3.Controls.Add(this.numericUpDownLDC0);
      this.groupBox3.Controls.Add(this.numericUpDownEXT_Delay);
      this.groupBox3.Controls.Add(this.buttonLDPread);
      this.groupBox3.Controls.Add(this.buttonLD1Sw);
      this.groupBox3.Controls.Add(this.buttonQValSet);
      this.groupBox3.Controls.Add(this.numericUpDownQVal);
      this.groupBox3.Controls.Add(this.label39);
      this.groupBox3.Controls.Add(this.label9);
      this.groupBox3.Controls.Add(this.label25);
      this.groupBox3.Controls.Add(this.label7);
      this.groupBox3.Controls.Add(this.numericUpDownQdelay);
      this.groupBox3.Controls.Add(this.numericUpDownAPDVal);
      this.groupBox3.Controls.Add(this.comboBoxLDC_stages);
      this.groupBox3.Controls.Add(this.buttonFANset);
      this.groupBox3.Controls.Add(this.numericUpDownFANset);
      this.groupBox3.Controls.Add(this.numericUpDownLDwidth);
      this.groupBox3.Controls.Add(this.buttonAPDValSet);
      this.groupBox3.Controls.Add(this.label10);
      this.groupBox3.Controls.Add(this.button_QLDdelaySet);
      this.groupBox3.Controls.Add(this.buttonLDC_LeveSet);
      this.groupBox3.Controls.Add(this.label8);
      this.groupBox3.Controls.Add(this.button_LDCSET);
      this.groupBox3.Controls.Add(this.label6);
      this.groupBox3.Controls.Add(this.buttonEXT_Delay_set);
      this.groupBox3.Controls.Add(this.label5);
      this.groupBox3.Controls.Add(this.label4);
      this.groupBox3.Controls.Add(this.label3);
      this.groupBox3.Controls.Add(this.label2);
      this.groupBox3.Controls.Add(this.label1);
      this.groupBox3.Location = new Point(6, 85);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new Size(320, 381);
      this.groupBox3.TabIndex = 5;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Parameter Setting";
      // numericUpDownLDC3
      this.numericUpDownLDC3.Location = new Point(182, 96);
      this.numericUpDownLDC3.Maximum = 170m;
      this.numericUpDownLDC3.Minimum = 1m;
      this.numericUpDownLDC3.Name = "numericUpDownLDC3";
      this.numericUpDownLDC3.Size = new Size(58, 21);
      this.numericUpDownLDC3.TabIndex = 59;
      this.numericUpDownLDC3.Value = 90m;
      // numericUpDownLDC2
      this.numericUpDownLDC2.Location = new Point(182, 70);
      this.numericUpDownLDC2.Maximum = 170m;
      this.numericUpDownLDC2.Minimum = 1m;
      this.numericUpDownLDC2.Name = "numericUpDownLDC2";
      this.numericUpDownLDC2.Size = new Size(58, 21);
      this.numericUpDownLDC2.TabIndex = 58;
      this.numericUpDownLDC2.Value = 90m;
      // numericUpDownLDC1
      this.numericUpDownLDC1.Location = new Point(182, 43);
      this.numericUpDownLDC1.Maximum = 170m;
      this.numericUpDownLDC1.Minimum = 1m;
      this.numericUpDownLDC1.Name = "numericUpDownLDC1";
      this.numericUpDownLDC1.Size = new Size(58, 21);
      this.numericUpDownLDC1.TabIndex = 57;
      this.numericUpDownLDC1.Value = 90m;
      // numericUpDownLDC0
      this.numericUpDownLDC0.Location = new Point(182, 16);
      this.numericUpDownLDC0.Maximum = 170m;
      this.numericUpDownLDC0.Minimum = 1m;
      this.numericUpDownLDC0.Name = "numericUpDownLDC0";
      this.numericUpDownLDC0.Size = new Size(58, 21);
      this.numericUpDownLDC0.TabIndex = 56;
      this.numericUpDownLDC0.Value = 90m;
      // numericUpDownEXT_Delay
      this.numericUpDownEXT_Delay.DecimalPlaces = 1;
      this.numericUpDownEXT_Delay.Increment = 0.1m;
      this.numericUpDownEXT_Delay.Location = new Point(182, 123);
      this.numericUpDownEXT_Delay.Maximum = 305.0m;
      this.numericUpDownEXT_Delay.Minimum = 303.0m;
      this.numericUpDownEXT_Delay.Name = "numericUpDownEXT_Delay";
      this.numericUpDownEXT_Delay.Size = new Size(65, 21);
      this.numericUpDownEXT_Delay.TabIndex = 55;
      this.numericUpDownEXT_Delay.Value = 304.0m;
      // buttonLDPread
      this.buttonLDPread.ForeColor = Color.Red;
      this.buttonLDPread.Location = new Point(17, 345);
      this.buttonLDPread.Name = "buttonLDPread";
      this.buttonLDPread.Size = new Size(295, 28);
      this.buttonLDPread.TabIndex = 15;
      this.buttonLDPread.Text = "LD Parameter  Read";
      this.buttonLDPread.UseVisualStyleBackColor = true;
      this.buttonLDPread.Click += new EventHandler(this.buttonLDPread_Click);
      // buttonLD1Sw
      this.buttonLD1Sw.Location = new Point(261, 314);
      this.buttonLD1Sw.Name = "buttonLD1Sw";
      this.buttonLD1Sw.Size = new Size(54, 25);
      this.buttonLD1Sw.TabIndex = 70;
      this.buttonLD1Sw.Text = "ON";
      this.buttonLD1Sw.UseVisualStyleBackColor = true;
      this.buttonLD1Sw.Click += new EventHandler(this.buttonLD1Sw_Click);
      // buttonQValSet
      this.buttonQValSet.Location = new Point(261, 230);
      this.buttonQValSet.Name = "buttonQValSet";
      this.buttonQValSet.Size = new Size(54, 21);
      this.buttonQValSet.TabIndex = 29;
      this.buttonQValSet.Text = "Set";
      this.buttonQValSet.UseVisualStyleBackColor = true;
      this.buttonQValSet.Click += new EventHandler(this.buttonQValSet_Click);
      // numericUpDownQVal
      this.numericUpDownQVal.Location = new Point(184, 233);
      this.numericUpDownQVal.Maximum = 5000m;
      this.numericUpDownQVal.Minimum = 2000m;
      this.numericUpDownQVal.Name = "numericUpDownQVal";
      this.numericUpDownQVal.Size = new Size(62, 21);
      this.numericUpDownQVal.TabIndex = 54;
      this.numericUpDownQVal.Value = 3000m;
      // label39
      this.label39.AutoSize = true;
      this.label39.Location = new Point(95, 289);
      this.label39.Name = "label39";
      this.label39.Size = new Size(71, 12);
      this.label39.TabIndex = 72;
      this.label39.Text = "FAN Set(℃)";
      // label9
      this.label9.AutoSize = true;
      this.label9.Location = new Point(23, 234);
      this.label9.Name = "label9";
      this.label9.Size = new Size(131, 12);
      this.label9.TabIndex = 28;
      this.label9.Text = "Q high voltage Set(V)";
      // label25
      this.label25.AutoSize = true;
      this.label25.Location = new Point(142, 320);
      this.label25.Name = "label25";
      this.label25.Size = new Size(101, 12);
      this.label25.TabIndex = 71;
      this.label25.Text = "LD1 Power Switch";
      // label7
      this.label7.AutoSize = true;
      this.label7.Location = new Point(23, 206);
      this.label7.Name = "label7";
      this.label7.Size = new Size(137, 12);
      this.label7.TabIndex = 22;
      this.label7.Text = "LD pulse width Set(us)";
      // numericUpDownQdelay
      this.numericUpDownQdelay.Location = new Point(184, 179);
      this.numericUpDownQdelay.Maximum = 300m;
      this.numericUpDownQdelay.Minimum = 50m;
      this.numericUpDownQdelay.Name = "numericUpDownQdelay";
      this.numericUpDownQdelay.Size = new Size(62, 21);
      this.numericUpDownQdelay.TabIndex = 51;
      this.numericUpDownQdelay.Value = 200m;
      // numericUpDownAPDVal
      this.numericUpDownAPDVal.Location = new Point(184, 260);
      this.numericUpDownAPDVal.Maximum = 450m;
      this.numericUpDownAPDVal.Minimum = 40m;
      this.numericUpDownAPDVal.Name = "numericUpDownAPDVal";
      this.numericUpDownAPDVal.Size = new Size(62, 21);
      this.numericUpDownAPDVal.TabIndex = 53;
      this.numericUpDownAPDVal.Value = 50m;
      // comboBoxLDC_stages
      this.comboBoxLDC_stages.FormattingEnabled = true;
      this.comboBoxLDC_stages.Items.AddRange(new object[] { "current 0", "current 1", "current 2", "current 3" });
      this.comboBoxLDC_stages.Location = new Point(160, 151);
      this.comboBoxLDC_stages.Name = "comboBoxLDC_stages";
      this.comboBoxLDC_stages.Size = new Size(86, 20);
      this.comboBoxLDC_stages.TabIndex = 18;
      this.comboBoxLDC_stages.Text = "current 0";
      // buttonFANset
      this.buttonFANset.Location = new Point(261, 287);
      this.buttonFANset.Name = "buttonFANset";
      this.buttonFANset.Size = new Size(54, 21);
      this.buttonFANset.TabIndex = 73;
      this.buttonFANset.Text = "Set";
      this.buttonFANset.UseVisualStyleBackColor = true;
      this.buttonFANset.Click += new EventHandler(this.button1_Click);
      // numericUpDownFANset
      this.numericUpDownFANset.Location = new Point(182, 287);
      this.numericUpDownFANset.Minimum = -40m;
      this.numericUpDownFANset.Name = "numericUpDownFANset";
      this.numericUpDownFANset.Size = new Size(64, 21);
      this.numericUpDownFANset.TabIndex = 74;
      this.numericUpDownFANset.Value = 25m;
      // numericUpDownLDwidth
      this.numericUpDownLDwidth.Location = new Point(184, 206);
      this.numericUpDownLDwidth.Maximum = 300m;
      this.numericUpDownLDwidth.Minimum = 50m;
      this.numericUpDownLDwidth.Name = "numericUpDownLDwidth";
      this.numericUpDownLDwidth.Size = new Size(62, 21);
      this.numericUpDownLDwidth.TabIndex = 52;
      this.numericUpDownLDwidth.Value = 200m;
      // buttonAPDValSet
      this.buttonAPDValSet.Location = new Point(261, 260);
      this.buttonAPDValSet.Name = "buttonAPDValSet";
      this.buttonAPDValSet.Size = new Size(54, 21);
      this.buttonAPDValSet.TabIndex = 27;
      this.buttonAPDValSet.Text = "Set";
      this.buttonAPDValSet.UseVisualStyleBackColor = true;
      this.buttonAPDValSet.Click += new EventHandler(this.buttonAPDValSet_Click);
      // label10
      this.label10.AutoSize = true;
      this.label10.Location = new Point(23, 264);
      this.label10.Name = "label10";
      this.label10.Size = new Size(143, 12);
      this.label10.TabIndex = 26;
      this.label10.Text = "APD high voltage Set(V)";
      // button_QLDdelaySet
      this.button_QLDdelaySet.Location = new Point(261, 175);
      this.button_QLDdelaySet.Name = "button_QLDdelaySet";
      this.button_QLDdelaySet.Size = new Size(54, 48);
      this.button_QLDdelaySet.TabIndex = 21;
      this.button_QLDdelaySet.Text = "Set";
      this.button_QLDdelaySet.UseVisualStyleBackColor = true;
      this.button_QLDdelaySet.Click += new EventHandler(this.button_QLDdelaySet_Click);
      // buttonLDC_LeveSet
      this.buttonLDC_LeveSet.Location = new Point(261, 150);
      this.buttonLDC_LeveSet.Name = "buttonLDC_LeveSet";
      this.buttonLDC_LeveSet.Size = new Size(54, 21);
      this.buttonLDC_LeveSet.TabIndex = 17;
      this.buttonLDC_LeveSet.Text = "Set";
      this.buttonLDC_LeveSet.UseVisualStyleBackColor = true;
      this.buttonLDC_LeveSet.Click += new EventHandler(this.buttonLDC_LeveSet_Click);
      // label8
      this.label8.AutoSize = true;
      this.label8.Location = new Point(23, 179);
      this.label8.Name = "label8";
      this.label8.Size = new Size(131, 12);
      this.label8.TabIndex = 20;
      this.label8.Text = "Q-switching delay(us)";
      // button_LDCSET
      this.button_LDCSET.Location = new Point(261, 13);
      this.button_LDCSET.Name = "button_LDCSET";
      this.button_LDCSET.Size = new Size(51, 103);
      this.button_LDCSET.TabIndex = 9;
      this.button_LDCSET.Text = "Set";
      this.button_LDCSET.UseVisualStyleBackColor = true;
      this.button_LDCSET.Click += new EventHandler(this.button_LDCSET_Click);
      // label6
      this.label6.AutoSize = true;
      this.label6.Location = new Point(23, 154);
      this.label6.Name = "label6";
      this.label6.Size = new Size(131, 12);
      this.label6.TabIndex = 16;
      this.label6.Text = "LD Current Stages Set";
      // buttonEXT_Delay_set
      this.buttonEXT_Delay_set.Location = new Point(261, 123);
      this.buttonEXT_Delay_set.Name = "buttonEXT_Delay_set";
      this.buttonEXT_Delay_set.Size = new Size(54, 21);
      this.buttonEXT_Delay_set.TabIndex = 14;
      this.buttonEXT_Delay_set.Text = "Set";
      this.buttonEXT_Delay_set.UseVisualStyleBackColor = true;
      this.buttonEXT_Delay_set.Click += new EventHandler(this.buttonEXT_Delay_set_Click);
      // label5
      this.label5.AutoSize = true;
      this.label5.Location = new Point(16, 126);
      this.label5.Name = "label5";
      this.label5.Size = new Size(167, 12);
      this.label5.TabIndex = 13;
      this.label5.Text = "External Trigger Delay(1us)";
      // label4
      this.label4.AutoSize = true;
      this.label4.Location = new Point(91, 99);
      this.label4.Name = "label4";
      this.label4.Size = new Size(77, 12);
      this.label4.TabIndex = 11;
      this.label4.Text = "LD Current 3";
      // label3
      this.label3.AutoSize = true;
      this.label3.Location = new Point(91, 72);
      this.label3.Name = "label3";
      this.label3.Size = new Size(77, 12);
      this.label3.TabIndex = 8;
      this.label3.Text = "LD Current 2";
      // label2
      this.label2.AutoSize = true;
      this.label2.Location = new Point(91, 45);
      this.label2.Name = "label2";
      this.label2.Size = new Size(77, 12);
      this.label2.TabIndex = 5;
      this.label2.Text = "LD Current 1";
      // label1
      this.label1.AutoSize = true;
      this.label1.Location = new Point(91, 18);
      this.label1.Name = "label1";
      this.label1.Size = new Size(77, 12);
      this.label1.TabIndex = 2;
      this.label1.Text = "LD Current 0";
      // label37
      this.label37.AutoSize = true;
      this.label37.Location = new Point(4, 203);
      this.label37.Name = "label37";
      this.label37.Size = new Size(131, 12);
      this.label37.TabIndex = 69;
      this.label37.Text = "Q high voltage Switch";
      // buttonQSw
      this.buttonQSw.Location = new Point(176, 196);
      this.buttonQSw.Name = "buttonQSw";
      this.buttonQSw.Size = new Size(48, 25);
      this.buttonQSw.TabIndex = 68;
      this.buttonQSw.Text = "ON";
      this.buttonQSw.UseVisualStyleBackColor = true;
      this.buttonQSw.Click += new EventHandler(this.buttonQSw_Click);
      // groupBox4
      this.groupBox4.Controls.Add(this.groupBox6);
      this.groupBox4.Controls.Add(this.groupBox5);
      this.groupBox4.Location = new Point(332, 3);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new Size(311, 338);
      this.groupBox4.TabIndex = 11;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Coding Parameter";
      // groupBox6
      this.groupBox6.Controls.Add(this.buttonReadTimeCoding);
      this.groupBox6.Controls.Add(this.label24);
      this.groupBox6.Controls.Add(this.numericUpDownCodeLength);
      this.groupBox6.Controls.Add(this.label22);
      this.groupBox6.Controls.Add(this.numericUpDownT8);
      this.groupBox6.Controls.Add(this.label23);
      this.groupBox6.Controls.Add(this.numericUpDownT7);
      this.groupBox6.Controls.Add(this.label19);
      this.groupBox6.Controls.Add(this.numericUpDownT6);
      this.groupBox6.Controls.Add(this.label21);
      this.groupBox6.Controls.Add(this.numericUpDownT5);
      this.groupBox6.Controls.Add(this.label15);
      this.groupBox6.Controls.Add(this.numericUpDownT4);
      this.groupBox6.Controls.Add(this.label16);
      this.groupBox6.Controls.Add(this.numericUpDownT3);
      this.groupBox6.Controls.Add(this.label14);
      this.groupBox6.Controls.Add(this.numericUpDownT2);
      this.groupBox6.Controls.Add(this.buttonSetTimeCoding);
      this.groupBox6.Controls.Add(this.label13);
      this.groupBox6.Controls.Add(this.numericUpDownT1);
      this.groupBox6.Location = new Point(17, 157);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new Size(280, 173);
      this.groupBox6.TabIndex = 52;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Time Coding";
      // buttonReadTimeCoding
      this.buttonReadTimeCoding.Location = new Point(225, 20);
      this.buttonReadTimeCoding.Name = "buttonReadTimeCoding";
      this.buttonReadTimeCoding.Size = new Size(48, 37);
      this.buttonReadTimeCoding.TabIndex = 61;
      this.buttonReadTimeCoding.Text = "Read";
      this.buttonReadTimeCoding.UseVisualStyleBackColor = true;
      this.buttonReadTimeCoding.Click += new EventHandler(this.buttonReadTimeCoding_Click);
      // label24
      this.label24.AutoSize = true;
      this.label24.Location = new Point(13, 149);
      this.label24.Name = "label24";
      this.label24.Size = new Size(83, 12);
      this.label24.TabIndex = 59;
      this.label24.Text = "Coding Length";
      // numericUpDownCodeLength
      this.numericUpDownCodeLength.Location = new Point(102, 145);
      this.numericUpDownCodeLength.Maximum = 8m;
      this.numericUpDownCodeLength.Minimum = 1m;
      this.numericUpDownCodeLength.Name = "numericUpDownCodeLength";
      this.numericUpDownCodeLength.Size = new Size(35, 21);
      this.numericUpDownCodeLength.TabIndex = 60;
      this.numericUpDownCodeLength.Value = 1m;
      // label22
      this.label22.AutoSize = true;
      this.label22.Location = new Point(116, 115);
      this.label22.Name = "label22";
      this.label22.Size = new Size(35, 12);
      this.label22.TabIndex = 57;
      this.label22.Text = "T8/us";
      // numericUpDownT8
      this.numericUpDownT8.Location = new Point(157, 111);
      this.numericUpDownT8.Maximum = 60000m;
      this.numericUpDownT8.Minimum = 40000m;
      this.numericUpDownT8.Name = "numericUpDownT8";
      this.numericUpDownT8.Size = new Size(53, 21);
      this.numericUpDownT8.TabIndex = 58;
      this.numericUpDownT8.Value = 50000m;
      // label23
      this.label23.AutoSize = true;
      this.label23.Location = new Point(13, 115);
      this.label23.Name = "label23";
      this.label23.Size = new Size(35, 12);
      this.label23.TabIndex = 55;
      this.label23.Text = "T7/us";
      // numericUpDownT7
      this.numericUpDownT7.Location = new Point(54, 111);
      this.numericUpDownT7.Maximum = 60000m;
      this.numericUpDownT7.Minimum = 40000m;
      this.numericUpDownT7.Name = "numericUpDownT7";
      this.numericUpDownT7.Size = new Size(54, 21);
      this.numericUpDownT7.TabIndex = 56;
      this.numericUpDownT7.Value = 50000m;
      // label19
      this.label19.AutoSize = true;
      this.label19.Location = new Point(116, 82);
      this.label19.Name = "label19";
      this.label19.Size = new Size(35, 12);
      this.label19.TabIndex = 53;
      this.label19.Text = "T6/us";
      // numericUpDownT6
      this.numericUpDownT6.Location = new Point(157, 78);
      this.numericUpDownT6.Maximum = 60000m;
      this.numericUpDownT6.Minimum = 40000m;
      this.numericUpDownT6.Name = "numericUpDownT6";
      this.numericUpDownT6.Size = new Size(53, 21);
      this.numericUpDownT6.TabIndex = 54;
      this.numericUpDownT6.Value = 50000m;
      // label21
      this.label21.AutoSize = true;
      this.label21.Location = new Point(13, 82);
      this.label21.Name = "label21";
      this.label21.Size = new Size(35, 12);
      this.label21.TabIndex = 51;
      this.label21.Text = "T5/us";
      // numericUpDownT5
      this.numericUpDownT5.Location = new Point(54, 78);
      this.numericUpDownT5.Maximum = 60000m;
      this.numericUpDownT5.Minimum = 40000m;
      this.numericUpDownT5.Name = "numericUpDownT5";
      this.numericUpDownT5.Size = new Size(54, 21);
      this.numericUpDownT5.TabIndex = 52;
      this.numericUpDownT5.Value = 50000m;
      // label15
      this.label15.AutoSize = true;
      this.label15.Location = new Point(116, 50);
      this.label15.Name = "label15";
      this.label15.Size = new Size(35, 12);
      this.label15.TabIndex = 49;
      this.label15.Text = "T4/us";
      // numericUpDownT4
      this.numericUpDownT4.Location = new Point(157, 46);
      this.numericUpDownT4.Maximum = 60000m;
      this.numericUpDownT4.Minimum = 40000m;
      this.numericUpDownT4.Name = "numericUpDownT4";
      this.numericUpDownT4.Size = new Size(53, 21);
      this.numericUpDownT4.TabIndex = 50;
      this.numericUpDownT4.Value = 50000m;
      // label16
      this.label16.AutoSize = true;
      this.label16.Location = new Point(13, 50);
      this.label16.Name = "label16";
      this.label16.Size = new Size(35, 12);
      this.label16.TabIndex = 47;
      this.label16.Text = "T3/us";
      // numericUpDownT3
      this.numericUpDownT3.Location = new Point(54, 46);
      this.numericUpDownT3.Maximum = 60000m;
      this.numericUpDownT3.Minimum = 40000m;
      this.numericUpDownT3.Name = "numericUpDownT3";
      this.numericUpDownT3.Size = new Size(54, 21);
      this.numericUpDownT3.TabIndex = 48;
      this.numericUpDownT3.Value = 50000m;
      // label14
      this.label14.AutoSize = true;
      this.label14.Location = new Point(116, 20);
      this.label14.Name = "label14";
      this.label14.Size = new Size(35, 12);
      this.label14.TabIndex = 45;
      this.label14.Text = "T2/us";
      // numericUpDownT2
      this.numericUpDownT2.Location = new Point(157, 16);
      this.numericUpDownT2.Maximum = 60000m;
      this.numericUpDownT2.Minimum = 40000m;
      this.numericUpDownT2.Name = "numericUpDownT2";
      this.numericUpDownT2.Size = new Size(53, 21);
      this.numericUpDownT2.TabIndex = 46;
      this.numericUpDownT2.Value = 50000m;
      // buttonSetTimeCoding
      this.buttonSetTimeCoding.Location = new Point(225, 82);
      this.buttonSetTimeCoding.Name = "buttonSetTimeCoding";
      this.buttonSetTimeCoding.Size = new Size(48, 37);
      this.buttonSetTimeCoding.TabIndex = 43;
      this.buttonSetTimeCoding.Text = "Set";
      this.buttonSetTimeCoding.UseVisualStyleBackColor = true;
      this.buttonSetTimeCoding.Click += new EventHandler(this.buttonSetTimeCoding_Click);
      // label13
      this.label13.AutoSize = true;
      this.label13.Location = new Point(13, 20);
      this.label13.Name = "label13";
      this.label13.Size = new Size(35, 12);
      this.label13.TabIndex = 42;
      this.label13.Text = "T1/us";
      // numericUpDownT1
      this.numericUpDownT1.Location = new Point(54, 16);
      this.numericUpDownT1.Maximum = 60000m;
      this.numericUpDownT1.Minimum = 40000m;
      this.numericUpDownT1.Name = "numericUpDownT1";
      this.numericUpDownT1.Size = new Size(54, 21);
      this.numericUpDownT1.TabIndex = 44;
      this.numericUpDownT1.Value = 50000m;
      // groupBox5
      this.groupBox5.Controls.Add(this.buttonInternalParaSet);
      this.groupBox5.Controls.Add(this.buttonInternalParaRead);
      this.groupBox5.Controls.Add(this.numericUpDownTriggerFrequency);
      this.groupBox5.Controls.Add(this.label20);
      this.groupBox5.Controls.Add(this.label11);
      this.groupBox5.Controls.Add(this.numericUpDownTriggerCycles);
      this.groupBox5.Controls.Add(this.numericUpDownTriggerInterval);
      this.groupBox5.Controls.Add(this.label17);
      this.groupBox5.Controls.Add(this.label18);
      this.groupBox5.Controls.Add(this.numericUpDownTriggerWidth);
      this.groupBox5.Location = new Point(17, 25);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new Size(280, 126);
      this.groupBox5.TabIndex = 12;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Coding";
      // buttonInternalParaSet
      this.buttonInternalParaSet.Location = new Point(225, 68);
      this.buttonInternalParaSet.Name = "buttonInternalParaSet";
      this.buttonInternalParaSet.Size = new Size(48, 48);
      this.buttonInternalParaSet.TabIndex = 51;
      this.buttonInternalParaSet.Text = "Set";
      this.buttonInternalParaSet.UseVisualStyleBackColor = true;
      this.buttonInternalParaSet.Click += new EventHandler(this.buttonInternalParaSet_Click);
      // buttonInternalParaRead
      this.buttonInternalParaRead.Location = new Point(225, 14);
      this.buttonInternalParaRead.Name = "buttonInternalParaRead";
      this.buttonInternalParaRead.Size = new Size(48, 41);
      this.buttonInternalParaRead.TabIndex = 43;
      this.buttonInternalParaRead.Text = "Read";
      this.buttonInternalParaRead.UseVisualStyleBackColor = true;
      this.buttonInternalParaRead.Click += new EventHandler(this.buttonInternalParaRead_Click);
      // numericUpDownTriggerFrequency
      this.numericUpDownTriggerFrequency.Location = new Point(138, 95);
      this.numericUpDownTriggerFrequency.Maximum = 125000m;
      this.numericUpDownTriggerFrequency.Minimum = 45000m;
      this.numericUpDownTriggerFrequency.Name = "numericUpDownTriggerFrequency";
      this.numericUpDownTriggerFrequency.Size = new Size(70, 21);
      this.numericUpDownTriggerFrequency.TabIndex = 50;
      this.numericUpDownTriggerFrequency.Value = 50000m;
      // label20
      this.label20.AutoSize = true;
      this.label20.Location = new Point(13, 19);
      this.label20.Name = "label20";
      this.label20.Size = new Size(89, 12);
      this.label20.TabIndex = 42;
      this.label20.Text = "Trigger Cycles";
      // label11
      this.label11.AutoSize = true;
      this.label11.Location = new Point(6, 97);
      this.label11.Name = "label11";
      this.label11.Size = new Size(131, 12);
      this.label11.TabIndex = 49;
      this.label11.Text = "Accurate Frequency/us";
      // numericUpDownTriggerCycles
      this.numericUpDownTriggerCycles.Location = new Point(138, 14);
      this.numericUpDownTriggerCycles.Maximum = 4m;
      this.numericUpDownTriggerCycles.Minimum = 1m;
      this.numericUpDownTriggerCycles.Name = "numericUpDownTriggerCycles";
      this.numericUpDownTriggerCycles.Size = new Size(70, 21);
      this.numericUpDownTriggerCycles.TabIndex = 44;
      this.numericUpDownTriggerCycles.Value = 1m;
      // numericUpDownTriggerInterval
      this.numericUpDownTriggerInterval.Location = new Point(138, 68);
      this.numericUpDownTriggerInterval.Maximum = 255m;
      this.numericUpDownTriggerInterval.Minimum = 1m;
      this.numericUpDownTriggerInterval.Name = "numericUpDownTriggerInterval";
      this.numericUpDownTriggerInterval.Size = new Size(70, 21);
      this.numericUpDownTriggerInterval.TabIndex = 48;
      this.numericUpDownTriggerInterval.Value = 40m;
      // label17
      this.label17.AutoSize = true;
      this.label17.Location = new Point(13, 46);
      this.label17.Name = "label17";
      this.label17.Size = new Size(95, 12);
      this.label17.TabIndex = 45;
      this.label17.Text = "Trigger Width/s";
      // label18
      this.label18.AutoSize = true;
      this.label18.Location = new Point(13, 73);
      this.label18.Name = "label18";
      this.label18.Size = new Size(113, 12);
      this.label18.TabIndex = 47;
      this.label18.Text = "Trigger Interval/s";
      // numericUpDownTriggerWidth
      this.numericUpDownTriggerWidth.Location = new Point(138, 41);
      this.numericUpDownTriggerWidth.Maximum = 90m;
      this.numericUpDownTriggerWidth.Minimum = 1m;
      this.numericUpDownTriggerWidth.Name = "numericUpDownTriggerWidth";
      this.numericUpDownTriggerWidth.Size = new Size(70, 21);
      this.numericUpDownTriggerWidth.TabIndex = 46;
      this.numericUpDownTriggerWidth.Value = 90m;
      // buttonGaetRead
      this.buttonGaetRead.Location = new Point(202, 103);
      this.buttonGaetRead.Name = "buttonGaetRead";
      this.buttonGaetRead.Size = new Size(38, 48);
      this.buttonGaetRead.TabIndex = 53;
      this.buttonGaetRead.Text = "Read";
      this.buttonGaetRead.UseVisualStyleBackColor = true;
      this.buttonGaetRead.Click += new EventHandler(this.buttonGaetRead_Click);
      // label26
      this.label26.AutoSize = true;
      this.label26.Location = new Point(8, 22);
      this.label26.Name = "label26";
      this.label26.Size = new Size(89, 12);
      this.label26.TabIndex = 54;
      this.label26.Text = "First Target/m";
      // textBoxFirst
      this.textBoxFirst.Location = new Point(127, 19);
      this.textBoxFirst.Name = "textBoxFirst";
      this.textBoxFirst.ReadOnly = true;
      this.textBoxFirst.Size = new Size(49, 21);
      this.textBoxFirst.TabIndex = 55;
      this.textBoxFirst.Text = "0";
      // textBoxSecond
      this.textBoxSecond.Location = new Point(127, 47);
      this.textBoxSecond.Name = "textBoxSecond";
      this.textBoxSecond.ReadOnly = true;
      this.textBoxSecond.Size = new Size(49, 21);
      this.textBoxSecond.TabIndex = 57;
      this.textBoxSecond.Text = "0";
      // label27
      this.label27.AutoSize = true;
      this.label27.Location = new Point(8, 50);
      this.label27.Name = "label27";
      this.label27.Size = new Size(95, 12);
      this.label27.TabIndex = 56;
      this.label27.Text = "Second Target/m";
      // textBoxThrid
      this.textBoxThrid.Location = new Point(127, 74);
      this.textBoxThrid.Name = "textBoxThrid";
      this.textBoxThrid.ReadOnly = true;
      this.textBoxThrid.Size = new Size(49, 21);
      this.textBoxThrid.TabIndex = 59;
      this.textBoxThrid.Text = "0";
      // label28
      this.label28.AutoSize = true;
      this.label28.Location = new Point(8, 78);
      this.label28.Name = "label28";
      this.label28.Size = new Size(89, 12);
      this.label28.TabIndex = 58;
      this.label28.Text = "Thrid Target/m";
      // label29
      this.label29.AutoSize = true;
      this.label29.Location = new Point(8, 134);
      this.label29.Name = "label29";
      this.label29.Size = new Size(107, 12);
      this.label29.TabIndex = 62;
      this.label29.Text = "Long Range Gaet/m";
      // label30
      this.label30.AutoSize = true;
      this.label30.Location = new Point(8, 107);
      this.label30.Name = "label30";
      this.label30.Size = new Size(113, 12);
      this.label30.TabIndex = 60;
      this.label30.Text = "Close Range Gaet/m";
      // numericUpDownCloseGaet
      this.numericUpDownCloseGaet.Location = new Point(127, 103);
      this.numericUpDownCloseGaet.Maximum = 50000m;
      this.numericUpDownCloseGaet.Minimum = 300m;
      this.numericUpDownCloseGaet.Name = "numericUpDownCloseGaet";
      this.numericUpDownCloseGaet.Size = new Size(60, 21);
      this.numericUpDownCloseGaet.TabIndex = 63;
      this.numericUpDownCloseGaet.Value = 300m;
      // numericUpDownLongGaet
      this.numericUpDownLongGaet.Location = new Point(127, 130);
      this.numericUpDownLongGaet.Maximum = 50000m;
      this.numericUpDownLongGaet.Minimum = 150m;
      this.numericUpDownLongGaet.Name = "numericUpDownLongGaet";
      this.numericUpDownLongGaet.Size = new Size(60, 21);
      this.numericUpDownLongGaet.TabIndex = 64;
      this.numericUpDownLongGaet.Value = 50000m;
      // buttonGaetSet
      this.buttonGaetSet.Location = new Point(246, 104);
      this.buttonGaetSet.Name = "buttonGaetSet";
      this.buttonGaetSet.Size = new Size(38, 48);
      this.buttonGaetSet.TabIndex = 65;
      this.buttonGaetSet.Text = "Set";
      this.buttonGaetSet.UseVisualStyleBackColor = true;
      this.buttonGaetSet.Click += new EventHandler(this.buttonGaetSet_Click);
      // groupBox7
      this.groupBox7.Controls.Add(this.label45);
      this.groupBox7.Controls.Add(this.buttonGaetSet);
      this.groupBox7.Controls.Add(this.buttonGaetRead);
      this.groupBox7.Controls.Add(this.buttonAPDSw);
      this.groupBox7.Controls.Add(this.numericUpDownLongGaet);
      this.groupBox7.Controls.Add(this.label26);
      this.groupBox7.Controls.Add(this.numericUpDownCloseGaet);
      this.groupBox7.Controls.Add(this.textBoxFirst);
      this.groupBox7.Controls.Add(this.label29);
      this.groupBox7.Controls.Add(this.label27);
      this.groupBox7.Controls.Add(this.label30);
      this.groupBox7.Controls.Add(this.textBoxSecond);
      this.groupBox7.Controls.Add(this.textBoxThrid);
      this.groupBox7.Controls.Add(this.label28);
      this.groupBox7.Location = new Point(674, 224);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new Size(300, 197);
      this.groupBox7.TabIndex = 66;
      this.groupBox7.TabStop = false;
      this.groupBox7.Text = "Rangefinder";
      // label45
      this.label45.AutoSize = true;
      this.label45.Location = new Point(11, 168);
      this.label45.Name = "label45";
      this.label45.Size = new Size(95, 12);
      this.label45.TabIndex = 67;
      this.label45.Text = "Receiver Switch";
      // buttonAPDSw
      this.buttonAPDSw.Location = new Point(124, 163);
      this.buttonAPDSw.Name = "buttonAPDSw";
      this.buttonAPDSw.Size = new Size(48, 25);
      this.buttonAPDSw.TabIndex = 66;
      this.buttonAPDSw.Text = "OFF";
      this.buttonAPDSw.UseVisualStyleBackColor = true;
      this.buttonAPDSw.Click += new EventHandler(this.buttonAPDSw_Click);
      // numericUpDownTarget3
      this.numericUpDownTarget3.Location = new Point(220, 148);
      this.numericUpDownTarget3.Maximum = 60000m;
      this.numericUpDownTarget3.Name = "numericUpDownTarget3";
      this.numericUpDownTarget3.Size = new Size(59, 21);
      this.numericUpDownTarget3.TabIndex = 71;
      // numericUpDownTarget2
      this.numericUpDownTarget2.Location = new Point(220, 121);
      this.numericUpDownTarget2.Maximum = 60000m;
      this.numericUpDownTarget2.Name = "numericUpDownTarget2";
      this.numericUpDownTarget2.Size = new Size(59, 21);
      this.numericUpDownTarget2.TabIndex = 70;
      // numericUpDownTarget1
      this.numericUpDownTarget1.Location = new Point(220, 93);
      this.numericUpDownTarget1.Maximum = 60000m;
      this.numericUpDownTarget1.Name = "numericUpDownTarget1";
      this.numericUpDownTarget1.Size = new Size(59, 21);
      this.numericUpDownTarget1.TabIndex = 69;
      // TargetSet
      this.TargetSet.Location = new Point(285, 93);
      this.TargetSet.Name = "TargetSet";
      this.TargetSet.Size = new Size(48, 76);
      this.TargetSet.TabIndex = 68;
      this.TargetSet.Text = "TargetSET";
      this.TargetSet.UseVisualStyleBackColor = true;
      this.TargetSet.Click += new EventHandler(this.TargetSet_Click);
      // groupBox8
      this.groupBox8.Controls.Add(this.labelNTCState);
      this.groupBox8.Controls.Add(this.labellLD1ValState);
      this.groupBox8.Controls.Add(this.label38);
      this.groupBox8.Controls.Add(this.labelQValState);
      this.groupBox8.Controls.Add(this.label34);
      this.groupBox8.Controls.Add(this.labelLaserState);
      this.groupBox8.Controls.Add(this.labelAPDValState);
      this.groupBox8.Controls.Add(this.label44);
      this.groupBox8.Controls.Add(this.labelAPDState);
      this.groupBox8.Controls.Add(this.labelMainWaveState);
      this.groupBox8.Controls.Add(this.labelEnvirTemp);
      this.groupBox8.Controls.Add(this.labelEnvirTempState);
      this.groupBox8.Controls.Add(this.labelLDTemp);
      this.groupBox8.Controls.Add(this.labelLDTempState);
      this.groupBox8.Controls.Add(this.label36);
      this.groupBox8.Controls.Add(this.label35);
      this.groupBox8.Controls.Add(this.labelLDState);
      this.groupBox8.Controls.Add(this.label33);
      this.groupBox8.Controls.Add(this.label32);
      this.groupBox8.Controls.Add(this.label31);
      this.groupBox8.Location = new Point(674, 12);
      this.groupBox8.Name = "groupBox8";
      this.groupBox8.Size = new Size(300, 207);
      this.groupBox8.TabIndex = 67;
      this.groupBox8.TabStop = false;
      this.groupBox8.Text = "Status";
      // labelNTCState
      this.labelNTCState.AutoSize = true;
      this.labelNTCState.ForeColor = SystemColors.ControlText;
      this.labelNTCState.Location = new Point(241, 114);
      this.labelNTCState.Name = "labelNTCState";
      this.labelNTCState.Size = new Size(0, 12);
      this.labelNTCState.TabIndex = 19;
      // labellLD1ValState
      this.labellLD1ValState.AutoSize = true;
      this.labellLD1ValState.ForeColor = SystemColors.ControlText;
      this.labellLD1ValState.Location = new Point(167, 49);
      this.labellLD1ValState.Name = "labellLD1ValState";
      this.labellLD1ValState.Size = new Size(17, 12);
      this.labellLD1ValState.TabIndex = 18;
      this.labellLD1ValState.Text = "ON";
      // label38
      this.label38.AutoSize = true;
      this.label38.ForeColor = SystemColors.ControlText;
      this.label38.Location = new Point(57, 49);
      this.label38.Name = "label38";
      this.label38.Size = new Size(107, 12);
      this.label38.TabIndex = 17;
      this.label38.Text = "LD Power Switch：";
      this.label38.TextAlign = ContentAlignment.TopRight;
      // labelQValState
      this.labelQValState.AutoSize = true;
      this.labelQValState.ForeColor = SystemColors.ControlText;
      this.labelQValState.Location = new Point(167, 175);
      this.labelQValState.Name = "labelQValState";
      this.labelQValState.Size = new Size(17, 12);
      this.labelQValState.TabIndex = 16;
      this.labelQValState.Text = "ON";
      // label34
      this.label34.AutoSize = true;
      this.label34.ForeColor = SystemColors.ControlText;
      this.label34.Location = new Point(21, 175);
      this.label34.Name = "label34";
      this.label34.Size = new Size(143, 12);
      this.label34.TabIndex = 15;
      this.label34.Text = "Q high voltage Switch：";
      this.label34.TextAlign = ContentAlignment.TopRight;
      // labelLaserState
      this.labelLaserState.AutoSize = true;
      this.labelLaserState.ForeColor = SystemColors.ControlText;
      this.labelLaserState.Location = new Point(237, 28);
      this.labelLaserState.Name = "labelLaserState";
      this.labelLaserState.Size = new Size(59, 12);
      this.labelLaserState.TabIndex = 14;
      this.labelLaserState.Text = "Laser OFF";
      // labelAPDValState
      this.labelAPDValState.AutoSize = true;
      this.labelAPDValState.ForeColor = SystemColors.ControlText;
      this.labelAPDValState.Location = new Point(167, 154);
      this.labelAPDValState.Name = "labelAPDValState";
      this.labelAPDValState.Size = new Size(23, 12);
      this.labelAPDValState.TabIndex = 13;
      this.labelAPDValState.Text = "OFF";
      // label44
      this.label44.AutoSize = true;
      this.label44.ForeColor = SystemColors.ControlText;
      this.label44.Location = new Point(57, 154);
      this.label44.Name = "label44";
      this.label44.Size = new Size(107, 12);
      this.label44.TabIndex = 12;
      this.label44.Text = "Receive  Switch：";
      this.label44.TextAlign = ContentAlignment.TopRight;
      // labelAPDState
      this.labelAPDState.AutoSize = true;
      this.labelAPDState.ForeColor = SystemColors.ControlText;
      this.labelAPDState.Location = new Point(167, 133);
      this.labelAPDState.Name = "labelAPDState";
      this.labelAPDState.Size = new Size(41, 12);
      this.labelAPDState.TabIndex = 11;
      this.labelAPDState.Text = "Normal";
      // labelMainWaveState
      this.labelMainWaveState.AutoSize = true;
      this.labelMainWaveState.ForeColor = SystemColors.ControlText;
      this.labelMainWaveState.Location = new Point(167, 112);
      this.labelMainWaveState.Name = "labelMainWaveState";
      this.labelMainWaveState.Size = new Size(41, 12);
      this.labelMainWaveState.TabIndex = 10;
      this.labelMainWaveState.Text = "Normal";
      // labelEnvirTemp
      this.labelEnvirTemp.AutoSize = true;
      this.labelEnvirTemp.ForeColor = SystemColors.ControlText;
      this.labelEnvirTemp.Location = new Point(167, 91);
      this.labelEnvirTemp.Name = "labelEnvirTemp";
      this.labelEnvirTemp.Size = new Size(41, 12);
      this.labelEnvirTemp.TabIndex = 9;
      this.labelEnvirTemp.Text = "25.0℃";
      // labelEnvirTempState
      this.labelEnvirTempState.AutoSize = true;
      this.labelEnvirTempState.ForeColor = SystemColors.ControlText;
      this.labelEnvirTempState.Location = new Point(241, 91);
      this.labelEnvirTempState.Name = "labelEnvirTempState";
      this.labelEnvirTempState.Size = new Size(41, 12);
      this.labelEnvirTempState.TabIndex = 8;
      this.labelEnvirTempState.Text = "Normal";
      // labelLDTemp
      this.labelLDTemp.AutoSize = true;
      this.labelLDTemp.ForeColor = SystemColors.ControlText;
      this.labelLDTemp.Location = new Point(167, 70);
      this.labelLDTemp.Name = "labelLDTemp";
      this.labelLDTemp.Size = new Size(41, 12);
      this.labelLDTemp.TabIndex = 7;
      this.labelLDTemp.Text = "25.0℃";
      // labelLDTempState
      this.labelLDTempState.AutoSize = true;
      this.labelLDTempState.ForeColor = SystemColors.ControlText;
      this.labelLDTempState.Location = new Point(241, 70);
      this.labelLDTempState.Name = "labelLDTempState";
      this.labelLDTempState.Size = new Size(41, 12);
      this.labelLDTempState.TabIndex = 6;
      this.labelLDTempState.Text = "Normal";
      // label36
      this.label36.AutoSize = true;
      this.label36.ForeColor = SystemColors.ControlText;
      this.label36.Location = new Point(45, 133);
      this.label36.Name = "label36";
      this.label36.Size = new Size(119, 12);
      this.label36.TabIndex = 5;
      this.label36.Text = "APD voltage state：";
      this.label36.TextAlign = ContentAlignment.TopRight;
      // label35
      this.label35.AutoSize = true;
      this.label35.ForeColor = SystemColors.ControlText;
      this.label35.Location = new Point(57, 112);
      this.label35.Name = "label35";
      this.label35.Size = new Size(107, 12);
      this.label35.TabIndex = 4;
      this.label35.Text = "Main wave state：";
      this.label35.TextAlign = ContentAlignment.TopRight;
      // labelLDState
      this.labelLDState.AutoSize = true;
      this.labelLDState.ForeColor = SystemColors.ControlText;
      this.labelLDState.Location = new Point(167, 28);
      this.labelLDState.Name = "labelLDState";
      this.labelLDState.Size = new Size(47, 12);
      this.labelLDState.TabIndex = 3;
      this.labelLDState.Text = "Standby";
      // label33
      this.label33.AutoSize = true;
      this.label33.ForeColor = SystemColors.ControlText;
      this.label33.Location = new Point(87, 28);
      this.label33.Name = "label33";
      this.label33.Size = new Size(77, 12);
      this.label33.TabIndex = 2;
      this.label33.Text = "LD Status ：";
      this.label33.TextAlign = ContentAlignment.TopRight;
      // label32
      this.label32.AutoSize = true;
      this.label32.ForeColor = SystemColors.ControlText;
      this.label32.Location = new Point(63, 70);
      this.label32.Name = "label32";
      this.label32.Size = new Size(101, 12);
      this.label32.TabIndex = 1;
      this.label32.Text = "LD Temperature：";
      this.label32.TextAlign = ContentAlignment.TopRight;
      // label31
      this.label31.AutoSize = true;
      this.label31.ForeColor = SystemColors.ControlText;
      this.label31.Location = new Point(9, 91);
      this.label31.Name = "label31";
      this.label31.Size = new Size(155, 12);
      this.label31.TabIndex = 0;
      this.label31.Text = "Environment Temperature：";
      this.label31.TextAlign = ContentAlignment.TopRight;
      // groupBox9
      this.groupBox9.Controls.Add(this.label46);
      this.groupBox9.Controls.Add(this.numericUpDownRangeFrenency);
      this.groupBox9.Controls.Add(this.buttonStartRangehz);
      this.groupBox9.Controls.Add(this.buttonStartRange1hz);
      this.groupBox9.Controls.Add(this.buttonStartRangeSingle);
      this.groupBox9.Location = new Point(474, 426);
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.Size = new Size(192, 109);
      this.groupBox9.TabIndex = 68;
      this.groupBox9.TabStop = false;
      this.groupBox9.Text = "Rangefinder ";
      // label46
      this.label46.AutoSize = true;
      this.label46.Location = new Point(9, 66);
      this.label46.Name = "label46";
      this.label46.Size = new Size(107, 12);
      this.label46.TabIndex = 62;
      this.label46.Text = "Frequency(1-25Hz)";
      // numericUpDownRangeFrenency
      this.numericUpDownRangeFrenency.Location = new Point(40, 80);
      this.numericUpDownRangeFrenency.Maximum = 25m;
      this.numericUpDownRangeFrenency.Minimum = 1m;
      this.numericUpDownRangeFrenency.Name = "numericUpDownRangeFrenency";
      this.numericUpDownRangeFrenency.Size = new Size(73, 21);
      this.numericUpDownRangeFrenency.TabIndex = 61;
      this.numericUpDownRangeFrenency.Value = 20m;
      // buttonStartRangehz
      this.buttonStartRangehz.BackColor = Color.Gainsboro;
      this.buttonStartRangehz.Location = new Point(119, 65);
      this.buttonStartRangehz.Name = "buttonStartRangehz";
      this.buttonStartRangehz.Size = new Size(66, 36);
      this.buttonStartRangehz.TabIndex = 12;
      this.buttonStartRangehz.Text = "Start 1-25Hz";
      this.buttonStartRangehz.UseVisualStyleBackColor = false;
      this.buttonStartRangehz.Click += new EventHandler(this.buttonStartRangehz_Click);
      // buttonStartRange1hz
      this.buttonStartRange1hz.BackColor = Color.Gainsboro;
      this.buttonStartRange1hz.Location = new Point(119, 18);
      this.buttonStartRange1hz.Name = "buttonStartRange1hz";
      this.buttonStartRange1hz.Size = new Size(66, 36);
      this.buttonStartRange1hz.TabIndex = 11;
      this.buttonStartRange1hz.Text = "Start 1Hz";
      this.buttonStartRange1hz.UseVisualStyleBackColor = false;
      this.buttonStartRange1hz.Click += new EventHandler(this.buttonStartRange1hz_Click);
      // buttonStartRangeSingle
      this.buttonStartRangeSingle.BackColor = Color.Gainsboro;
      this.buttonStartRangeSingle.Location = new Point(17, 18);
      this.buttonStartRangeSingle.Name = "buttonStartRangeSingle";
      this.buttonStartRangeSingle.Size = new Size(74, 36);
      this.buttonStartRangeSingle.TabIndex = 10;
      this.buttonStartRangeSingle.Text = "Start Single ";
      this.buttonStartRangeSingle.UseVisualStyleBackColor = false;
      this.buttonStartRangeSingle.Click += new EventHandler(this.buttonStartRangeSingle_Click);
      // serialPortCtl
      this.serialPortCtl.DtrEnable = true;
      this.serialPortCtl.DataReceived += new SerialDataReceivedEventHandler(this.serialPortCtl_DataReceived);
      // labelAck
      this.labelAck.ForeColor = Color.Red;
      this.labelAck.Location = new Point(218, 514);
      this.labelAck.Name = "labelAck";
      this.labelAck.Size = new Size(150, 50);
      this.labelAck.TabIndex = 70;
      this.labelAck.Text = "....";
      // listBoxRecv
      this.listBoxRecv.AllowDrop = true;
      this.listBoxRecv.ContextMenuStrip = this.contextMenuStrip1;
      this.listBoxRecv.FormattingEnabled = true;
      this.listBoxRecv.ItemHeight = 12;
      this.listBoxRecv.Location = new Point(413, 549);
      this.listBoxRecv.Name = "listBoxRecv";
      this.listBoxRecv.Size = new Size(567, 88);
      this.listBoxRecv.TabIndex = 71;
      this.listBoxRecv.Visible = false;
      // contextMenuStrip1
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem4 });
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new Size(107, 48);
      this.contextMenuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
      // toolStripMenuItem1
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new Size(106, 22);
      this.toolStripMenuItem1.Text = "Copy";
      // toolStripMenuItem4
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new Size(106, 22);
      this.toolStripMenuItem4.Text = "Clear";
      // label40
      this.label40.AutoSize = true;
      this.label40.Location = new Point(10, 71);
      this.label40.Name = "label40";
      this.label40.Size = new Size(101, 12);
      this.label40.TabIndex = 77;
      this.label40.Text = "LD2 Power Switch";
      // buttonLD2Sw
      this.buttonLD2Sw.Location = new Point(160, 65);
      this.buttonLD2Sw.Name = "buttonLD2Sw";
      this.buttonLD2Sw.Size = new Size(48, 25);
      this.buttonLD2Sw.TabIndex = 76;
      this.buttonLD2Sw.Text = "ON";
      this.buttonLD2Sw.UseVisualStyleBackColor = true;
      this.buttonLD2Sw.Click += new EventHandler(this.button3_Click);
      // numericUpDownLD2C0
      this.numericUpDownLD2C0.Location = new Point(105, 91);
      this.numericUpDownLD2C0.Maximum = 140m;
      this.numericUpDownLD2C0.Minimum = 1m;
      this.numericUpDownLD2C0.Name = "numericUpDownLD2C0";
      this.numericUpDownLD2C0.Size = new Size(49, 21);
      this.numericUpDownLD2C0.TabIndex = 79;
      this.numericUpDownLD2C0.Value = 90m;
      // label41
      this.label41.AutoSize = true;
      this.label41.Location = new Point(6, 93);
      this.label41.Name = "label41";
      this.label41.Size = new Size(83, 12);
      this.label41.TabIndex = 78;
      this.label41.Text = "LD2 Current 0";
      // button_LD2CSET
      this.button_LD2CSET.Location = new Point(160, 93);
      this.button_LD2CSET.Name = "button_LD2CSET";
      this.button_LD2CSET.Size = new Size(48, 101);
      this.button_LD2CSET.TabIndex = 80;
      this.button_LD2CSET.Text = "Set";
      this.button_LD2CSET.UseVisualStyleBackColor = true;
      this.button_LD2CSET.Click += new EventHandler(this.button_LD2CSET_Click);
      // numericUpDownLD2C3
      this.numericUpDownLD2C3.Location = new Point(105, 171);
      this.numericUpDownLD2C3.Maximum = 140m;
      this.numericUpDownLD2C3.Minimum = 1m;
      this.numericUpDownLD2C3.Name = "numericUpDownLD2C3";
      this.numericUpDownLD2C3.Size = new Size(49, 21);
      this.numericUpDownLD2C3.TabIndex = 87;
      this.numericUpDownLD2C3.Value = 90m;
      // numericUpDownLD2C2
      this.numericUpDownLD2C2.Location = new Point(105, 145);
      this.numericUpDownLD2C2.Maximum = 140m;
      this.numericUpDownLD2C2.Minimum = 1m;
      this.numericUpDownLD2C2.Name = "numericUpDownLD2C2";
      this.numericUpDownLD2C2.Size = new Size(49, 21);
      this.numericUpDownLD2C2.TabIndex = 86;
      this.numericUpDownLD2C2.Value = 90m;
      // numericUpDownLD2C1
      this.numericUpDownLD2C1.Location = new Point(105, 118);
      this.numericUpDownLD2C1.Maximum = 140m;
      this.numericUpDownLD2C1.Minimum = 1m;
      this.numericUpDownLD2C1.Name = "numericUpDownLD2C1";
      this.numericUpDownLD2C1.Size = new Size(49, 21);
      this.numericUpDownLD2C1.TabIndex = 85;
      this.numericUpDownLD2C1.Value = 90m;
      // label42
      this.label42.AutoSize = true;
      this.label42.Location = new Point(6, 174);
      this.label42.Name = "label42";
      this.label42.Size = new Size(83, 12);
      this.label42.TabIndex = 84;
      this.label42.Text = "LD2 Current 3";
      // label43
      this.label43.AutoSize = true;
      this.label43.Location = new Point(6, 147);
      this.label43.Name = "label43";
      this.label43.Size = new Size(83, 12);
      this.label43.TabIndex = 83;
      this.label43.Text = "LD2 Current 2";
      // label47
      this.label47.AutoSize = true;
      this.label47.Location = new Point(6, 120);
      this.label47.Name = "label47";
      this.label47.Size = new Size(83, 12);
      this.label47.TabIndex = 82;
      this.label47.Text = "LD2 Current 1";
      // groupBox10
      this.groupBox10.Controls.Add(this.numericUpDownTarget3);
      this.groupBox10.Controls.Add(this.label37);
      this.groupBox10.Controls.Add(this.TargetSet);
      this.groupBox10.Controls.Add(this.numericUpDownTarget2);
      this.groupBox10.Controls.Add(this.comboBoxLD2C_stages);
      this.groupBox10.Controls.Add(this.numericUpDownTarget1);
      this.groupBox10.Controls.Add(this.label49);
      this.groupBox10.Controls.Add(this.buttonQSw);
      this.groupBox10.Controls.Add(this.numericUpDown1);
      this.groupBox10.Controls.Add(this.label48);
      this.groupBox10.Controls.Add(this.numericUpDownLD2C3);
      this.groupBox10.Controls.Add(this.numericUpDownLD2C2);
      this.groupBox10.Controls.Add(this.numericUpDownLD2C1);
      this.groupBox10.Controls.Add(this.buttonLD2Sw);
      this.groupBox10.Controls.Add(this.label42);
      this.groupBox10.Controls.Add(this.label40);
      this.groupBox10.Controls.Add(this.label43);
      this.groupBox10.Controls.Add(this.label47);
      this.groupBox10.Controls.Add(this.button_LD2CSET);
      this.groupBox10.Controls.Add(this.numericUpDownLD2C0);
      this.groupBox10.Controls.Add(this.label41);
      this.groupBox10.Location = new Point(1232, 21);
      this.groupBox10.Name = "groupBox10";
      this.groupBox10.Size = new Size(348, 236);
      this.groupBox10.TabIndex = 88;
      this.groupBox10.TabStop = false;
      this.groupBox10.Text = "LD2";
      this.groupBox10.Visible = false;
      // comboBoxLD2C_stages
      this.comboBoxLD2C_stages.FormattingEnabled = true;
      this.comboBoxLD2C_stages.Items.AddRange(new object[] { "current 0", "current 1", "current 2", "current 3" });
      this.comboBoxLD2C_stages.Location = new Point(160, 41);
      this.comboBoxLD2C_stages.Name = "comboBoxLD2C_stages";
      this.comboBoxLD2C_stages.Size = new Size(86, 20);
      this.comboBoxLD2C_stages.TabIndex = 92;
      this.comboBoxLD2C_stages.Text = "current 0";
      // label49
      this.label49.AutoSize = true;
      this.label49.Location = new Point(10, 44);
      this.label49.Name = "label49";
      this.label49.Size = new Size(137, 12);
      this.label49.TabIndex = 90;
      this.label49.Text = "LD2 Current Stages Set";
      // numericUpDown1
      this.numericUpDown1.Enabled = false;
      this.numericUpDown1.Location = new Point(160, 15);
      this.numericUpDown1.Maximum = 250m;
      this.numericUpDown1.Minimum = 50m;
      this.numericUpDown1.Name = "numericUpDown1";
      this.numericUpDown1.Size = new Size(70, 21);
      this.numericUpDown1.TabIndex = 89;
      this.numericUpDown1.Value = 200m;
      // label48
      this.label48.AutoSize = true;
      this.label48.Enabled = false;
      this.label48.Location = new Point(11, 17);
      this.label48.Name = "label48";
      this.label48.Size = new Size(119, 12);
      this.label48.TabIndex = 88;
      this.label48.Text = "LD2 pulse width Set";
      // buttonSetTEMPLDC
      this.buttonSetTEMPLDC.Font = new Font("宋体", 8f);
      this.buttonSetTEMPLDC.Location = new Point(12, 513);
      this.buttonSetTEMPLDC.Name = "buttonSetTEMPLDC";
      this.buttonSetTEMPLDC.Size = new Size(130, 28);
      this.buttonSetTEMPLDC.TabIndex = 92;
      this.buttonSetTEMPLDC.Text = "显示电流参数设置";
      this.buttonSetTEMPLDC.UseVisualStyleBackColor = true;
      this.buttonSetTEMPLDC.Click += new EventHandler(this.buttonSetTEMPLDC_Click);
      // dataGridView1
      this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
      this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.temp, this.LDC, this.LDQdelay, this.LDwidth, this.QHV, this.btn });
      this.dataGridView1.Location = new Point(4, 19);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.RowHeadersVisible = false;
      this.dataGridView1.RowTemplate.Height = 23;
      this.dataGridView1.Size = new Size(371, 444);
      this.dataGridView1.TabIndex = 93;
      this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
      this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
      // groupBoxTLDC
      this.groupBoxTLDC.Controls.Add(this.groupBox11);
      this.groupBoxTLDC.Controls.Add(this.buttonOverEN);
      this.groupBoxTLDC.Controls.Add(this.label61);
      this.groupBoxTLDC.Controls.Add(this.label60);
      this.groupBoxTLDC.Controls.Add(this.numericUpDownLDtempNow);
      this.groupBoxTLDC.Controls.Add(this.label59);
      this.groupBoxTLDC.Controls.Add(this.numericUpDownLDQHVtempnow);
      this.groupBoxTLDC.Controls.Add(this.numericUpDownLDwidthtempNow);
      this.groupBoxTLDC.Controls.Add(this.numericUpDownLDCtempNow);
      this.groupBoxTLDC.Controls.Add(this.numericUpDownLDQdelaytempNow);
      this.groupBoxTLDC.Controls.Add(this.label50);
      this.groupBoxTLDC.Controls.Add(this.label56);
      this.groupBoxTLDC.Controls.Add(this.label57);
      this.groupBoxTLDC.Controls.Add(this.label58);
      this.groupBoxTLDC.Controls.Add(this.buttonReadParaTEMP);
      this.groupBoxTLDC.Controls.Add(this.buttonflagTempCtrl);
      this.groupBoxTLDC.Controls.Add(this.numericUpDownLDQHVtemp);
      this.groupBoxTLDC.Controls.Add(this.numericUpDownLDwidthtemp);
      this.groupBoxTLDC.Controls.Add(this.numericUpDownLDCtemp);
      this.groupBoxTLDC.Controls.Add(this.numericUpDownLDQdelaytemp);
      this.groupBoxTLDC.Controls.Add(this.label54);
      this.groupBoxTLDC.Controls.Add(this.label53);
      this.groupBoxTLDC.Controls.Add(this.label52);
      this.groupBoxTLDC.Controls.Add(this.label51);
      this.groupBoxTLDC.Controls.Add(this.buttonChangPara);
      this.groupBoxTLDC.Controls.Add(this.buttonWriteLOG);
      this.groupBoxTLDC.Controls.Add(this.buttonWriteData);
      this.groupBoxTLDC.Controls.Add(this.buttonReaddata);
      this.groupBoxTLDC.Controls.Add(this.button2);
      this.groupBoxTLDC.Controls.Add(this.dataGridView1);
      this.groupBoxTLDC.Location = new Point(3, 6);
      this.groupBoxTLDC.Name = "groupBoxTLDC";
      this.groupBoxTLDC.Size = new Size(647, 469);
      this.groupBoxTLDC.TabIndex = 94;
      this.groupBoxTLDC.TabStop = false;
      this.groupBoxTLDC.Text = "激光器温度电流数据";
      this.groupBoxTLDC.Visible = false;
      // groupBox11
      this.groupBox11.Controls.Add(this.label62);
      this.groupBox11.Controls.Add(this.numericUpDownAPDXIS);
      this.groupBox11.Controls.Add(this.checkBoxAPDcloseIO);
      this.groupBox11.Controls.Add(this.checkBoxAPDcloseSW);
      this.groupBox11.Controls.Add(this.buttonAPDcloseset);
      this.groupBox11.Controls.Add(this.buttonAPDcloseread);
      this.groupBox11.Controls.Add(this.label55);
      this.groupBox11.Controls.Add(this.numericUpDownAPDclose);
      this.groupBox11.Location = new Point(380, 303);
      this.groupBox11.Name = "groupBox11";
      this.groupBox11.Size = new Size(266, 89);
      this.groupBox11.TabIndex = 100;
      this.groupBox11.TabStop = false;
      this.groupBox11.Text = "近程";
      this.groupBox11.Visible = false;
      // label62
      this.label62.AutoSize = true;
      this.label62.Location = new Point(4, 45);
      this.label62.Name = "label62";
      this.label62.Size = new Size(71, 12);
      this.label62.TabIndex = 103;
      this.label62.Text = "APD高压系数";
      // numericUpDownAPDXIS
      this.numericUpDownAPDXIS.DecimalPlaces = 1;
      this.numericUpDownAPDXIS.Increment = 0.1m;
      this.numericUpDownAPDXIS.Location = new Point(6, 60);
      this.numericUpDownAPDXIS.Maximum = 5.0m;
      this.numericUpDownAPDXIS.Name = "numericUpDownAPDXIS";
      this.numericUpDownAPDXIS.Size = new Size(49, 21);
      this.numericUpDownAPDXIS.TabIndex = 102;
      this.numericUpDownAPDXIS.Value = 2.0m;
      // checkBoxAPDcloseIO
      this.checkBoxAPDcloseIO.AutoSize = true;
      this.checkBoxAPDcloseIO.Location = new Point(112, 67);
      this.checkBoxAPDcloseIO.Name = "checkBoxAPDcloseIO";
      this.checkBoxAPDcloseIO.Size = new Size(120, 16);
      this.checkBoxAPDcloseIO.TabIndex = 101;
      this.checkBoxAPDcloseIO.Text = "近程控制信号翻转";
      this.checkBoxAPDcloseIO.UseVisualStyleBackColor = true;
      // checkBoxAPDcloseSW
      this.checkBoxAPDcloseSW.AutoSize = true;
      this.checkBoxAPDcloseSW.Location = new Point(112, 44);
      this.checkBoxAPDcloseSW.Name = "checkBoxAPDcloseSW";
      this.checkBoxAPDcloseSW.Size = new Size(96, 16);
      this.checkBoxAPDcloseSW.TabIndex = 100;
      this.checkBoxAPDcloseSW.Text = "关闭近程设置";
      this.checkBoxAPDcloseSW.UseVisualStyleBackColor = true;
      // buttonAPDcloseset
      this.buttonAPDcloseset.Location = new Point(217, 17);
      this.buttonAPDcloseset.Name = "buttonAPDcloseset";
      this.buttonAPDcloseset.Size = new Size(44, 21);
      this.buttonAPDcloseset.TabIndex = 96;
      this.buttonAPDcloseset.Text = "Set";
      this.buttonAPDcloseset.UseVisualStyleBackColor = true;
      this.buttonAPDcloseset.Click += new EventHandler(this.buttonAPDcloseset_Click);
      // buttonAPDcloseread
      this.buttonAPDcloseread.Location = new Point(174, 16);
      this.buttonAPDcloseread.Name = "buttonAPDcloseread";
      this.buttonAPDcloseread.Size = new Size(37, 21);
      this.buttonAPDcloseread.TabIndex = 99;
      this.buttonAPDcloseread.Text = "Read";
      this.buttonAPDcloseread.UseVisualStyleBackColor = true;
      this.buttonAPDcloseread.Click += new EventHandler(this.buttonAPDcloseread_Click);
      // label55
      this.label55.AutoSize = true;
      this.label55.Location = new Point(10, 19);
      this.label55.Name = "label55";
      this.label55.Size = new Size(101, 12);
      this.label55.TabIndex = 95;
      this.label55.Text = "APD近程设置(1us)";
      // numericUpDownAPDclose
      this.numericUpDownAPDclose.DecimalPlaces = 1;
      this.numericUpDownAPDclose.Increment = 0.1m;
      this.numericUpDownAPDclose.Location = new Point(112, 16);
      this.numericUpDownAPDclose.Maximum = 49.9m;
      this.numericUpDownAPDclose.Minimum = -49.9m;
      this.numericUpDownAPDclose.Name = "numericUpDownAPDclose";
      this.numericUpDownAPDclose.Size = new Size(56, 21);
      this.numericUpDownAPDclose.TabIndex = 97;
      // buttonOverEN
      this.buttonOverEN.Font = new Font("宋体", 9f);
      this.buttonOverEN.Location = new Point(579, 245);
      this.buttonOverEN.Name = "buttonOverEN";
      this.buttonOverEN.Size = new Size(67, 37);
      this.buttonOverEN.TabIndex = 121;
      this.buttonOverEN.Text = "超温70℃限制关闭";
      this.buttonOverEN.UseVisualStyleBackColor = true;
      this.buttonOverEN.Click += new EventHandler(this.buttonOverEN_Click);
      // label61
      this.label61.AutoSize = true;
      this.label61.ForeColor = Color.Red;
      this.label61.Location = new Point(524, 15);
      this.label61.Name = "label61";
      this.label61.RightToLeft = RightToLeft.No;
      this.label61.Size = new Size(53, 12);
      this.label61.TabIndex = 120;
      this.label61.Text = "温控状态";
      this.label61.TextAlign = ContentAlignment.TopRight;
      // label60
      this.label60.ForeColor = Color.Red;
      this.label60.Location = new Point(427, 82);
      this.label60.Name = "label60";
      this.label60.Size = new Size(164, 28);
      this.label60.TabIndex = 119;
      this.label60.Text = "关闭温控时当前温度点恒定-55";
      // numericUpDownLDtempNow
      this.numericUpDownLDtempNow.Location = new Point(382, 85);
      this.numericUpDownLDtempNow.Maximum = 120m;
      this.numericUpDownLDtempNow.Minimum = -55m;
      this.numericUpDownLDtempNow.Name = "numericUpDownLDtempNow";
      this.numericUpDownLDtempNow.ReadOnly = true;
      this.numericUpDownLDtempNow.Size = new Size(39, 21);
      this.numericUpDownLDtempNow.TabIndex = 118;
      // label59
      this.label59.AutoSize = true;
      this.label59.Location = new Point(380, 70);
      this.label59.Name = "label59";
      this.label59.Size = new Size(65, 12);
      this.label59.TabIndex = 117;
      this.label59.Text = "当前温度点";
      this.label59.TextAlign = ContentAlignment.TopRight;
      // numericUpDownLDQHVtempnow
      this.numericUpDownLDQHVtempnow.Location = new Point(525, 123);
      this.numericUpDownLDQHVtempnow.Maximum = 5000m;
      this.numericUpDownLDQHVtempnow.Minimum = 2000m;
      this.numericUpDownLDQHVtempnow.Name = "numericUpDownLDQHVtempnow";
      this.numericUpDownLDQHVtempnow.ReadOnly = true;
      this.numericUpDownLDQHVtempnow.Size = new Size(50, 21);
      this.numericUpDownLDQHVtempnow.TabIndex = 116;
      this.numericUpDownLDQHVtempnow.Value = 2000m;
      // numericUpDownLDwidthtempNow
      this.numericUpDownLDwidthtempNow.Location = new Point(476, 123);
      this.numericUpDownLDwidthtempNow.Maximum = 300m;
      this.numericUpDownLDwidthtempNow.Minimum = 50m;
      this.numericUpDownLDwidthtempNow.Name = "numericUpDownLDwidthtempNow";
      this.numericUpDownLDwidthtempNow.ReadOnly = true;
      this.numericUpDownLDwidthtempNow.Size = new Size(41, 21);
      this.numericUpDownLDwidthtempNow.TabIndex = 115;
      this.numericUpDownLDwidthtempNow.Value = 50m;
      // numericUpDownLDCtempNow
      this.numericUpDownLDCtempNow.Location = new Point(380, 123);
      this.numericUpDownLDCtempNow.Maximum = 170m;
      this.numericUpDownLDCtempNow.Minimum = 1m;
      this.numericUpDownLDCtempNow.Name = "numericUpDownLDCtempNow";
      this.numericUpDownLDCtempNow.ReadOnly = true;
      this.numericUpDownLDCtempNow.Size = new Size(39, 21);
      this.numericUpDownLDCtempNow.TabIndex = 113;
      this.numericUpDownLDCtempNow.Value = 1m;
      // numericUpDownLDQdelaytempNow
      this.numericUpDownLDQdelaytempNow.Location = new Point(427, 123);
      this.numericUpDownLDQdelaytempNow.Maximum = 300m;
      this.numericUpDownLDQdelaytempNow.Minimum = 50m;
      this.numericUpDownLDQdelaytempNow.Name = "numericUpDownLDQdelaytempNow";
      this.numericUpDownLDQdelaytempNow.ReadOnly = true;
      this.numericUpDownLDQdelaytempNow.Size = new Size(41, 21);
      this.numericUpDownLDQdelaytempNow.TabIndex = 114;
      this.numericUpDownLDQdelaytempNow.Value = 50m;
      // label50
      this.label50.AutoSize = true;
      this.label50.Location = new Point(525, 110);
      this.label50.Name = "label50";
      this.label50.Size = new Size(29, 12);
      this.label50.TabIndex = 112;
      this.label50.Text = "高压";
      // label56
      this.label56.AutoSize = true;
      this.label56.Location = new Point(476, 110);
      this.label56.Name = "label56";
      this.label56.Size = new Size(29, 12);
      this.label56.TabIndex = 111;
      this.label56.Text = "脉宽";
      // label57
      this.label57.AutoSize = true;
      this.label57.Location = new Point(427, 110);
      this.label57.Name = "label57";
      this.label57.Size = new Size(29, 12);
      this.label57.TabIndex = 110;
      this.label57.Text = "延时";
      // label58
      this.label58.AutoSize = true;
      this.label58.Location = new Point(380, 110);
      this.label58.Name = "label58";
      this.label58.Size = new Size(29, 12);
      this.label58.TabIndex = 109;
      this.label58.Text = "电流";
      // buttonReadParaTEMP
      this.buttonReadParaTEMP.Font = new Font("宋体", 9f);
      this.buttonReadParaTEMP.Location = new Point(579, 115);
      this.buttonReadParaTEMP.Name = "buttonReadParaTEMP";
      this.buttonReadParaTEMP.Size = new Size(67, 35);
      this.buttonReadParaTEMP.TabIndex = 108;
      this.buttonReadParaTEMP.Text = "查询当前参数";
      this.buttonReadParaTEMP.UseVisualStyleBackColor = true;
      this.buttonReadParaTEMP.Click += new EventHandler(this.buttonReadParaTEMP_Click);
      // buttonflagTempCtrl
      this.buttonflagTempCtrl.BackColor = Color.Red;
      this.buttonflagTempCtrl.Font = new Font("宋体", 9f);
      this.buttonflagTempCtrl.Location = new Point(565, 29);
      this.buttonflagTempCtrl.Name = "buttonflagTempCtrl";
      this.buttonflagTempCtrl.Size = new Size(67, 25);
      this.buttonflagTempCtrl.TabIndex = 107;
      this.buttonflagTempCtrl.Text = "温控开启";
      this.buttonflagTempCtrl.UseVisualStyleBackColor = false;
      this.buttonflagTempCtrl.Click += new EventHandler(this.buttonflagTempCtrl_Click);
      // numericUpDownLDQHVtemp
      this.numericUpDownLDQHVtemp.Location = new Point(525, 209);
      this.numericUpDownLDQHVtemp.Maximum = 5000m;
      this.numericUpDownLDQHVtemp.Minimum = 2000m;
      this.numericUpDownLDQHVtemp.Name = "numericUpDownLDQHVtemp";
      this.numericUpDownLDQHVtemp.Size = new Size(50, 21);
      this.numericUpDownLDQHVtemp.TabIndex = 106;
      this.numericUpDownLDQHVtemp.Value = 4000m;
      // numericUpDownLDwidthtemp
      this.numericUpDownLDwidthtemp.Location = new Point(476, 209);
      this.numericUpDownLDwidthtemp.Maximum = 300m;
      this.numericUpDownLDwidthtemp.Minimum = 50m;
      this.numericUpDownLDwidthtemp.Name = "numericUpDownLDwidthtemp";
      this.numericUpDownLDwidthtemp.Size = new Size(41, 21);
      this.numericUpDownLDwidthtemp.TabIndex = 105;
      this.numericUpDownLDwidthtemp.Value = 200m;
      // numericUpDownLDCtemp
      this.numericUpDownLDCtemp.Location = new Point(380, 209);
      this.numericUpDownLDCtemp.Maximum = 170m;
      this.numericUpDownLDCtemp.Minimum = 1m;
      this.numericUpDownLDCtemp.Name = "numericUpDownLDCtemp";
      this.numericUpDownLDCtemp.Size = new Size(39, 21);
      this.numericUpDownLDCtemp.TabIndex = 103;
      this.numericUpDownLDCtemp.Value = 100m;
      // numericUpDownLDQdelaytemp
      this.numericUpDownLDQdelaytemp.Location = new Point(427, 209);
      this.numericUpDownLDQdelaytemp.Maximum = 300m;
      this.numericUpDownLDQdelaytemp.Minimum = 50m;
      this.numericUpDownLDQdelaytemp.Name = "numericUpDownLDQdelaytemp";
      this.numericUpDownLDQdelaytemp.Size = new Size(41, 21);
      this.numericUpDownLDQdelaytemp.TabIndex = 104;
      this.numericUpDownLDQdelaytemp.Value = 200m;
      // label54
      this.label54.AutoSize = true;
      this.label54.Location = new Point(525, 197);
      this.label54.Name = "label54";
      this.label54.Size = new Size(29, 12);
      this.label54.TabIndex = 102;
      this.label54.Text = "高压";
      // label53
      this.label53.AutoSize = true;
      this.label53.Location = new Point(476, 197);
      this.label53.Name = "label53";
      this.label53.Size = new Size(29, 12);
      this.label53.TabIndex = 101;
      this.label53.Text = "脉宽";
      // label52
      this.label52.AutoSize = true;
      this.label52.Location = new Point(427, 197);
      this.label52.Name = "label52";
      this.label52.Size = new Size(29, 12);
      this.label52.TabIndex = 100;
      this.label52.Text = "延时";
      // label51
      this.label51.AutoSize = true;
      this.label51.Location = new Point(380, 197);
      this.label51.Name = "label51";
      this.label51.Size = new Size(29, 12);
      this.label51.TabIndex = 99;
      this.label51.Text = "电流";
      // buttonChangPara
      this.buttonChangPara.Font = new Font("宋体", 9f);
      this.buttonChangPara.Location = new Point(579, 201);
      this.buttonChangPara.Name = "buttonChangPara";
      this.buttonChangPara.Size = new Size(67, 35);
      this.buttonChangPara.TabIndex = 98;
      this.buttonChangPara.Text = "批量修改上位机参数";
      this.buttonChangPara.UseVisualStyleBackColor = true;
      this.buttonChangPara.Click += new EventHandler(this.buttonChangeDATA);
      // buttonWriteLOG
      this.buttonWriteLOG.Font = new Font("宋体", 9f);
      this.buttonWriteLOG.Location = new Point(382, 33);
      this.buttonWriteLOG.Name = "buttonWriteLOG";
      this.buttonWriteLOG.Size = new Size(67, 25);
      this.buttonWriteLOG.TabIndex = 97;
      this.buttonWriteLOG.Text = "存储记录";
      this.buttonWriteLOG.UseVisualStyleBackColor = true;
      this.buttonWriteLOG.Visible = false;
      // buttonWriteData
      this.buttonWriteData.Font = new Font("宋体", 9f);
      this.buttonWriteData.Location = new Point(382, 246);
      this.buttonWriteData.Name = "buttonWriteData";
      this.buttonWriteData.Size = new Size(67, 35);
      this.buttonWriteData.TabIndex = 96;
      this.buttonWriteData.Text = "批量写激光器";
      this.buttonWriteData.UseVisualStyleBackColor = true;
      this.buttonWriteData.Click += new EventHandler(this.buttonWriteData_Click);
      // buttonReaddata
      this.buttonReaddata.Font = new Font("宋体", 9f);
      this.buttonReaddata.Location = new Point(468, 246);
      this.buttonReaddata.Name = "buttonReaddata";
      this.buttonReaddata.Size = new Size(67, 35);
      this.buttonReaddata.TabIndex = 95;
      this.buttonReaddata.Text = "读激光器";
      this.buttonReaddata.UseVisualStyleBackColor = true;
      this.buttonReaddata.Click += new EventHandler(this.buttonReaddata_Click);
      // button2
      this.button2.Font = new Font("宋体", 9f);
      this.button2.Location = new Point(382, 6);
      this.button2.Name = "button2";
      this.button2.Size = new Size(67, 25);
      this.button2.TabIndex = 94;
      this.button2.Text = "读取记录";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Visible = false;
      // listBoxSend
      this.listBoxSend.AllowDrop = true;
      this.listBoxSend.ContextMenuStrip = this.contextMenuStrip2;
      this.listBoxSend.FormattingEnabled = true;
      this.listBoxSend.HorizontalScrollbar = true;
      this.listBoxSend.ItemHeight = 12;
      this.listBoxSend.Location = new Point(12, 550);
      this.listBoxSend.Name = "listBoxSend";
      this.listBoxSend.Size = new Size(382, 88);
      this.listBoxSend.TabIndex = 103;
      this.listBoxSend.Visible = false;
      // contextMenuStrip2
      this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem2, this.toolStripMenuItem5 });
      this.contextMenuStrip2.Name = "contextMenuStrip2";
      this.contextMenuStrip2.Size = new Size(107, 48);
      this.contextMenuStrip2.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
      // toolStripMenuItem2
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new Size(106, 22);
      this.toolStripMenuItem2.Text = "Copy";
      // toolStripMenuItem5
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new Size(106, 22);
      this.toolStripMenuItem5.Text = "Clear";
      // tabControl1
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Location = new Point(6, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new Size(660, 507);
      this.tabControl1.TabIndex = 105;
      // tabPage1
      this.tabPage1.BackColor = SystemColors.Menu;
      this.tabPage1.Controls.Add(this.groupBox1);
      this.tabPage1.Controls.Add(this.groupBox4);
      this.tabPage1.Controls.Add(this.groupBox3);
      this.tabPage1.Location = new Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new Padding(3);
      this.tabPage1.Size = new Size(652, 481);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "tabPage1";
      // tabPage2
      this.tabPage2.BackColor = SystemColors.Menu;
      this.tabPage2.Controls.Add(this.groupBoxTLDC);
      this.tabPage2.Location = new Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new Padding(3);
      this.tabPage2.Size = new Size(652, 481);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "tabPage2";
      // listBox1Hz
      this.listBox1Hz.AllowDrop = true;
      this.listBox1Hz.ContextMenuStrip = this.contextMenuStrip3;
      this.listBox1Hz.FormattingEnabled = true;
      this.listBox1Hz.ItemHeight = 12;
      this.listBox1Hz.Location = new Point(413, 550);
      this.listBox1Hz.Name = "listBox1Hz";
      this.listBox1Hz.Size = new Size(567, 88);
      this.listBox1Hz.TabIndex = 106;
      this.listBox1Hz.Visible = false;
      // contextMenuStrip3
      this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem3, this.toolStripMenuItem6 });
      this.contextMenuStrip3.Name = "contextMenuStrip2";
      this.contextMenuStrip3.Size = new Size(107, 48);
      this.contextMenuStrip3.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip3_ItemClicked);
      // toolStripMenuItem3
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new Size(106, 22);
      this.toolStripMenuItem3.Text = "Copy";
      // toolStripMenuItem6
      this.toolStripMenuItem6.Name = "toolStripMenuItem6";
      this.toolStripMenuItem6.Size = new Size(106, 22);
      this.toolStripMenuItem6.Text = "Clear";
      // checkBox1HZ
      this.checkBox1HZ.AutoSize = true;
      this.checkBox1HZ.Location = new Point(413, 533);
      this.checkBox1HZ.Name = "checkBox1HZ";
      this.checkBox1HZ.Size = new Size(138, 16);
      this.checkBox1HZ.TabIndex = 108;
      this.checkBox1HZ.Text = "1Hz Receive Display";
      this.checkBox1HZ.UseVisualStyleBackColor = true;
      this.checkBox1HZ.Visible = false;
      this.checkBox1HZ.Click += new EventHandler(this.checkBox1HZ_Click);
      // temp
      this.temp.FillWeight = 45f;
      this.temp.HeaderText = "TEMP温度";
      this.temp.Name = "temp";
      this.temp.ReadOnly = true;
      this.temp.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.temp.Width = 45;
      // LDC
      this.LDC.FillWeight = 60f;
      this.LDC.HeaderText = "Current电流";
      this.LDC.MaxInputLength = 300;
      this.LDC.Name = "LDC";
      this.LDC.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.LDC.Width = 60;
      // LDQdelay
      this.LDQdelay.FillWeight = 60f;
      this.LDQdelay.HeaderText = "Delay  延时";
      this.LDQdelay.Name = "LDQdelay";
      this.LDQdelay.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.LDQdelay.Width = 60;
      // LDwidth
      this.LDwidth.FillWeight = 50f;
      this.LDwidth.HeaderText = "Width  脉宽";
      this.LDwidth.Name = "LDwidth";
      this.LDwidth.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.LDwidth.Width = 60;
      // QHV
      this.QHV.FillWeight = 60f;
      this.QHV.HeaderText = "QHV  高压";
      this.QHV.Name = "QHV";
      this.QHV.Width = 60;
      // btn
      this.btn.FillWeight = 60f;
      this.btn.HeaderText = "SET    设置";
      this.btn.Name = "btn";
      this.btn.Width = 60;
      // Form1
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(984, 561);
      this.Controls.Add(this.listBox1Hz);
      this.Controls.Add(this.groupBox9);
      this.Controls.Add(this.buttonSetTEMPLDC);
      this.Controls.Add(this.buttonlanguage);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.listBoxRecv);
      this.Controls.Add(this.listBoxSend);
      this.Controls.Add(this.groupBox10);
      this.Controls.Add(this.labelAck);
      this.Controls.Add(this.groupBox8);
      this.Controls.Add(this.groupBox7);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.checkBox1HZ);
      this.MaximumSize = new Size(1000, 65555);
      this.MinimumSize = new Size(1000, 600);
      this.Name = "Form1";
      this.Text = "1064nm_LaserControl-Ver1.004";
      this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
      this.Load += new EventHandler(this.Form1_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      ((ISupportInitialize)this.numericUpDownLDC3).EndInit();
      ((ISupportInitialize)this.numericUpDownLDC2).EndInit();
      ((ISupportInitialize)this.numericUpDownLDC1).EndInit();
      ((ISupportInitialize)this.numericUpDownLDC0).EndInit();
      ((ISupportInitialize)this.numericUpDownEXT_Delay).EndInit();
      ((ISupportInitialize)this.numericUpDownQVal).EndInit();
      ((ISupportInitialize)this.numericUpDownQdelay).EndInit();
      ((ISupportInitialize)this.numericUpDownAPDVal).EndInit();
      ((ISupportInitialize)this.numericUpDownFANset).EndInit();
      ((ISupportInitialize)this.numericUpDownLDwidth).EndInit();
      this.groupBox4.ResumeLayout(false);
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      ((ISupportInitialize)this.numericUpDownCodeLength).EndInit();
      ((ISupportInitialize)this.numericUpDownT8).EndInit();
      ((ISupportInitialize)this.numericUpDownT7).EndInit();
      ((ISupportInitialize)this.numericUpDownT6).EndInit();
      ((ISupportInitialize)this.numericUpDownT5).EndInit();
      ((ISupportInitialize)this.numericUpDownT4).EndInit();
      ((ISupportInitialize)this.numericUpDownT3).EndInit();
      ((ISupportInitialize)this.numericUpDownT2).EndInit();
      ((ISupportInitialize)this.numericUpDownT1).EndInit();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      ((ISupportInitialize)this.numericUpDownTriggerFrequency).EndInit();
      ((ISupportInitialize)this.numericUpDownTriggerCycles).EndInit();
      ((ISupportInitialize)this.numericUpDownTriggerInterval).EndInit();
      ((ISupportInitialize)this.numericUpDownTriggerWidth).EndInit();
      ((ISupportInitialize)this.numericUpDownCloseGaet).EndInit();
      ((ISupportInitialize)this.numericUpDownLongGaet).EndInit();
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      ((ISupportInitialize)this.numericUpDownTarget3).EndInit();
      ((ISupportInitialize)this.numericUpDownTarget2).EndInit();
      ((ISupportInitialize)this.numericUpDownTarget1).EndInit();
      this.groupBox8.ResumeLayout(false);
      this.groupBox8.PerformLayout();
      this.groupBox9.ResumeLayout(false);
      this.groupBox9.PerformLayout();
      ((ISupportInitialize)this.numericUpDownRangeFrenency).EndInit();
      this.contextMenuStrip1.ResumeLayout(false);
      ((ISupportInitialize)this.numericUpDownLD2C0).EndInit();
      ((ISupportInitialize)this.numericUpDownLD2C3).EndInit();
      ((ISupportInitialize)this.numericUpDownLD2C2).EndInit();
      ((ISupportInitialize)this.numericUpDownLD2C1).EndInit();
      this.groupBox10.ResumeLayout(false);
      this.groupBox10.PerformLayout();
      ((ISupportInitialize)this.numericUpDown1).EndInit();
      ((ISupportInitialize)this.dataGridView1).EndInit();
      this.groupBoxTLDC.ResumeLayout(false);
      this.groupBoxTLDC.PerformLayout();
      this.groupBox11.ResumeLayout(false);
      this.groupBox11.PerformLayout();
      ((ISupportInitialize)this.numericUpDownAPDXIS).EndInit();
      ((ISupportInitialize)this.numericUpDownAPDclose).EndInit();
      ((ISupportInitialize)this.numericUpDownLDtempNow).EndInit();
      ((ISupportInitialize)this.numericUpDownLDQHVtempnow).EndInit();
      ((ISupportInitialize)this.numericUpDownLDwidthtempNow).EndInit();
      ((ISupportInitialize)this.numericUpDownLDCtempNow).EndInit();
      ((ISupportInitialize)this.numericUpDownLDQdelaytempNow).EndInit();
      ((ISupportInitialize)this.numericUpDownLDQHVtemp).EndInit();
      ((ISupportInitialize)this.numericUpDownLDwidthtemp).EndInit();
      ((ISupportInitialize)this.numericUpDownLDCtemp).EndInit();
      ((ISupportInitialize)this.numericUpDownLDQdelaytemp).EndInit();
      this.contextMenuStrip2.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.contextMenuStrip3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
