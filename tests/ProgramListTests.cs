/*
 * Drives the program and list tabs of the form through its named controls and members, and checks
 * the results against the device replies. It covers the program step table, timed program runs,
 * the knob and CSV import and export. The list table's device save and load is checked too,
 * including the limits applied and the errors raised for bad files. Each test edits a grid or
 * control first, then acts through a button or a named method, then reads back the form state and
 * the device output and voltage.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using Xunit;

namespace IT7300.Tests
{
    public class ProgramListTests : FormDriver
    {
        private DataGridView Program { get { return Get<DataGridView>("grdProgram"); } }
        private DataGridView List { get { return Get<DataGridView>("grdList"); } }

        /// <summary>
        /// Adds one program row per voltage, with 5 in both following columns, so a run has short
        /// steps.
        /// </summary>
        private void Steps(params double[] volts)
        {
            foreach (double fVolt in volts)
                Program.Rows.Add(fVolt, 5, 5);
        }

        private static string CsvFile(params string[] lines)
        {
            // Appending ".csv" yields a fresh name beside the temp file that GetTempFileName
            // created, so the importers see a CSV extension.
            string sFile = Path.GetTempFileName() + ".csv";
            File.WriteAllLines(sFile, lines);
            return sFile;
        }

        [Fact]
        public void AddInsertAndDeleteSteps()
        {
            // Two added rows give the insert a middle position to land in.
            Click("btnProgramAdd");
            Click("btnProgramAdd");
            Program.Rows[0].Cells[0].Value = 10.0;
            // Insert goes before the current row, so with row 1 current the new row becomes index
            // 1 and the edited 10.0 row stays at 0.
            Program.CurrentCell = Program.Rows[1].Cells[0];
            Click("btnProgramInsert");
            Assert.Equal(3, Program.Rows.Count);
            // The inserted row carries 300.0 in column 0 and 1000 in column 2, not copies of a
            // neighbour's values.
            Assert.Equal(300.0, Program.Rows[1].Cells[0].Value);
            Assert.Equal(1000, Program.Rows[1].Cells[2].Value);
            Program.CurrentCell = Program.Rows[0].Cells[0];
            // Deleting row 0 removes the 10.0 row and shifts the inserted row up to index 0.
            Click("btnProgramDelete");
            Assert.Equal(2, Program.Rows.Count);
            Assert.Equal(300.0, Program.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void RunDrivesEachStepForEachLoopAndRestoresTheForm()
        {
            Steps(10, 20);
            // Two loops over steps 10 and 20 should show the knob the sequence 10, 20, 10, 20.
            Get<AxiIntegerOutputX>("edtRunTimes").Value = 2;
            AxiKnobX knob = Get<AxiKnobX>("knokSetVoltage");
            List<double> shown = new List<double>();
            knob.ValueChanged += delegate { shown.Add(knob.Position); };
            Button run = Get<Button>("btnProgramRun");
            Click("btnProgramRun");
            // While running, the button reads "Stop" and the knob is disabled, so the hand cannot
            // change the voltage mid-run.
            Assert.Equal("Stop", run.Text);
            Assert.False(knob.Enabled);
            Pump(() => run.Text == "Run");
            Assert.Equal(new double[] { 10, 20, 10, 20 }, shown);
            Assert.Equal("2", Get<Label>("lblProgramRunCount").Text);
            // After the last loop the output is off, but the voltage stays at the last step's 20.
            Assert.Equal("0", Device("OUTP?"));
            Assert.Equal("20", Device("VOLT?"));
            Assert.True(knob.Enabled);
            Assert.True(Get<Button>("btnProgramAdd").Enabled);
        }

        [Fact]
        public void SecondClickStopsARunMidwayWithTheOutputClosed()
        {
            // The long values in columns 1 and 2 keep the single step running long enough for the
            // second click to land mid-step.
            Program.Rows.Add(50.0, 5000, 5000);
            Click("btnProgramRun");
            // Waiting for the output to turn on ensures the run has actually started before it is
            // stopped.
            Pump(() => Device("OUTP?") == "1");
            Click("btnProgramRun");
            Assert.Equal("Run", Get<Button>("btnProgramRun").Text);
            Assert.Equal("0", Device("OUTP?"));
            // The stop must leave no program thread behind.
            Assert.Null(Get<System.Threading.Thread>("FProgramThread"));
        }

        [Fact]
        public void EmptyOrUnreadableTableDoesNotRun()
        {
            // With no rows the click does nothing and the button keeps "Run".
            Click("btnProgramRun");
            Assert.Equal("Run", Get<Button>("btnProgramRun").Text);
            Steps(10);
            // An empty row cannot be read, so the run is refused with a message, and no thread
            // starts and the output stays off.
            Program.Rows.Add();
            Assert.NotEqual("", Messages(() => Click("btnProgramRun")));
            Assert.Null(Get<Thread>("FProgramThread"));
            Assert.Equal("0", Device("OUTP?"));
        }

        [Fact]
        public void FailingStepStopsTheRunWithTheOutputClosedAndTellsWhy()
        {
            // A negative value in column 1 makes the step fail once the run has started.
            Program.Rows.Add(50.0, -5, 5);
            Button run = Get<Button>("btnProgramRun");
            string sText = Messages(() =>
            {
                Click("btnProgramRun");
                Pump(() => run.Text == "Run");
            });
            Assert.NotEqual("", sText);
            Assert.Equal("0", Device("OUTP?"));
            Assert.True(Get<Button>("btnProgramAdd").Enabled);
        }

        [Fact]
        public void StepWaitsForTheSessionLockToCloseTheOutput()
        {
            Program.Rows.Add(50.0, 300, 5000);
            Click("btnProgramRun");
            Pump(() => Device("OUTP?") == "1");
            // Another thread takes LockSession and holds it for a second while the step is due to
            // end. The output is still on while the lock is held, and it turns off only after the
            // lock is released.
            string sHeld = null;
            new Thread(() =>
            {
                GlobalVariable.LockSession.WaitOne();
                Thread.Sleep(1000);
                sHeld = Device("OUTP?");
                GlobalVariable.LockSession.Set();
            }).Start();
            Pump(() => sHeld != null);
            Assert.Equal("1", sHeld);
            Pump(() => Device("OUTP?") == "0");
        }

        [Fact]
        public void KnobSetsTheVoltageOnlyWhenTurnedByHand()
        {
            // Setting the position as if by hand writes 50 to the device.
            Get<AxiKnobX>("knokSetVoltage").Position = 50;
            Assert.Equal("50", Device("VOLT?"));
            // updateSetValueThread moves the knob to 70 from code, and the device voltage must
            // stay 50.
            Call("updateSetValueThread", 70.0);
            Assert.Equal("50", Device("VOLT?"));
        }

        [Fact]
        public void ProgramExportImportsAgainAndABadFileIsRefused()
        {
            Steps(10, 20);
            string sFile = Path.GetTempFileName() + ".csv";
            // The final argument 0 selects the program table layout; list export uses 1.
            Call("ExportCSV", Program, sFile, 0);
            Program.Rows.Clear();
            Assert.True((bool)Call("ImportProgramCSV", sFile));
            Assert.Equal(20.0, Program.Rows[1].Cells[0].Value);
            // Values come back as doubles, so column 2 of the step written as 5 reads 5.0.
            Assert.Equal(5.0, Program.Rows[1].Cells[2].Value);
            // A row with two fields instead of three is refused with an ImportFail message. The
            // table is left empty, not holding the earlier import.
            string sText = Messages(() => Call("ImportProgramCSV", CsvFile("V,On,Off", "10,5")));
            Assert.StartsWith(Text("ImportFail"), sText);
            Assert.Equal(0, Program.Rows.Count);
        }

        [Fact]
        public void ListImportClampsToTheLimits()
        {
            // Every value in this row lies outside its limit. The CSV fields land in cells 1 to
            // 10, and cell 0 is left for the row index.
            string sFile = CsvFile("header", "400,1000,5000,0,second,enable,yes,-5,30,9000");
            Assert.True((bool)Call("ImportListCSV", List, sFile));
            Call("AdjustmentListValue");
            DataGridViewCellCollection cells = List.Rows[0].Cells;
            // Clamping turns 400 into "300" and 1000 into "500", both stored as strings. 5000
            // drops to float 999.9 and 0 rises to 0.1.
            Assert.Equal("300", cells[1].Value);
            Assert.Equal("500", cells[2].Value);
            Assert.Equal((double)999.9f, cells[3].Value);
            Assert.Equal((double)0.1f, cells[4].Value);
            // -5 becomes "0", 30 drops to 25.0 and 9000 drops to 5000.0.
            Assert.Equal("0", cells[8].Value);
            Assert.Equal(25.0, cells[9].Value);
            Assert.Equal(5000.0, cells[10].Value);
        }

        [Fact]
        public void ListImportRefusesABadKeywordOrFieldCount()
        {
            string sText = Messages(() => Call("ImportListCSV", List, CsvFile("h", "1,50,1,1,second,maybe,yes,1,1,1")));
            // The header counts as row 1, so the "maybe" keyword in the sixth field is reported as
            // row 2, column 6.
            Assert.Contains(Text("Row") + "[2]" + Text("Column") + "[6]", sText);
            Assert.Equal(0, List.Rows.Count);
            // Nine fields instead of ten is a format error rather than a field error.
            sText = Messages(() => Call("ImportListCSV", List, CsvFile("h", "1,50,1,1,second,enable,yes,1,1")));
            Assert.Contains(Text("IncorrectFileFormat"), sText);
            sText = Messages(() => Call("ImportListCSV", List, CsvFile("h", "1,fifty,1,1,second,enable,yes,1,1,1")));
            Assert.Contains(Text("Column") + "[2]", sText);
            Assert.Equal(0, List.Rows.Count);
        }

        [Fact]
        public void ListSavedOnTheDeviceLoadsBack()
        {
            // The second row uses the other keywords, DISABLE and NO, so both values of each
            // keyword are checked after the round trip.
            List.Rows.Add("", "230", 60.0, "1.5", "2", "MINUTE", "ENABLE", "YES", 100.0, "3", "20");
            List.Rows.Add("", "120", 50.0, "2", "3", "HOUR", "DISABLE", "NO", 50.0, "4", "10");
            AxiIntegerOutputX repeat = Get<AxiIntegerOutputX>("edtListRepeat");
            repeat.Value = 3;
            Assert.Equal("", Messages(() => Click("btnListSave")));
            List.Rows.Clear();
            // Changing repeat to 7 before loading proves the load restores the saved 3.
            repeat.Value = 7;
            Assert.Equal("", Messages(() => Click("btnListLoad")));
            Assert.Equal(3, repeat.Value);
            Assert.Equal(2, List.Rows.Count);
            object[] expected = { "230", 60.0, "1.5", "2", "MINUTE", "ENABLE", "YES", 100.0, "3", "20" };
            for (int col = 1; col < 11; col++)
                Assert.Equal(expected[col - 1], List.Rows[0].Cells[col].Value);
            Assert.Equal("DISABLE", List.Rows[1].Cells[6].Value);
            Assert.Equal("NO", List.Rows[1].Cells[7].Value);
        }

        [Fact]
        public void RefusedListSaveTellsTheUser()
        {
            // 999 in the voltage column makes the device refuse the save, and exactly one SaveFail
            // line is shown.
            List.Rows.Add("", "999", 60.0, "1", "1", "SECOND", "ENABLE", "YES", 1.0, "1", "1");
            Assert.Equal(Text("SaveFail") + "\n", Messages(() => Click("btnListSave")));
        }
    }
}
