/*
 * Main window of an instrument plug-in. At construction it asks the device for its voltage and
 * frequency limits, bounds the voltage knob with the voltage pair, applies the English caption
 * table and starts a background thread for meter readings. Captions come from a per-language text
 * file whose keys are matched against control, toolbar, plot-menu and grid-column names, so
 * renaming a control leaves it with its designer text. The program thread field is null when idle;
 * it picks the Run/Stop caption and tells CloseForm whether a program must be stopped before the
 * reading thread is aborted and the window closed.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar;

namespace IT7300
{
	/// <summary>
	/// Description of IT7300Form.
	/// </summary>
	public partial class IT7300Form : Form
	{
		/// <summary>
		/// Container for designer-created components; Dispose releases it when the form is disposed
		/// explicitly.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Its top-level items get captions from UpdateUILanguage when an item's name is a key in
		/// the language table.
		/// </summary>
		private DevComponents.DotNetBar.Bar barToolBar;
		private DevComponents.DotNetBar.ButtonItem btnOnLine;
		private DevComponents.DotNetBar.ButtonItem btnOffLine;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		private DevComponents.DotNetBar.LabelItem labelItem3;
		private DevComponents.DotNetBar.ButtonItem btnLoadParamter;
		private DevComponents.DotNetBar.ButtonItem btnSaveParamter;
		private System.Windows.Forms.Panel panMainRight;
		private System.Windows.Forms.Panel panMainLeft;
		private DevComponents.DotNetBar.SuperTabControl tabFastSetAndSweep;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
		private System.Windows.Forms.GroupBox grpSetValue;
		/// <summary>
		/// Each analog output box here is paired with the Set button that follows it.
		/// </summary>
		private AxisAnalogLibrary.AxiAnalogOutputX edtSetDimmer;
		private System.Windows.Forms.Button btnSetDimmer;
		private AxisAnalogLibrary.AxiAnalogOutputX edtSetFreq;
		private System.Windows.Forms.Button btnSetFreq;
		private AxisAnalogLibrary.AxiAnalogOutputX edtSetVolt;
		private System.Windows.Forms.Button btnSetVolt;
		private AxisAnalogLibrary.AxiAnalogOutputX edtSetStopPhase;
		private System.Windows.Forms.Button btnSetStopPhase;
		private AxisAnalogLibrary.AxiAnalogOutputX edtSetInitPhase;
		private System.Windows.Forms.Button btnSetInitPhase;
		private AxisAnalogLibrary.AxiAnalogOutputX edtSetProtectPeakA;
		private System.Windows.Forms.Button btnSetProtPeakA;
		private AxisAnalogLibrary.AxiAnalogOutputX edtSetProtectRmsA;
		private System.Windows.Forms.Button btnSetProtRmsA;
		private System.Windows.Forms.GroupBox grpHotKey;
		/// <summary>
		/// The ten hot-key buttons take no captions from the shown code unless the language table
		/// names them.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX btnHotKey10;
		private DevComponents.DotNetBar.ButtonX btnHotKey9;
		private DevComponents.DotNetBar.ButtonX btnHotKey8;
		private DevComponents.DotNetBar.ButtonX btnHotKey7;
		private DevComponents.DotNetBar.ButtonX btnHotKey6;
		private DevComponents.DotNetBar.ButtonX btnHotKey5;
		private DevComponents.DotNetBar.ButtonX btnHotKey4;
		private DevComponents.DotNetBar.ButtonX btnHotKey3;
		private DevComponents.DotNetBar.ButtonX btnHotKey2;
		private DevComponents.DotNetBar.ButtonX btnHotKey1;
		private DevComponents.DotNetBar.SuperTabItem tabFastSet;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
		private DevComponents.DotNetBar.SuperTabItem tabSweep;
		private System.Windows.Forms.GroupBox grpSweep;
		private AxisAnalogLibrary.AxiAnalogOutputX edtScanStepVolage;
		private System.Windows.Forms.Label lblScanStepVolage;
		private AxisAnalogLibrary.AxiAnalogOutputX edtScanStopVolage;
		private System.Windows.Forms.Label lblScanStopVolage;
		private AxisAnalogLibrary.AxiAnalogOutputX edtScanStartVolage;
		private System.Windows.Forms.Label lblScanStartVolage;
		/// <summary>
		/// UpdateUILanguage matches captions by this exact name, like every other control, so a
		/// language key must use it as written.
		/// </summary>
		private AxisAnalogLibrary.AxiAnalogOutputX ScanStartFrequency;
		private System.Windows.Forms.Label lblScanStartFrequency;
		private AxisAnalogLibrary.AxiAnalogOutputX edtScanStopFrequency;
		private System.Windows.Forms.Label lblScanStopFrequency;
		private AxisAnalogLibrary.AxiAnalogOutputX edtScanStepFrequency;
		private System.Windows.Forms.Label lblScanStepFrequency;
		private System.Windows.Forms.Label lblScanDelay;
		private System.Windows.Forms.ComboBox cbxScanDelayUnit;
		private AxisAnalogLibrary.AxiAnalogOutputX edtScanDelayValue;
		private System.Windows.Forms.ComboBox cbxScanFileIndex;
		private System.Windows.Forms.Label lblScanFileIndex;
		private System.Windows.Forms.Button btnScanSave;
		private System.Windows.Forms.Button btnScanLoad;
		private DevComponents.DotNetBar.ButtonX btnScanRun;
		private System.Windows.Forms.GroupBox grpMaxPowerPoint;
		private System.Windows.Forms.Label lblMaxPowerPointVolage;
		private System.Windows.Forms.Label lblMaxPowerPointVolageUnit;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMaxPowerPointVolage;
		private System.Windows.Forms.Label lblMaxPowerPointCurrentUnit;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMaxPowerPointCurrent;
		private System.Windows.Forms.Label lblMaxPowerPointCurrent;
		private System.Windows.Forms.Label lblMaxPowerPointFrequencyUnit;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMaxPowerPointFrequency;
		private System.Windows.Forms.Label lblMaxPowerPointFrequency;
		private System.Windows.Forms.Label lblMaxPowerPointRealPowerUnit;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMaxPowerPointRealPower;
		private System.Windows.Forms.Label lblMaxPowerPointRealPower;
		private System.Windows.Forms.Label lblMaxPowerPointApparentPowerUnit;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMaxPowerPointApparentPower;
		private System.Windows.Forms.Label lblMaxPowerPointApparentPower;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMaxPowerPointPowerFactor;
		private System.Windows.Forms.Label lblMaxPowerPointPowerFactor;
		private System.Windows.Forms.Panel panPanelControlArea;
		private System.Windows.Forms.Panel panDisplayArea;
		private System.Windows.Forms.Panel panDisplayPlotArea;
		private System.Windows.Forms.Panel panDisplayActualValueArea;
		private System.Windows.Forms.Label label12;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtDisplayPeakCurrent;
		private System.Windows.Forms.Label lblDisplayPeakCurrent;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtDisplayPowerFactor;
		private System.Windows.Forms.Label lblDisplayPowerFactor;
		private System.Windows.Forms.Label label2;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtDisplayApparentPower;
		private System.Windows.Forms.Label lblDisplayApparentPower;
		private System.Windows.Forms.Label label4;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtDisplayRealPower;
		private System.Windows.Forms.Label lblDisplayRealPower;
		private System.Windows.Forms.Label label6;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtDisplayFrequency;
		private System.Windows.Forms.Label lblDisplayFrequency;
		private System.Windows.Forms.Label label8;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtDisplayCurrent;
		private System.Windows.Forms.Label lblDisplayCurrent;
		private System.Windows.Forms.Label label10;
		private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtDisplayVoltage;
		private System.Windows.Forms.Label lblDisplayVoltage;
		private System.Windows.Forms.Panel panPlot;
		/// <summary>
		/// Status LEDs, each paired with a label whose caption can come from the language table.
		/// </summary>
		private AxisDigitalLibrary.AxiLedRectangleX ledOP;
		private System.Windows.Forms.Label lblOP;
		private AxisDigitalLibrary.AxiLedRectangleX ledOCPeak;
		private System.Windows.Forms.Label lblOCPeak;
		private System.Windows.Forms.Label lblAutoRange;
		private System.Windows.Forms.Label lblHighRange;
		/// <summary>
		/// Two-position switch whose end labels are the two range labels above it.
		/// </summary>
		private AxisDigitalLibrary.AxiSwitchToggleX switchRangeOnOff;
		private AxisDigitalLibrary.AxiLedRectangleX ledOCRms;
		private System.Windows.Forms.Label lblOCRms;
		private AxisDigitalLibrary.AxiLedRectangleX ledOT;
		private System.Windows.Forms.Label lblOT;
		private AxisDigitalLibrary.AxiLedRectangleX ledOV;
		private System.Windows.Forms.Label lblOV;
		private System.Windows.Forms.Label lblOutputOff;
		private System.Windows.Forms.Label lblOutputOn;
		private AxisDigitalLibrary.AxiSwitchToggleX switchOutputOnOff;

		//明暗设置组
		private AxisDigitalLibrary.AxiSwitchSliderX iSwitchTogglePhase;
		private System.Windows.Forms.Panel panOperation;
		private DevComponents.DotNetBar.SuperTabControl tabControlOperation;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
		private DevComponents.DotNetBar.SuperTabItem tabGeneralOperation;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
		private DevComponents.DotNetBar.SuperTabItem tabListOperation;
		private DevComponents.DotNetBar.ExpandablePanel panSetVoltage;
		private System.Windows.Forms.Panel panel1;
		private AxisAnalogLibrary.AxiKnobX knokSetVoltage;
		private System.Windows.Forms.Panel panListOperationControlPanel;
		private System.Windows.Forms.Label lblListRepeat;
		private System.Windows.Forms.Button btnListSave;
		private System.Windows.Forms.Button btnListLoad;
		private System.Windows.Forms.ComboBox cbxListFileIndex;
		private System.Windows.Forms.Label lblListFileIndex;
		private AxisDigitalLibrary.AxiIntegerOutputX edtListRepeat;
		private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colSeq;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colListVolt;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colCurrentList;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSlopeList;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colDelayList;
		private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colLoopList;
		private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn dataGridViewIntegerInputColumn1;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn1;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn2;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn3;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn4;
		private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn dataGridViewIntegerInputColumn2;
		/// <summary>
		/// Column headers of this grid are set by UpdateUILanguage from keys equal to a column's
		/// name.
		/// </summary>
		private System.Windows.Forms.DataGridView grdList;
		private System.Windows.Forms.ContextMenuStrip popList;
		private System.Windows.Forms.ToolStripMenuItem popAppendLine;
		private System.Windows.Forms.ToolStripMenuItem popInsertLine;
		private System.Windows.Forms.ToolStripMenuItem popDeleteLine;
		/// <summary>
		/// Only this menu's top-level items are captioned, because the search in UpdateUILanguage
		/// does not descend into submenus.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip popPlotMenu;
		private System.Windows.Forms.ToolStripMenuItem popResume;
		private System.Windows.Forms.ToolStripMenuItem popZoomOut;
		private System.Windows.Forms.ToolStripMenuItem popZoomIn;
		private System.Windows.Forms.ToolStripMenuItem popPartialZoom;
		private DevComponents.DotNetBar.ButtonItem btnClearProtect;
		private AxisDigitalLibrary.AxiLedRectangleX ledSweep;
		private System.Windows.Forms.Label lblSweep;
		private AxisDigitalLibrary.AxiLedRectangleX ledList;
		private System.Windows.Forms.Label lblList;
		private DevComponents.DotNetBar.ExpandablePanel panSetDimmer;
		private System.Windows.Forms.Panel panel3;
		private AxisAnalogLibrary.AxiKnobX knokSetDimmer;
		private DevComponents.DotNetBar.ExpandablePanel panSetFrequency;
		private System.Windows.Forms.Panel panel2;
		private AxisAnalogLibrary.AxiKnobX knokSetFrequency;
		/// <summary>
		/// One plot per tab page: voltage, current, frequency and real power.
		/// </summary>
		private System.Windows.Forms.TabControl tabPlot;
		private System.Windows.Forms.TabPage tabVoltage;
		private System.Windows.Forms.TabPage tabCurrent;
		private System.Windows.Forms.TabPage tabFrequency;
		private System.Windows.Forms.TabPage tabRealPower;
		private AxiPlotLibrary.AxiPlotX pltVoltage;
		private AxiPlotLibrary.AxiPlotX pltCurrent;
		private AxiPlotLibrary.AxiPlotX pltFrequency;
		private AxiPlotLibrary.AxiPlotX pltRealPower;
		private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colIndex;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colVoltage;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colFrequency;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSlope;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colDelay;
		private System.Windows.Forms.DataGridViewComboBoxColumn colDelayUnit;
		private System.Windows.Forms.DataGridViewComboBoxColumn colSDState;
		private System.Windows.Forms.DataGridViewComboBoxColumn colSDContinue;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSDVoltage;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSDSite;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSDTime;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
		private DevComponents.DotNetBar.SuperTabItem tabProgram;
		private System.Windows.Forms.Panel panProgramControl;
		private System.Windows.Forms.Button btnProgramInsert;
		private System.Windows.Forms.Button btnProgramDelete;
		private System.Windows.Forms.Button btnProgramAdd;
		private System.Windows.Forms.Button btnListExport;
		private System.Windows.Forms.Button btnListImport;
		private DevComponents.DotNetBar.ButtonX btnListRun;
		/// <summary>
		/// Its caption is the last one set by UpdateUILanguage and follows whether a program thread
		/// exists.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX btnProgramRun;
		/// <summary>
		/// Column headers of this grid are captioned the same way as those of grdList.
		/// </summary>
		private System.Windows.Forms.DataGridView grdProgram;
		private AxisDigitalLibrary.AxiIntegerOutputX edtRunTimes;
		private System.Windows.Forms.Label lblProgramRepeat;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colProgramVValue;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colProgramOnDelay;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colProgramOffDelay;
		private System.Windows.Forms.Label lblProgramRunCount;
		private System.Windows.Forms.Button btnProgarmExport;
		private System.Windows.Forms.Button btnProgarmImport;
		
		#region User define declaration block #############################
		/// <summary>
		/// Set once from the constructor argument.
		/// </summary>
		private int FiHardwareAddr;					//硬件地址
		private bool FbFirstRun;
		/// <summary>
		/// Set once from the constructor argument.
		/// </summary>
		private bool FbSingle;

		/// <summary>
		/// Null until a language file has been read; each successful load replaces the whole table,
		/// and a missing file leaves the previous one in place.
		/// </summary>
		private Dictionary<string, string> FlanguageList = null;

		/// <summary>
		/// Handed in by the creator of the form and stored as given.
		/// </summary>
		private CMeasureData FcMeasureData;		//测量数据
		/// <summary>
		/// Filled by four device queries in the constructor; the voltage knob's range is taken from
		/// its voltage pair.
		/// </summary>
		private CMaxMinValue FcMaxMinValue;		//最大最小值
		/// <summary>
		/// Background thread, so it does not keep the process alive; CloseForm aborts it and sets
		/// this to null, which makes a second CloseForm call skip it.
		/// </summary>
		private Thread FReadMeterDataThread;	//读电表数据线程
		/// <summary>
		/// Null means no program is running; UpdateUILanguage and CloseForm both branch on this.
		/// </summary>
		private Thread FProgramThread;				//程控线程
		/// <summary>
		/// Created in the constructor before CheckAndEditFormSetValue runs.
		/// </summary>
		private CSetParamter FSetParamter;		//设置参数
		private bool FbKeyChangePosition;			//按键调整位置标志
		private bool FbSystemSetting;
		private bool FbProtect;
		private byte FiCurrentPlotIndex;					//当前绘图的序号
		private bool FbVoltPartialZoom;				//电压局部缩放
		private bool FbCurrPartialZoom;				//电流局部缩放
		private bool FbFreqPartialZoom;				//频率局部缩放
		private bool FbRealPartialZoom;				//有功功率局部缩放
		/// <summary>
		/// The current culture's decimal separator, read once in the constructor, for example "."
		/// under en-US and "," under de-DE.
		/// </summary>
		private string FsDecimalPoint;
		/// <summary>
		/// First character of the culture's list separator, for example ',' under en-US and ';'
		/// under de-DE.
		/// </summary>
		private char FsCSV;
		#endregion
		#region User define declaration block ###################

		/// <summary>
		/// Milliseconds since the system started, as a 32-bit count that wraps to zero after about
		/// 49.7 days, so a difference of two readings is only right within that span.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetTickCount")]
		static extern UInt32 GetTickCount();
		/// <summary>
		/// Copies the requested locale value into the StringBuilder, writing at most iLCDataLength
		/// characters, and returns the number of characters written, or 0 on failure.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetLocaleInfo")]
		static extern int GetLocaleInfo(int iLocale,int iLCType,StringBuilder sLCData,int iLCDataLength);

		/// <summary>
		/// Static, so a single handler is shared by every instance of this form.
		/// </summary>
		static DataGridViewDataErrorEventHandler FListDataErrorHandler;
		#endregion

		/// <summary>
		/// The order matters: controls exist only after InitializeComponent, the knob limits need
		/// the device readings taken just before, and the reading thread starts last, after every
		/// field above has been set.
		/// </summary>
		public IT7300Form(int iHardwareAddr, CMeasureData cMeasureData, bool bSingle)
		{
			InitializeComponent();
			FiHardwareAddr = iHardwareAddr;
			FcMeasureData = cMeasureData;
			FbSingle = bSingle;
			FsDecimalPoint = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			FsCSV = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator[0];
			FcMaxMinValue = new CMaxMinValue();
			FcMaxMinValue.fMaxVoltage = ReadDeviceValue("VOLT? MAX");
			FcMaxMinValue.fMinVoltage = ReadDeviceValue("VOLT? MIN");
			FcMaxMinValue.fMaxFrequency = ReadDeviceValue("FREQ? MAX");
			FcMaxMinValue.fMinFrequency = ReadDeviceValue("FREQ? MIN");
			// Only the voltage knob is bounded here; the frequency limits are stored but not
			// applied to any control in this constructor.
			knokSetVoltage.Maximum = (decimal)FcMaxMinValue.fMaxVoltage;
			knokSetVoltage.Minimum = (decimal)FcMaxMinValue.fMinVoltage;
			FSetParamter = new CSetParamter();
			CheckAndEditFormSetValue();
			// FProgramThread is still null at this point, so the program button is captioned with
			// the "Run" entry.
			UpdateUILanguage("English");
			FReadMeterDataThread = new Thread(new ThreadStart(ReadMeterDataThread));
			FReadMeterDataThread.IsBackground = true;
			FReadMeterDataThread.Start();
		}

		/// <summary>
		/// Loads the language table from Language\sLanguage.txt beside the plug-in, one Key=Text a
		/// line, and captions the controls, menu items and grid columns named by its keys. An
		/// unknown language keeps the table the form has.
		/// </summary>
		public void UpdateUILanguage(string sLanguage)
		{
			// The folder is that of the assembly holding this form, not the working directory, so
			// the Language folder has to sit beside that assembly.
			string sFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(GetType().Assembly.Location), "Language", sLanguage + ".txt");
			if (!System.IO.File.Exists(sFile))
				return;
			FlanguageList = new Dictionary<string, string>();
			foreach (string sLine in System.IO.File.ReadAllLines(sFile))
			{
				// Splits at the first '=' only: "Run=Start" gives key "Run" and text "Start", and
				// "A=b=c" gives key "A" and text "b=c". Lines without '=' (i = -1) or starting
				// with it (i = 0) are skipped, and a repeated key keeps its last text. Keys are
				// not trimmed, so "Run = Start" stores the key "Run ".
				int i = sLine.IndexOf('=');
				if (i > 0)
					FlanguageList[sLine.Substring(0, i)] = sLine.Substring(i + 1);
			}
			// Every entry is tried against all four kinds of target, so a key equal to both a
			// control name and a column name captions both.
			foreach (KeyValuePair<string, string> item in FlanguageList)
			{
				// The search covers nested children, so controls inside panels, group boxes and
				// tab pages are found too.
				foreach (Control c in Controls.Find(item.Key, true))
					c.Text = item.Value;
				// A non-recursive search, so items nested under another toolbar item are not
				// captioned.
				foreach (ToolStripItem t in barToolBar.Items.Find(item.Key, false))
					t.Text = item.Value;
				foreach (ToolStripItem t in popPlotMenu.Items.Find(item.Key, false))
					t.Text = item.Value;
				// Columns are matched by their Name, and the header text is set in place of the
				// column's own text.
				foreach (DataGridView g in new DataGridView[] { grdList, grdProgram })
					if (g.Columns.Contains(item.Key))
						g.Columns[item.Key].HeaderText = item.Value;
			}
			// Both "Run" and "Stop" must be keys in every language file, because the dictionary
			// indexer throws KeyNotFoundException when the chosen key is missing.
			btnProgramRun.Text = FlanguageList[FProgramThread == null ? "Run" : "Stop"];
		}

		/// <summary>
		/// Stops a running program (which closes the output) and the reading thread, then closes the
		/// form.
		/// </summary>
		public void CloseForm()
		{
			// The program is stopped first, while the reading thread is still alive.
			if (FProgramThread != null)
				StopProgramRun();
			if (FReadMeterDataThread != null)
			{
				// Thread.Abort ends the reading loop however far it has got; setting the field to
				// null afterwards lets later calls skip this step.
				FReadMeterDataThread.Abort();
				FReadMeterDataThread = null;
			}
			// Close runs only after both threads have been dealt with.
			Close();
		}

		/// <summary>
		/// Disposes resources used by this form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true only when Dispose is called directly, so designer components are
			// released then and not from a finalizer.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			// The base call runs in both cases and releases the window and its controls.
			base.Dispose(disposing);
		}
	}
}
