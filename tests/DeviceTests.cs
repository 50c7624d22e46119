/*
 * Tests that drive the plug-in and its form against the simulated source, and check that readings,
 * protection, output switching and disposal show up both on the device and in the controls.
 */
using System.Threading;
using System.Windows.Forms;
using AxisAnalogLibrary;
using Xunit;

namespace IT7300.Tests
{
    public class DeviceTests : FormDriver
    {
        /// <summary>
        /// Unboxing needs a boxed double exactly, so a value of any other type fails the test with
        /// an InvalidCastException.
        /// </summary>
        private double Data(string sName)
        {
            object value = null;
            Plugin.GetData(sName, ref value);
            return (double)value;
        }

        [Fact]
        public void ReadingsReachGetDataAndTheDisplays()
        {
            Write("VOLT 100");
            Write("OUTP 1");
            // 100 V into the simulated 50 ohm load gives 100 / 50 = 2 A, 100 × 2 = 200 W, power
            // factor 1 while on, and the initial 50 Hz. The checks below run once the voltage has
            // reached GetData and the display.
            Pump(() => Data("Voltage") == 100 && Get<AxiSevenSegmentAnalogX>("edtDisplayVoltage").Value == 100);
            Assert.Equal(2, Data("Current"));
            Assert.Equal(200, Data("Power"));
            Assert.Equal(1, Data("PowerFactor"));
            Assert.Equal(50, Get<AxiSevenSegmentAnalogX>("edtDisplayFrequency").Value);
            Assert.True(Get<CheckBox>("switchOutputOnOff").Checked);
        }

        [Fact]
        public void ProtectionTripRefusesARunUntilCleared()
        {
            Click("btnProgramAdd");
            // 280 / 50 = 5.6 A is above the 5 A rating, so switching on trips protection: status
            // becomes 1 and the output goes back off.
            Write("VOLT 280");
            Write("OUTP 1");
            ToolStripItem clear = Get<ToolStripItem>("btnClearProtect");
            Pump(() => clear.Enabled);
            Assert.Equal(Text("ProtectCantRun") + "\n", Messages(() => Click("btnProgramRun")));
            Assert.Null(Get<Thread>("FProgramThread"));
            Click("btnClearProtect");
            // Clearing resets the questionable status to 0 before the button disables again.
            Assert.Equal("0", Device("STAT:QUES?"));
            Pump(() => !clear.Enabled);
        }

        [Fact]
        public void ActionsAndTheSwitchTurnTheOutputOnAndOff()
        {
            CheckBox output = Get<CheckBox>("switchOutputOnOff");
            // Each action is checked both on the OUTP? answer and on the switch, so the switch
            // must follow changes made without a click.
            Plugin.ExceuteAction("SetInputOn", "");
            Assert.Equal("1", Device("OUTP?"));
            Assert.True(output.Checked);
            Plugin.ExceuteAction("SetInputOff", "");
            Assert.Equal("0", Device("OUTP?"));
            Assert.False(output.Checked);
            Click("switchOutputOnOff");
            Assert.Equal("1", Device("OUTP?"));
        }

        [Fact]
        public void DisposePlugStopsTheReadingThreadAndClosesTheForm()
        {
            Thread reading = Get<Thread>("FReadMeterDataThread");
            Assert.True(reading.IsAlive);
            Plugin.DisposePlug();
            Assert.True(reading.Join(2000));
            Assert.True(Form.IsDisposed);
        }
    }
}
