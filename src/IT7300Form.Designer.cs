namespace IT7300
{
	partial class IT7300Form
	{
		/// <summary>
		/// Creates the form's controls; their captions come from the language table.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.barToolBar = new DevComponents.DotNetBar.Bar();
			this.btnClearProtect = new DevComponents.DotNetBar.ButtonItem();
			this.panMainLeft = new System.Windows.Forms.Panel();
			this.tabFastSetAndSweep = new DevComponents.DotNetBar.SuperTabControl();
			this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.grpHotKey = new System.Windows.Forms.GroupBox();
			this.btnHotKey1 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey2 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey3 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey4 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey5 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey6 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey7 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey8 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey9 = new DevComponents.DotNetBar.ButtonX();
			this.btnHotKey10 = new DevComponents.DotNetBar.ButtonX();
			this.grpSweep = new System.Windows.Forms.GroupBox();
			this.lblScanStartVolage = new System.Windows.Forms.Label();
			this.edtScanStartVolage = new AxisAnalogLibrary.AxiAnalogOutputX();
			this.lblScanStopVolage = new System.Windows.Forms.Label();
			this.edtScanStopVolage = new AxisAnalogLibrary.AxiAnalogOutputX();
			this.lblScanStepVolage = new System.Windows.Forms.Label();
			this.edtScanStepVolage = new AxisAnalogLibrary.AxiAnalogOutputX();
			this.lblScanStartFrequency = new System.Windows.Forms.Label();
			this.ScanStartFrequency = new AxisAnalogLibrary.AxiAnalogOutputX();
			this.lblScanStopFrequency = new System.Windows.Forms.Label();
			this.edtScanStopFrequency = new AxisAnalogLibrary.AxiAnalogOutputX();
			this.lblScanStepFrequency = new System.Windows.Forms.Label();
			this.edtScanStepFrequency = new AxisAnalogLibrary.AxiAnalogOutputX();
			this.lblScanDelay = new System.Windows.Forms.Label();
			this.edtScanDelayValue = new AxisAnalogLibrary.AxiAnalogOutputX();
			this.cbxScanDelayUnit = new System.Windows.Forms.ComboBox();
			this.btnScanLoad = new System.Windows.Forms.Button();
			this.btnScanSave = new System.Windows.Forms.Button();
			this.btnScanRun = new DevComponents.DotNetBar.ButtonX();
			this.grpMaxPowerPoint = new System.Windows.Forms.GroupBox();
			this.lblMaxPowerPointVolage = new System.Windows.Forms.Label();
			this.edtMaxPowerPointVolage = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.lblMaxPowerPointVolageUnit = new System.Windows.Forms.Label();
			this.lblMaxPowerPointCurrent = new System.Windows.Forms.Label();
			this.edtMaxPowerPointCurrent = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.lblMaxPowerPointCurrentUnit = new System.Windows.Forms.Label();
			this.lblMaxPowerPointFrequency = new System.Windows.Forms.Label();
			this.edtMaxPowerPointFrequency = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.lblMaxPowerPointFrequencyUnit = new System.Windows.Forms.Label();
			this.lblMaxPowerPointRealPower = new System.Windows.Forms.Label();
			this.edtMaxPowerPointRealPower = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.lblMaxPowerPointRealPowerUnit = new System.Windows.Forms.Label();
			this.lblMaxPowerPointApparentPower = new System.Windows.Forms.Label();
			this.edtMaxPowerPointApparentPower = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.lblMaxPowerPointApparentPowerUnit = new System.Windows.Forms.Label();
			this.lblMaxPowerPointPowerFactor = new System.Windows.Forms.Label();
			this.edtMaxPowerPointPowerFactor = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.panMainRight = new System.Windows.Forms.Panel();
			this.panDisplayArea = new System.Windows.Forms.Panel();
			this.panDisplayActualValueArea = new System.Windows.Forms.Panel();
			this.lblDisplayVoltage = new System.Windows.Forms.Label();
			this.edtDisplayVoltage = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.label10 = new System.Windows.Forms.Label();
			this.lblDisplayCurrent = new System.Windows.Forms.Label();
			this.edtDisplayCurrent = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.label8 = new System.Windows.Forms.Label();
			this.lblDisplayFrequency = new System.Windows.Forms.Label();
			this.edtDisplayFrequency = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.label6 = new System.Windows.Forms.Label();
			this.lblDisplayRealPower = new System.Windows.Forms.Label();
			this.edtDisplayRealPower = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.label4 = new System.Windows.Forms.Label();
			this.lblDisplayApparentPower = new System.Windows.Forms.Label();
			this.edtDisplayApparentPower = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.label2 = new System.Windows.Forms.Label();
			this.lblDisplayPowerFactor = new System.Windows.Forms.Label();
			this.edtDisplayPowerFactor = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.lblDisplayPeakCurrent = new System.Windows.Forms.Label();
			this.edtDisplayPeakCurrent = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
			this.label12 = new System.Windows.Forms.Label();
			this.panDisplayPlotArea = new System.Windows.Forms.Panel();
			this.tabPlot = new System.Windows.Forms.TabControl();
			this.tabVoltage = new System.Windows.Forms.TabPage();
			this.pltVoltage = new AxiPlotLibrary.AxiPlotX();
			this.tabCurrent = new System.Windows.Forms.TabPage();
			this.pltCurrent = new AxiPlotLibrary.AxiPlotX();
			this.tabFrequency = new System.Windows.Forms.TabPage();
			this.pltFrequency = new AxiPlotLibrary.AxiPlotX();
			this.tabRealPower = new System.Windows.Forms.TabPage();
			this.pltRealPower = new AxiPlotLibrary.AxiPlotX();
			this.popPlotMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.popPartialZoom = new System.Windows.Forms.ToolStripMenuItem();
			this.panOperation = new System.Windows.Forms.Panel();
			this.tabControlOperation = new DevComponents.DotNetBar.SuperTabControl();
			this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.panSetVoltage = new DevComponents.DotNetBar.ExpandablePanel();
			this.knokSetVoltage = new AxisAnalogLibrary.AxiKnobX();
			this.switchOutputOnOff = new AxisDigitalLibrary.AxiSwitchToggleX();
			this.grdList = new System.Windows.Forms.DataGridView();
			this.colIndex = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
			this.colVoltage = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colFrequency = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colSlope = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colDelay = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colDelayUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colSDState = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colSDContinue = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colSDVoltage = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colSDSite = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colSDTime = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.panListOperationControlPanel = new System.Windows.Forms.Panel();
			this.btnListLoad = new System.Windows.Forms.Button();
			this.btnListSave = new System.Windows.Forms.Button();
			this.btnListImport = new System.Windows.Forms.Button();
			this.btnListExport = new System.Windows.Forms.Button();
			this.lblListRepeat = new System.Windows.Forms.Label();
			this.edtListRepeat = new AxisDigitalLibrary.AxiIntegerOutputX();
			this.grdProgram = new System.Windows.Forms.DataGridView();
			this.colProgramVValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colProgramOnDelay = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.colProgramOffDelay = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.panProgramControl = new System.Windows.Forms.Panel();
			this.btnProgramAdd = new System.Windows.Forms.Button();
			this.btnProgramInsert = new System.Windows.Forms.Button();
			this.btnProgramDelete = new System.Windows.Forms.Button();
			this.btnProgarmImport = new System.Windows.Forms.Button();
			this.btnProgarmExport = new System.Windows.Forms.Button();
			this.btnProgramRun = new DevComponents.DotNetBar.ButtonX();
			this.lblProgramRepeat = new System.Windows.Forms.Label();
			this.edtRunTimes = new AxisDigitalLibrary.AxiIntegerOutputX();
			this.lblProgramRunCount = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.edtScanStartVolage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanStopVolage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanStepVolage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ScanStartFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanStopFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanStepFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanDelayValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knokSetVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtListRepeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtRunTimes)).BeginInit();
			this.SuspendLayout();
			// 
			// barToolBar
			// 
			this.barToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnClearProtect});
			this.barToolBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.barToolBar.Name = "barToolBar";
			// 
			// btnClearProtect
			// 
			this.btnClearProtect.Enabled = false;
			this.btnClearProtect.Click += new System.EventHandler(this.btnClearProtect_Click);
			this.btnClearProtect.Name = "btnClearProtect";
			// 
			// panMainLeft
			// 
			this.panMainLeft.Controls.Add(this.tabFastSetAndSweep);
			this.panMainLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panMainLeft.Width = 300;
			this.panMainLeft.Name = "panMainLeft";
			// 
			// tabFastSetAndSweep
			// 
			this.tabFastSetAndSweep.Controls.Add(this.superTabControlPanel1);
			this.tabFastSetAndSweep.Controls.Add(this.superTabControlPanel2);
			this.tabFastSetAndSweep.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabFastSetAndSweep.Name = "tabFastSetAndSweep";
			// 
			// superTabControlPanel1
			// 
			this.superTabControlPanel1.Controls.Add(this.grpHotKey);
			this.superTabControlPanel1.Name = "superTabControlPanel1";
			// 
			// superTabControlPanel2
			// 
			this.superTabControlPanel2.Controls.Add(this.grpMaxPowerPoint);
			this.superTabControlPanel2.Controls.Add(this.grpSweep);
			this.superTabControlPanel2.Name = "superTabControlPanel2";
			// 
			// grpHotKey
			// 
			this.grpHotKey.Controls.Add(this.btnHotKey1);
			this.grpHotKey.Controls.Add(this.btnHotKey2);
			this.grpHotKey.Controls.Add(this.btnHotKey3);
			this.grpHotKey.Controls.Add(this.btnHotKey4);
			this.grpHotKey.Controls.Add(this.btnHotKey5);
			this.grpHotKey.Controls.Add(this.btnHotKey6);
			this.grpHotKey.Controls.Add(this.btnHotKey7);
			this.grpHotKey.Controls.Add(this.btnHotKey8);
			this.grpHotKey.Controls.Add(this.btnHotKey9);
			this.grpHotKey.Controls.Add(this.btnHotKey10);
			this.grpHotKey.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpHotKey.Name = "grpHotKey";
			// 
			// btnHotKey1
			// 
			this.btnHotKey1.Location = new System.Drawing.Point(10, 25);
			this.btnHotKey1.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey1.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey1.Name = "btnHotKey1";
			// 
			// btnHotKey2
			// 
			this.btnHotKey2.Location = new System.Drawing.Point(150, 25);
			this.btnHotKey2.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey2.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey2.Name = "btnHotKey2";
			// 
			// btnHotKey3
			// 
			this.btnHotKey3.Location = new System.Drawing.Point(10, 70);
			this.btnHotKey3.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey3.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey3.Name = "btnHotKey3";
			// 
			// btnHotKey4
			// 
			this.btnHotKey4.Location = new System.Drawing.Point(150, 70);
			this.btnHotKey4.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey4.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey4.Name = "btnHotKey4";
			// 
			// btnHotKey5
			// 
			this.btnHotKey5.Location = new System.Drawing.Point(10, 115);
			this.btnHotKey5.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey5.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey5.Name = "btnHotKey5";
			// 
			// btnHotKey6
			// 
			this.btnHotKey6.Location = new System.Drawing.Point(150, 115);
			this.btnHotKey6.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey6.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey6.Name = "btnHotKey6";
			// 
			// btnHotKey7
			// 
			this.btnHotKey7.Location = new System.Drawing.Point(10, 160);
			this.btnHotKey7.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey7.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey7.Name = "btnHotKey7";
			// 
			// btnHotKey8
			// 
			this.btnHotKey8.Location = new System.Drawing.Point(150, 160);
			this.btnHotKey8.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey8.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey8.Name = "btnHotKey8";
			// 
			// btnHotKey9
			// 
			this.btnHotKey9.Location = new System.Drawing.Point(10, 205);
			this.btnHotKey9.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey9.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey9.Name = "btnHotKey9";
			// 
			// btnHotKey10
			// 
			this.btnHotKey10.Location = new System.Drawing.Point(150, 205);
			this.btnHotKey10.Size = new System.Drawing.Size(130, 36);
			this.btnHotKey10.Click += new System.EventHandler(this.btnHotKey_Click);
			this.btnHotKey10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
			this.btnHotKey10.Name = "btnHotKey10";
			// 
			// grpSweep
			// 
			this.grpSweep.Controls.Add(this.lblScanStartVolage);
			this.grpSweep.Controls.Add(this.edtScanStartVolage);
			this.grpSweep.Controls.Add(this.lblScanStopVolage);
			this.grpSweep.Controls.Add(this.edtScanStopVolage);
			this.grpSweep.Controls.Add(this.lblScanStepVolage);
			this.grpSweep.Controls.Add(this.edtScanStepVolage);
			this.grpSweep.Controls.Add(this.lblScanStartFrequency);
			this.grpSweep.Controls.Add(this.ScanStartFrequency);
			this.grpSweep.Controls.Add(this.lblScanStopFrequency);
			this.grpSweep.Controls.Add(this.edtScanStopFrequency);
			this.grpSweep.Controls.Add(this.lblScanStepFrequency);
			this.grpSweep.Controls.Add(this.edtScanStepFrequency);
			this.grpSweep.Controls.Add(this.lblScanDelay);
			this.grpSweep.Controls.Add(this.edtScanDelayValue);
			this.grpSweep.Controls.Add(this.cbxScanDelayUnit);
			this.grpSweep.Controls.Add(this.btnScanLoad);
			this.grpSweep.Controls.Add(this.btnScanSave);
			this.grpSweep.Controls.Add(this.btnScanRun);
			this.grpSweep.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpSweep.Height = 285;
			this.grpSweep.Name = "grpSweep";
			// 
			// lblScanStartVolage
			// 
			this.lblScanStartVolage.Location = new System.Drawing.Point(10, 28);
			this.lblScanStartVolage.Size = new System.Drawing.Size(130, 20);
			this.lblScanStartVolage.Name = "lblScanStartVolage";
			// 
			// edtScanStartVolage
			// 
			this.edtScanStartVolage.Location = new System.Drawing.Point(145, 25);
			this.edtScanStartVolage.Size = new System.Drawing.Size(90, 23);
			this.edtScanStartVolage.Name = "edtScanStartVolage";
			// 
			// lblScanStopVolage
			// 
			this.lblScanStopVolage.Location = new System.Drawing.Point(10, 58);
			this.lblScanStopVolage.Size = new System.Drawing.Size(130, 20);
			this.lblScanStopVolage.Name = "lblScanStopVolage";
			// 
			// edtScanStopVolage
			// 
			this.edtScanStopVolage.Location = new System.Drawing.Point(145, 55);
			this.edtScanStopVolage.Size = new System.Drawing.Size(90, 23);
			this.edtScanStopVolage.Name = "edtScanStopVolage";
			// 
			// lblScanStepVolage
			// 
			this.lblScanStepVolage.Location = new System.Drawing.Point(10, 88);
			this.lblScanStepVolage.Size = new System.Drawing.Size(130, 20);
			this.lblScanStepVolage.Name = "lblScanStepVolage";
			// 
			// edtScanStepVolage
			// 
			this.edtScanStepVolage.Location = new System.Drawing.Point(145, 85);
			this.edtScanStepVolage.Size = new System.Drawing.Size(90, 23);
			this.edtScanStepVolage.Name = "edtScanStepVolage";
			// 
			// lblScanStartFrequency
			// 
			this.lblScanStartFrequency.Location = new System.Drawing.Point(10, 118);
			this.lblScanStartFrequency.Size = new System.Drawing.Size(130, 20);
			this.lblScanStartFrequency.Name = "lblScanStartFrequency";
			// 
			// ScanStartFrequency
			// 
			this.ScanStartFrequency.Location = new System.Drawing.Point(145, 115);
			this.ScanStartFrequency.Size = new System.Drawing.Size(90, 23);
			this.ScanStartFrequency.Name = "ScanStartFrequency";
			// 
			// lblScanStopFrequency
			// 
			this.lblScanStopFrequency.Location = new System.Drawing.Point(10, 148);
			this.lblScanStopFrequency.Size = new System.Drawing.Size(130, 20);
			this.lblScanStopFrequency.Name = "lblScanStopFrequency";
			// 
			// edtScanStopFrequency
			// 
			this.edtScanStopFrequency.Location = new System.Drawing.Point(145, 145);
			this.edtScanStopFrequency.Size = new System.Drawing.Size(90, 23);
			this.edtScanStopFrequency.Name = "edtScanStopFrequency";
			// 
			// lblScanStepFrequency
			// 
			this.lblScanStepFrequency.Location = new System.Drawing.Point(10, 178);
			this.lblScanStepFrequency.Size = new System.Drawing.Size(130, 20);
			this.lblScanStepFrequency.Name = "lblScanStepFrequency";
			// 
			// edtScanStepFrequency
			// 
			this.edtScanStepFrequency.Location = new System.Drawing.Point(145, 175);
			this.edtScanStepFrequency.Size = new System.Drawing.Size(90, 23);
			this.edtScanStepFrequency.Name = "edtScanStepFrequency";
			// 
			// lblScanDelay
			// 
			this.lblScanDelay.Location = new System.Drawing.Point(10, 208);
			this.lblScanDelay.Size = new System.Drawing.Size(130, 20);
			this.lblScanDelay.Name = "lblScanDelay";
			// 
			// edtScanDelayValue
			// 
			this.edtScanDelayValue.Location = new System.Drawing.Point(145, 205);
			this.edtScanDelayValue.Size = new System.Drawing.Size(70, 23);
			this.edtScanDelayValue.Name = "edtScanDelayValue";
			// 
			// cbxScanDelayUnit
			// 
			this.cbxScanDelayUnit.Location = new System.Drawing.Point(220, 205);
			this.cbxScanDelayUnit.Size = new System.Drawing.Size(70, 23);
			this.cbxScanDelayUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxScanDelayUnit.Items.AddRange(new object[] { "SECOND", "MINUTE", "HOUR" });
			this.cbxScanDelayUnit.Name = "cbxScanDelayUnit";
			// 
			// btnScanLoad
			// 
			this.btnScanLoad.Location = new System.Drawing.Point(10, 245);
			this.btnScanLoad.Size = new System.Drawing.Size(80, 28);
			this.btnScanLoad.Click += new System.EventHandler(this.btnScanLoad_Click);
			this.btnScanLoad.Name = "btnScanLoad";
			// 
			// btnScanSave
			// 
			this.btnScanSave.Location = new System.Drawing.Point(100, 245);
			this.btnScanSave.Size = new System.Drawing.Size(80, 28);
			this.btnScanSave.Click += new System.EventHandler(this.btnScanSave_Click);
			this.btnScanSave.Name = "btnScanSave";
			// 
			// btnScanRun
			// 
			this.btnScanRun.Location = new System.Drawing.Point(190, 245);
			this.btnScanRun.Size = new System.Drawing.Size(80, 28);
			this.btnScanRun.Click += new System.EventHandler(this.btnScanRun_Click);
			this.btnScanRun.Name = "btnScanRun";
			// 
			// grpMaxPowerPoint
			// 
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointVolage);
			this.grpMaxPowerPoint.Controls.Add(this.edtMaxPowerPointVolage);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointVolageUnit);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointCurrent);
			this.grpMaxPowerPoint.Controls.Add(this.edtMaxPowerPointCurrent);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointCurrentUnit);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointFrequency);
			this.grpMaxPowerPoint.Controls.Add(this.edtMaxPowerPointFrequency);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointFrequencyUnit);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointRealPower);
			this.grpMaxPowerPoint.Controls.Add(this.edtMaxPowerPointRealPower);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointRealPowerUnit);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointApparentPower);
			this.grpMaxPowerPoint.Controls.Add(this.edtMaxPowerPointApparentPower);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointApparentPowerUnit);
			this.grpMaxPowerPoint.Controls.Add(this.lblMaxPowerPointPowerFactor);
			this.grpMaxPowerPoint.Controls.Add(this.edtMaxPowerPointPowerFactor);
			this.grpMaxPowerPoint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpMaxPowerPoint.Name = "grpMaxPowerPoint";
			// 
			// lblMaxPowerPointVolage
			// 
			this.lblMaxPowerPointVolage.Location = new System.Drawing.Point(10, 28);
			this.lblMaxPowerPointVolage.Size = new System.Drawing.Size(110, 20);
			this.lblMaxPowerPointVolage.Name = "lblMaxPowerPointVolage";
			// 
			// edtMaxPowerPointVolage
			// 
			this.edtMaxPowerPointVolage.Location = new System.Drawing.Point(125, 25);
			this.edtMaxPowerPointVolage.Size = new System.Drawing.Size(100, 23);
			this.edtMaxPowerPointVolage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtMaxPowerPointVolage.Name = "edtMaxPowerPointVolage";
			// 
			// lblMaxPowerPointVolageUnit
			// 
			this.lblMaxPowerPointVolageUnit.Location = new System.Drawing.Point(230, 28);
			this.lblMaxPowerPointVolageUnit.Size = new System.Drawing.Size(30, 20);
			this.lblMaxPowerPointVolageUnit.Text = "V";
			this.lblMaxPowerPointVolageUnit.Name = "lblMaxPowerPointVolageUnit";
			// 
			// lblMaxPowerPointCurrent
			// 
			this.lblMaxPowerPointCurrent.Location = new System.Drawing.Point(10, 58);
			this.lblMaxPowerPointCurrent.Size = new System.Drawing.Size(110, 20);
			this.lblMaxPowerPointCurrent.Name = "lblMaxPowerPointCurrent";
			// 
			// edtMaxPowerPointCurrent
			// 
			this.edtMaxPowerPointCurrent.Location = new System.Drawing.Point(125, 55);
			this.edtMaxPowerPointCurrent.Size = new System.Drawing.Size(100, 23);
			this.edtMaxPowerPointCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtMaxPowerPointCurrent.Name = "edtMaxPowerPointCurrent";
			// 
			// lblMaxPowerPointCurrentUnit
			// 
			this.lblMaxPowerPointCurrentUnit.Location = new System.Drawing.Point(230, 58);
			this.lblMaxPowerPointCurrentUnit.Size = new System.Drawing.Size(30, 20);
			this.lblMaxPowerPointCurrentUnit.Text = "A";
			this.lblMaxPowerPointCurrentUnit.Name = "lblMaxPowerPointCurrentUnit";
			// 
			// lblMaxPowerPointFrequency
			// 
			this.lblMaxPowerPointFrequency.Location = new System.Drawing.Point(10, 88);
			this.lblMaxPowerPointFrequency.Size = new System.Drawing.Size(110, 20);
			this.lblMaxPowerPointFrequency.Name = "lblMaxPowerPointFrequency";
			// 
			// edtMaxPowerPointFrequency
			// 
			this.edtMaxPowerPointFrequency.Location = new System.Drawing.Point(125, 85);
			this.edtMaxPowerPointFrequency.Size = new System.Drawing.Size(100, 23);
			this.edtMaxPowerPointFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtMaxPowerPointFrequency.Name = "edtMaxPowerPointFrequency";
			// 
			// lblMaxPowerPointFrequencyUnit
			// 
			this.lblMaxPowerPointFrequencyUnit.Location = new System.Drawing.Point(230, 88);
			this.lblMaxPowerPointFrequencyUnit.Size = new System.Drawing.Size(30, 20);
			this.lblMaxPowerPointFrequencyUnit.Text = "Hz";
			this.lblMaxPowerPointFrequencyUnit.Name = "lblMaxPowerPointFrequencyUnit";
			// 
			// lblMaxPowerPointRealPower
			// 
			this.lblMaxPowerPointRealPower.Location = new System.Drawing.Point(10, 118);
			this.lblMaxPowerPointRealPower.Size = new System.Drawing.Size(110, 20);
			this.lblMaxPowerPointRealPower.Name = "lblMaxPowerPointRealPower";
			// 
			// edtMaxPowerPointRealPower
			// 
			this.edtMaxPowerPointRealPower.Location = new System.Drawing.Point(125, 115);
			this.edtMaxPowerPointRealPower.Size = new System.Drawing.Size(100, 23);
			this.edtMaxPowerPointRealPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtMaxPowerPointRealPower.Name = "edtMaxPowerPointRealPower";
			// 
			// lblMaxPowerPointRealPowerUnit
			// 
			this.lblMaxPowerPointRealPowerUnit.Location = new System.Drawing.Point(230, 118);
			this.lblMaxPowerPointRealPowerUnit.Size = new System.Drawing.Size(30, 20);
			this.lblMaxPowerPointRealPowerUnit.Text = "W";
			this.lblMaxPowerPointRealPowerUnit.Name = "lblMaxPowerPointRealPowerUnit";
			// 
			// lblMaxPowerPointApparentPower
			// 
			this.lblMaxPowerPointApparentPower.Location = new System.Drawing.Point(10, 148);
			this.lblMaxPowerPointApparentPower.Size = new System.Drawing.Size(110, 20);
			this.lblMaxPowerPointApparentPower.Name = "lblMaxPowerPointApparentPower";
			// 
			// edtMaxPowerPointApparentPower
			// 
			this.edtMaxPowerPointApparentPower.Location = new System.Drawing.Point(125, 145);
			this.edtMaxPowerPointApparentPower.Size = new System.Drawing.Size(100, 23);
			this.edtMaxPowerPointApparentPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtMaxPowerPointApparentPower.Name = "edtMaxPowerPointApparentPower";
			// 
			// lblMaxPowerPointApparentPowerUnit
			// 
			this.lblMaxPowerPointApparentPowerUnit.Location = new System.Drawing.Point(230, 148);
			this.lblMaxPowerPointApparentPowerUnit.Size = new System.Drawing.Size(30, 20);
			this.lblMaxPowerPointApparentPowerUnit.Text = "VA";
			this.lblMaxPowerPointApparentPowerUnit.Name = "lblMaxPowerPointApparentPowerUnit";
			// 
			// lblMaxPowerPointPowerFactor
			// 
			this.lblMaxPowerPointPowerFactor.Location = new System.Drawing.Point(10, 178);
			this.lblMaxPowerPointPowerFactor.Size = new System.Drawing.Size(110, 20);
			this.lblMaxPowerPointPowerFactor.Name = "lblMaxPowerPointPowerFactor";
			// 
			// edtMaxPowerPointPowerFactor
			// 
			this.edtMaxPowerPointPowerFactor.Location = new System.Drawing.Point(125, 175);
			this.edtMaxPowerPointPowerFactor.Size = new System.Drawing.Size(100, 23);
			this.edtMaxPowerPointPowerFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtMaxPowerPointPowerFactor.Name = "edtMaxPowerPointPowerFactor";
			// 
			// panMainRight
			// 
			this.panMainRight.Controls.Add(this.panOperation);
			this.panMainRight.Controls.Add(this.panDisplayArea);
			this.panMainRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panMainRight.Name = "panMainRight";
			// 
			// panDisplayArea
			// 
			this.panDisplayArea.Controls.Add(this.panDisplayPlotArea);
			this.panDisplayArea.Controls.Add(this.panDisplayActualValueArea);
			this.panDisplayArea.Dock = System.Windows.Forms.DockStyle.Top;
			this.panDisplayArea.Height = 260;
			this.panDisplayArea.Name = "panDisplayArea";
			// 
			// panDisplayActualValueArea
			// 
			this.panDisplayActualValueArea.Controls.Add(this.lblDisplayVoltage);
			this.panDisplayActualValueArea.Controls.Add(this.edtDisplayVoltage);
			this.panDisplayActualValueArea.Controls.Add(this.label10);
			this.panDisplayActualValueArea.Controls.Add(this.lblDisplayCurrent);
			this.panDisplayActualValueArea.Controls.Add(this.edtDisplayCurrent);
			this.panDisplayActualValueArea.Controls.Add(this.label8);
			this.panDisplayActualValueArea.Controls.Add(this.lblDisplayFrequency);
			this.panDisplayActualValueArea.Controls.Add(this.edtDisplayFrequency);
			this.panDisplayActualValueArea.Controls.Add(this.label6);
			this.panDisplayActualValueArea.Controls.Add(this.lblDisplayRealPower);
			this.panDisplayActualValueArea.Controls.Add(this.edtDisplayRealPower);
			this.panDisplayActualValueArea.Controls.Add(this.label4);
			this.panDisplayActualValueArea.Controls.Add(this.lblDisplayApparentPower);
			this.panDisplayActualValueArea.Controls.Add(this.edtDisplayApparentPower);
			this.panDisplayActualValueArea.Controls.Add(this.label2);
			this.panDisplayActualValueArea.Controls.Add(this.lblDisplayPowerFactor);
			this.panDisplayActualValueArea.Controls.Add(this.edtDisplayPowerFactor);
			this.panDisplayActualValueArea.Controls.Add(this.lblDisplayPeakCurrent);
			this.panDisplayActualValueArea.Controls.Add(this.edtDisplayPeakCurrent);
			this.panDisplayActualValueArea.Controls.Add(this.label12);
			this.panDisplayActualValueArea.Dock = System.Windows.Forms.DockStyle.Left;
			this.panDisplayActualValueArea.Width = 270;
			this.panDisplayActualValueArea.Name = "panDisplayActualValueArea";
			// 
			// lblDisplayVoltage
			// 
			this.lblDisplayVoltage.Location = new System.Drawing.Point(5, 28);
			this.lblDisplayVoltage.Size = new System.Drawing.Size(110, 20);
			this.lblDisplayVoltage.Name = "lblDisplayVoltage";
			// 
			// edtDisplayVoltage
			// 
			this.edtDisplayVoltage.Location = new System.Drawing.Point(120, 25);
			this.edtDisplayVoltage.Size = new System.Drawing.Size(100, 23);
			this.edtDisplayVoltage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtDisplayVoltage.Name = "edtDisplayVoltage";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(225, 28);
			this.label10.Size = new System.Drawing.Size(30, 20);
			this.label10.Text = "V";
			this.label10.Name = "label10";
			// 
			// lblDisplayCurrent
			// 
			this.lblDisplayCurrent.Location = new System.Drawing.Point(5, 58);
			this.lblDisplayCurrent.Size = new System.Drawing.Size(110, 20);
			this.lblDisplayCurrent.Name = "lblDisplayCurrent";
			// 
			// edtDisplayCurrent
			// 
			this.edtDisplayCurrent.Location = new System.Drawing.Point(120, 55);
			this.edtDisplayCurrent.Size = new System.Drawing.Size(100, 23);
			this.edtDisplayCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtDisplayCurrent.Name = "edtDisplayCurrent";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(225, 58);
			this.label8.Size = new System.Drawing.Size(30, 20);
			this.label8.Text = "A";
			this.label8.Name = "label8";
			// 
			// lblDisplayFrequency
			// 
			this.lblDisplayFrequency.Location = new System.Drawing.Point(5, 88);
			this.lblDisplayFrequency.Size = new System.Drawing.Size(110, 20);
			this.lblDisplayFrequency.Name = "lblDisplayFrequency";
			// 
			// edtDisplayFrequency
			// 
			this.edtDisplayFrequency.Location = new System.Drawing.Point(120, 85);
			this.edtDisplayFrequency.Size = new System.Drawing.Size(100, 23);
			this.edtDisplayFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtDisplayFrequency.Name = "edtDisplayFrequency";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(225, 88);
			this.label6.Size = new System.Drawing.Size(30, 20);
			this.label6.Text = "Hz";
			this.label6.Name = "label6";
			// 
			// lblDisplayRealPower
			// 
			this.lblDisplayRealPower.Location = new System.Drawing.Point(5, 118);
			this.lblDisplayRealPower.Size = new System.Drawing.Size(110, 20);
			this.lblDisplayRealPower.Name = "lblDisplayRealPower";
			// 
			// edtDisplayRealPower
			// 
			this.edtDisplayRealPower.Location = new System.Drawing.Point(120, 115);
			this.edtDisplayRealPower.Size = new System.Drawing.Size(100, 23);
			this.edtDisplayRealPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtDisplayRealPower.Name = "edtDisplayRealPower";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(225, 118);
			this.label4.Size = new System.Drawing.Size(30, 20);
			this.label4.Text = "W";
			this.label4.Name = "label4";
			// 
			// lblDisplayApparentPower
			// 
			this.lblDisplayApparentPower.Location = new System.Drawing.Point(5, 148);
			this.lblDisplayApparentPower.Size = new System.Drawing.Size(110, 20);
			this.lblDisplayApparentPower.Name = "lblDisplayApparentPower";
			// 
			// edtDisplayApparentPower
			// 
			this.edtDisplayApparentPower.Location = new System.Drawing.Point(120, 145);
			this.edtDisplayApparentPower.Size = new System.Drawing.Size(100, 23);
			this.edtDisplayApparentPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtDisplayApparentPower.Name = "edtDisplayApparentPower";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(225, 148);
			this.label2.Size = new System.Drawing.Size(30, 20);
			this.label2.Text = "VA";
			this.label2.Name = "label2";
			// 
			// lblDisplayPowerFactor
			// 
			this.lblDisplayPowerFactor.Location = new System.Drawing.Point(5, 178);
			this.lblDisplayPowerFactor.Size = new System.Drawing.Size(110, 20);
			this.lblDisplayPowerFactor.Name = "lblDisplayPowerFactor";
			// 
			// edtDisplayPowerFactor
			// 
			this.edtDisplayPowerFactor.Location = new System.Drawing.Point(120, 175);
			this.edtDisplayPowerFactor.Size = new System.Drawing.Size(100, 23);
			this.edtDisplayPowerFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtDisplayPowerFactor.Name = "edtDisplayPowerFactor";
			// 
			// lblDisplayPeakCurrent
			// 
			this.lblDisplayPeakCurrent.Location = new System.Drawing.Point(5, 208);
			this.lblDisplayPeakCurrent.Size = new System.Drawing.Size(110, 20);
			this.lblDisplayPeakCurrent.Name = "lblDisplayPeakCurrent";
			// 
			// edtDisplayPeakCurrent
			// 
			this.edtDisplayPeakCurrent.Location = new System.Drawing.Point(120, 205);
			this.edtDisplayPeakCurrent.Size = new System.Drawing.Size(100, 23);
			this.edtDisplayPeakCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.edtDisplayPeakCurrent.Name = "edtDisplayPeakCurrent";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(225, 208);
			this.label12.Size = new System.Drawing.Size(30, 20);
			this.label12.Text = "A";
			this.label12.Name = "label12";
			// 
			// panDisplayPlotArea
			// 
			this.panDisplayPlotArea.Controls.Add(this.tabPlot);
			this.panDisplayPlotArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panDisplayPlotArea.Name = "panDisplayPlotArea";
			// 
			// tabPlot
			// 
			this.tabPlot.Controls.Add(this.tabVoltage);
			this.tabPlot.Controls.Add(this.tabCurrent);
			this.tabPlot.Controls.Add(this.tabFrequency);
			this.tabPlot.Controls.Add(this.tabRealPower);
			this.tabPlot.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPlot.Name = "tabPlot";
			// 
			// tabVoltage
			// 
			this.tabVoltage.Controls.Add(this.pltVoltage);
			this.tabVoltage.Name = "tabVoltage";
			// 
			// pltVoltage
			// 
			this.pltVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pltVoltage.BackColor = System.Drawing.Color.Black;
			this.pltVoltage.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);
			this.pltVoltage.Name = "pltVoltage";
			// 
			// tabCurrent
			// 
			this.tabCurrent.Controls.Add(this.pltCurrent);
			this.tabCurrent.Name = "tabCurrent";
			// 
			// pltCurrent
			// 
			this.pltCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pltCurrent.BackColor = System.Drawing.Color.Black;
			this.pltCurrent.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltCurrent_OnMouseDown);
			this.pltCurrent.Name = "pltCurrent";
			// 
			// tabFrequency
			// 
			this.tabFrequency.Controls.Add(this.pltFrequency);
			this.tabFrequency.Name = "tabFrequency";
			// 
			// pltFrequency
			// 
			this.pltFrequency.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pltFrequency.BackColor = System.Drawing.Color.Black;
			this.pltFrequency.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltFrequency_OnMouseDown);
			this.pltFrequency.Name = "pltFrequency";
			// 
			// tabRealPower
			// 
			this.tabRealPower.Controls.Add(this.pltRealPower);
			this.tabRealPower.Name = "tabRealPower";
			// 
			// pltRealPower
			// 
			this.pltRealPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pltRealPower.BackColor = System.Drawing.Color.Black;
			this.pltRealPower.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltRealPower_OnMouseDown);
			this.pltRealPower.Name = "pltRealPower";
			// 
			// popPlotMenu
			// 
			this.popPlotMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.popPartialZoom});
			this.popPlotMenu.Name = "popPlotMenu";
			// 
			// popPartialZoom
			// 
			this.popPartialZoom.Click += new System.EventHandler(this.popPartialZoom_Click);
			this.popPartialZoom.Name = "popPartialZoom";
			// 
			// panOperation
			// 
			this.panOperation.Controls.Add(this.tabControlOperation);
			this.panOperation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panOperation.Name = "panOperation";
			// 
			// tabControlOperation
			// 
			this.tabControlOperation.Controls.Add(this.superTabControlPanel3);
			this.tabControlOperation.Controls.Add(this.superTabControlPanel4);
			this.tabControlOperation.Controls.Add(this.superTabControlPanel5);
			this.tabControlOperation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlOperation.Name = "tabControlOperation";
			// 
			// superTabControlPanel3
			// 
			this.superTabControlPanel3.Controls.Add(this.panSetVoltage);
			this.superTabControlPanel3.Controls.Add(this.switchOutputOnOff);
			this.superTabControlPanel3.Name = "superTabControlPanel3";
			// 
			// superTabControlPanel4
			// 
			this.superTabControlPanel4.Controls.Add(this.grdList);
			this.superTabControlPanel4.Controls.Add(this.panListOperationControlPanel);
			this.superTabControlPanel4.Name = "superTabControlPanel4";
			// 
			// superTabControlPanel5
			// 
			this.superTabControlPanel5.Controls.Add(this.grdProgram);
			this.superTabControlPanel5.Controls.Add(this.panProgramControl);
			this.superTabControlPanel5.Name = "superTabControlPanel5";
			// 
			// panSetVoltage
			// 
			this.panSetVoltage.Controls.Add(this.knokSetVoltage);
			this.panSetVoltage.Location = new System.Drawing.Point(10, 10);
			this.panSetVoltage.Size = new System.Drawing.Size(220, 60);
			this.panSetVoltage.Name = "panSetVoltage";
			// 
			// knokSetVoltage
			// 
			this.knokSetVoltage.Location = new System.Drawing.Point(10, 15);
			this.knokSetVoltage.Size = new System.Drawing.Size(120, 23);
			this.knokSetVoltage.ValueChanged += new System.EventHandler(this.knokSetVoltage_ValueChanged);
			this.knokSetVoltage.Name = "knokSetVoltage";
			// 
			// switchOutputOnOff
			// 
			this.switchOutputOnOff.Location = new System.Drawing.Point(250, 20);
			this.switchOutputOnOff.Size = new System.Drawing.Size(160, 30);
			this.switchOutputOnOff.Click += new System.EventHandler(this.switchOutputOnOff_Click);
			this.switchOutputOnOff.Name = "switchOutputOnOff";
			// 
			// grdList
			// 
			this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdList.AllowUserToAddRows = false;
			this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colIndex,
			this.colVoltage,
			this.colFrequency,
			this.colSlope,
			this.colDelay,
			this.colDelayUnit,
			this.colSDState,
			this.colSDContinue,
			this.colSDVoltage,
			this.colSDSite,
			this.colSDTime});
			FListDataErrorHandler = new System.Windows.Forms.DataGridViewDataErrorEventHandler(grdList_DataError);
			this.grdList.DataError += FListDataErrorHandler;
			this.grdList.Name = "grdList";
			// 
			// colIndex
			// 
			this.colIndex.Name = "colIndex";
			// 
			// colVoltage
			// 
			this.colVoltage.Name = "colVoltage";
			// 
			// colFrequency
			// 
			this.colFrequency.Name = "colFrequency";
			// 
			// colSlope
			// 
			this.colSlope.Name = "colSlope";
			// 
			// colDelay
			// 
			this.colDelay.Name = "colDelay";
			// 
			// colDelayUnit
			// 
			this.colDelayUnit.Items.AddRange(new object[] { "SECOND", "MINUTE", "HOUR" });
			this.colDelayUnit.Name = "colDelayUnit";
			// 
			// colSDState
			// 
			this.colSDState.Items.AddRange(new object[] { "DISABLE", "ENABLE" });
			this.colSDState.Name = "colSDState";
			// 
			// colSDContinue
			// 
			this.colSDContinue.Items.AddRange(new object[] { "NO", "YES" });
			this.colSDContinue.Name = "colSDContinue";
			// 
			// colSDVoltage
			// 
			this.colSDVoltage.Name = "colSDVoltage";
			// 
			// colSDSite
			// 
			this.colSDSite.Name = "colSDSite";
			// 
			// colSDTime
			// 
			this.colSDTime.Name = "colSDTime";
			// 
			// panListOperationControlPanel
			// 
			this.panListOperationControlPanel.Controls.Add(this.btnListLoad);
			this.panListOperationControlPanel.Controls.Add(this.btnListSave);
			this.panListOperationControlPanel.Controls.Add(this.btnListImport);
			this.panListOperationControlPanel.Controls.Add(this.btnListExport);
			this.panListOperationControlPanel.Controls.Add(this.lblListRepeat);
			this.panListOperationControlPanel.Controls.Add(this.edtListRepeat);
			this.panListOperationControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panListOperationControlPanel.Height = 40;
			this.panListOperationControlPanel.Name = "panListOperationControlPanel";
			// 
			// btnListLoad
			// 
			this.btnListLoad.Location = new System.Drawing.Point(5, 6);
			this.btnListLoad.Size = new System.Drawing.Size(80, 28);
			this.btnListLoad.Click += new System.EventHandler(this.btnListLoad_Click);
			this.btnListLoad.Name = "btnListLoad";
			// 
			// btnListSave
			// 
			this.btnListSave.Location = new System.Drawing.Point(90, 6);
			this.btnListSave.Size = new System.Drawing.Size(80, 28);
			this.btnListSave.Click += new System.EventHandler(this.btnListSave_Click);
			this.btnListSave.Name = "btnListSave";
			// 
			// btnListImport
			// 
			this.btnListImport.Location = new System.Drawing.Point(175, 6);
			this.btnListImport.Size = new System.Drawing.Size(80, 28);
			this.btnListImport.Click += new System.EventHandler(this.btnListImport_Click);
			this.btnListImport.Name = "btnListImport";
			// 
			// btnListExport
			// 
			this.btnListExport.Location = new System.Drawing.Point(260, 6);
			this.btnListExport.Size = new System.Drawing.Size(80, 28);
			this.btnListExport.Click += new System.EventHandler(this.btnListExport_Click);
			this.btnListExport.Name = "btnListExport";
			// 
			// lblListRepeat
			// 
			this.lblListRepeat.Location = new System.Drawing.Point(350, 12);
			this.lblListRepeat.Size = new System.Drawing.Size(70, 20);
			this.lblListRepeat.Name = "lblListRepeat";
			// 
			// edtListRepeat
			// 
			this.edtListRepeat.Location = new System.Drawing.Point(425, 8);
			this.edtListRepeat.Size = new System.Drawing.Size(80, 23);
			this.edtListRepeat.Name = "edtListRepeat";
			// 
			// grdProgram
			// 
			this.grdProgram.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdProgram.AllowUserToAddRows = false;
			this.grdProgram.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colProgramVValue,
			this.colProgramOnDelay,
			this.colProgramOffDelay});
			this.grdProgram.Name = "grdProgram";
			// 
			// colProgramVValue
			// 
			this.colProgramVValue.Name = "colProgramVValue";
			// 
			// colProgramOnDelay
			// 
			this.colProgramOnDelay.Name = "colProgramOnDelay";
			// 
			// colProgramOffDelay
			// 
			this.colProgramOffDelay.Name = "colProgramOffDelay";
			// 
			// panProgramControl
			// 
			this.panProgramControl.Controls.Add(this.btnProgramAdd);
			this.panProgramControl.Controls.Add(this.btnProgramInsert);
			this.panProgramControl.Controls.Add(this.btnProgramDelete);
			this.panProgramControl.Controls.Add(this.btnProgarmImport);
			this.panProgramControl.Controls.Add(this.btnProgarmExport);
			this.panProgramControl.Controls.Add(this.btnProgramRun);
			this.panProgramControl.Controls.Add(this.lblProgramRepeat);
			this.panProgramControl.Controls.Add(this.edtRunTimes);
			this.panProgramControl.Controls.Add(this.lblProgramRunCount);
			this.panProgramControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panProgramControl.Height = 40;
			this.panProgramControl.Name = "panProgramControl";
			// 
			// btnProgramAdd
			// 
			this.btnProgramAdd.Location = new System.Drawing.Point(5, 6);
			this.btnProgramAdd.Size = new System.Drawing.Size(75, 28);
			this.btnProgramAdd.Click += new System.EventHandler(this.btnProgramAdd_Click);
			this.btnProgramAdd.Name = "btnProgramAdd";
			// 
			// btnProgramInsert
			// 
			this.btnProgramInsert.Location = new System.Drawing.Point(85, 6);
			this.btnProgramInsert.Size = new System.Drawing.Size(75, 28);
			this.btnProgramInsert.Click += new System.EventHandler(this.btnProgramInsert_Click);
			this.btnProgramInsert.Name = "btnProgramInsert";
			// 
			// btnProgramDelete
			// 
			this.btnProgramDelete.Location = new System.Drawing.Point(165, 6);
			this.btnProgramDelete.Size = new System.Drawing.Size(75, 28);
			this.btnProgramDelete.Click += new System.EventHandler(this.btnProgramDelete_Click);
			this.btnProgramDelete.Name = "btnProgramDelete";
			// 
			// btnProgarmImport
			// 
			this.btnProgarmImport.Location = new System.Drawing.Point(245, 6);
			this.btnProgarmImport.Size = new System.Drawing.Size(75, 28);
			this.btnProgarmImport.Click += new System.EventHandler(this.btnProgarmImport_Click);
			this.btnProgarmImport.Name = "btnProgarmImport";
			// 
			// btnProgarmExport
			// 
			this.btnProgarmExport.Location = new System.Drawing.Point(325, 6);
			this.btnProgarmExport.Size = new System.Drawing.Size(75, 28);
			this.btnProgarmExport.Click += new System.EventHandler(this.btnProgarmExport_Click);
			this.btnProgarmExport.Name = "btnProgarmExport";
			// 
			// btnProgramRun
			// 
			this.btnProgramRun.Location = new System.Drawing.Point(410, 6);
			this.btnProgramRun.Size = new System.Drawing.Size(75, 28);
			this.btnProgramRun.Click += new System.EventHandler(this.btnProgramRun_Click);
			this.btnProgramRun.Name = "btnProgramRun";
			// 
			// lblProgramRepeat
			// 
			this.lblProgramRepeat.Location = new System.Drawing.Point(495, 12);
			this.lblProgramRepeat.Size = new System.Drawing.Size(60, 20);
			this.lblProgramRepeat.Name = "lblProgramRepeat";
			// 
			// edtRunTimes
			// 
			this.edtRunTimes.Location = new System.Drawing.Point(560, 8);
			this.edtRunTimes.Size = new System.Drawing.Size(60, 23);
			this.edtRunTimes.Value = 1;
			this.edtRunTimes.Name = "edtRunTimes";
			// 
			// lblProgramRunCount
			// 
			this.lblProgramRunCount.Location = new System.Drawing.Point(630, 12);
			this.lblProgramRunCount.Size = new System.Drawing.Size(60, 20);
			this.lblProgramRunCount.Text = "0";
			this.lblProgramRunCount.Name = "lblProgramRunCount";
			// 
			// IT7300Form
			// 
			this.ClientSize = new System.Drawing.Size(1100, 680);
			this.Controls.Add(this.panMainRight);
			this.Controls.Add(this.panMainLeft);
			this.Controls.Add(this.barToolBar);
			this.Name = "IT7300Form";
			((System.ComponentModel.ISupportInitialize)(this.edtScanStartVolage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanStopVolage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanStepVolage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ScanStartFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanStopFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanStepFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtScanDelayValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knokSetVoltage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtListRepeat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtRunTimes)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
