/*
 * Exercises the sweep tab, the voltage and frequency hotkeys and the plot context menu. Sweep
 * settings are written into the named output controls, saved to the device and loaded back, and a
 * sweep run fills the maximum power point displays. Hotkey tests change the shared preset arrays
 * in FSetParamter directly, then check the button captions and device values. The hotkey edit
 * dialog is driven through Modal, and a simulated right click opens both the dialog and the plot
 * menu.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using AxisAnalogLibrary;
using Xunit;

namespace IT7300.Tests
{
    public class SweepHotkeyTests : FormDriver
    {
        private void Sweep(params double[] values)
        {
            // The names follow the argument order: start, stop and step voltage, then start, stop
            // and step frequency, then the delay. Fewer values set only the leading controls.
            string[] names = { "edtScanStartVolage", "edtScanStopVolage", "edtScanStepVolage", "ScanStartFrequency",
                "edtScanStopFrequency", "edtScanStepFrequency", "edtScanDelayValue" };
            for (int i = 0; i < values.Length; i++)
                Get<AxiAnalogOutputX>(names[i]).Value = values[i];
        }

        private void RightClick(Control control)
        {
            // OnMouseDown is protected, so it is invoked through reflection to raise a right
            // button press at (5, 5) without a real mouse.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
        }

        [Fact]
        public void SweepSettingsSavedOnTheDeviceLoadBack()
        {
            Sweep(10, 200, 5, 50, 60, 1, 0.5);
            ComboBox unit = Get<ComboBox>("cbxScanDelayUnit");
            // Index 1 of the delay unit is saved and then overwritten with 2, so the load must
            // restore it.
            unit.SelectedIndex = 1;
            Assert.Equal("", Messages(() => Click("btnScanSave")));
            Sweep(1, 2, 1, 45, 46, 1, 9);
            unit.SelectedIndex = 2;
            Click("btnScanLoad");
            Assert.Equal(200, Get<AxiAnalogOutputX>("edtScanStopVolage").Value);
            Assert.Equal(60, Get<AxiAnalogOutputX>("edtScanStopFrequency").Value);
            Assert.Equal(0.5, Get<AxiAnalogOutputX>("edtScanDelayValue").Value);
            Assert.Equal(1, unit.SelectedIndex);
        }

        [Fact]
        public void RefusedSweepSaveTellsTheUser()
        {
            // A start voltage of 400 is beyond the limit, so the device refuses the save.
            Sweep(400, 200, 5, 50, 60, 1, 1);
            Assert.Equal(Text("SaveFail") + "\n", Messages(() => Click("btnScanSave")));
        }

        [Fact]
        public void SweepRunShowsTheMaxPowerPoint()
        {
            // This sweep runs downward, from 200 V to 10 V in 10 V steps and from 60 Hz to 50 Hz.
            Sweep(200, 10, 10, 60, 50, 1, 0.1);
            Click("btnScanRun");
            Assert.Equal(200, Get<AxiSevenSegmentAnalogX>("edtMaxPowerPointVolage").Value);
            Assert.Equal(60, Get<AxiSevenSegmentAnalogX>("edtMaxPowerPointFrequency").Value);
            // The peak lands at the first point: 200 V at 60 Hz drawing 4 A gives 200 × 4 = 800 W
            // of real power.
            Assert.Equal(4, Get<AxiSevenSegmentAnalogX>("edtMaxPowerPointCurrent").Value);
            Assert.Equal(800, Get<AxiSevenSegmentAnalogX>("edtMaxPowerPointRealPower").Value);
            // The device's sweep end voltage equals the stop value of 10.
            Assert.Equal("10", Device("SWE:END:VOLT?"));
        }

        [Fact]
        public void HotkeyClickAppliesItsPreset()
        {
            CSetParamter settings = Get<CSetParamter>("FSetParamter");
            // Index 2 holds the third preset, so btnHotKey3 applies 120 V and 60 Hz.
            settings.fHotKeyV[2] = 120;
            settings.fHotKeyHz[2] = 60;
            Click("btnHotKey3");
            Assert.Equal("120", Device("VOLT?"));
            Assert.Equal("60", Device("FREQ?"));
        }

        [Fact]
        public void PresetsBeyondTheLimitsAreClamped()
        {
            CSetParamter settings = Get<CSetParamter>("FSetParamter");
            // 500 V and 10 Hz lie outside the limits and are clamped to 300 V and 45 Hz. The
            // corrected voltage is written back into the array as well as the caption.
            settings.fHotKeyV[0] = 500;
            settings.fHotKeyHz[0] = 10;
            Call("CheckAndEditFormSetValue");
            Assert.Equal("300.0V/45.0Hz", Get<Button>("btnHotKey1").Text);
            Assert.Equal(300, settings.fHotKeyV[0]);
        }

        [Fact]
        public void RightClickEditsAPresetAndCancelKeepsIt()
        {
            Plugin.UpdateUILanguage("Chinese");
            string sTitle = null;
            Modal(() => RightClick(Get<Button>("btnHotKey4")), delegate (Form dialog)
            {
                frmSetHotKey hotkey = (frmSetHotKey)dialog;
                sTitle = hotkey.Text;
                // The 999 Hz entered here is clamped to 500 Hz when the dialog is confirmed.
                hotkey.edtVValue.Value = 150;
                hotkey.edtHZValue.Value = 999;
                ((Button)hotkey.Controls["btnSetting"]).PerformClick();
                return true;
            });
            Assert.Equal("快捷键", sTitle);
            Assert.Equal("150.0V/500.0Hz", Get<Button>("btnHotKey4").Text);
            Modal(() => RightClick(Get<Button>("btnHotKey4")), delegate (Form dialog)
            {
                ((frmSetHotKey)dialog).edtVValue.Value = 20;
                // Closing without confirming keeps the preset at 150, ignoring the 20 entered.
                dialog.Close();
                return true;
            });
            Assert.Equal(150, Get<CSetParamter>("FSetParamter").fHotKeyV[3]);
        }

        [Fact]
        public void PartialZoomTogglesOnlyThePlotThatOpenedTheMenu()
        {
            ToolStripMenuItem zoom = Get<ToolStripMenuItem>("popPartialZoom");
            // The menu's check mark shows the zoom state of the plot that opened it. Voltage
            // starts unchecked.
            RightClick(Get<Control>("pltVoltage"));
            Assert.False(zoom.Checked);
            Click("popPartialZoom");
            // Enabling zoom from the voltage plot leaves the current plot's state unchanged.
            RightClick(Get<Control>("pltCurrent"));
            Assert.False(zoom.Checked);
            RightClick(Get<Control>("pltVoltage"));
            Assert.True(zoom.Checked);
            Assert.True(Get<bool>("FbVoltPartialZoom"));
            Assert.False(Get<bool>("FbCurrPartialZoom"));
            // The menu is closed so it does not stay open after the test.
            Get<ContextMenuStrip>("popPlotMenu").Close();
        }
    }
}
