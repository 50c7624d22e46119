/*
 * Checks the form's setup and its plugin interface. It confirms that initialising reads the device
 * limits and labels the hotkeys and menu items, and that every advertised data name returns a
 * double. It also checks that a language switch re-captions controls, and that an exported list
 * table reimports unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using IT9000InterfaceDll;
using Xunit;

namespace IT7300.Tests
{
    public class StartTests : FormDriver
    {
        [Fact]
        public void InitializeReadsTheDeviceLimitsAndLabelsTheHotkeys()
        {
            CMaxMinValue limits = Get<CMaxMinValue>("FcMaxMinValue");
            // The stored limits must match the device's own MAX and MIN replies, compared as text.
            Assert.Equal(Device("VOLT? MAX"), limits.fMaxVoltage.ToString());
            Assert.Equal(Device("FREQ? MIN"), limits.fMinFrequency.ToString());
            // Hotkey captions show voltage and frequency with one decimal each.
            Assert.Equal("1.0V/50.0Hz", Get<Button>("btnHotKey10").Text);
            Assert.Equal("Clear Protect", Get<ToolStripItem>("btnClearProtect").Text);
        }

        [Fact]
        public void EveryDataNameIsAnsweredByGetData()
        {
            foreach (CDataField field in Plugin.GetDataNameList())
            {
                object value = null;
                Plugin.GetData(field.DataName, ref value);
                Assert.IsType<double>(value);
            }
        }

        [Fact]
        public void LanguageSwitchRecaptionsTheFormAndKeepsTheTableForAnUnknownLanguage()
        {
            Plugin.UpdateUILanguage("Chinese");
            Assert.Equal("清除保护", Get<ToolStripItem>("btnClearProtect").Text);
            Assert.Equal("电压 (V)", Get<DataGridView>("grdProgram").Columns[0].HeaderText);
            Assert.Equal("运行", Get<Button>("btnProgramRun").Text);
            // An unknown language leaves the previous table in place, so "Stop" still maps to the
            // Chinese text.
            Plugin.UpdateUILanguage("Klingon");
            Assert.Equal("停止", Get<Dictionary<string, string>>("FlanguageList")["Stop"]);
        }

        [Fact]
        public void ExportedListImportsAgainAsItWas()
        {
            DataGridView grid = Get<DataGridView>("grdList");
            string[] row = { "", "230.5", "50", "1.5", "2", "MINUTE", "ENABLE", "YES", "100", "3", "20" };
            grid.Rows.Add((object[])row);
            string sFile = Path.GetTempFileName() + ".csv";
            // The final argument 1 selects the list table layout. Every cell is written as a
            // string so the reimported values compare equal to the originals.
            Call("ExportCSV", grid, sFile, 1);
            grid.Rows.Clear();
            Assert.True((bool)Call("ImportListCSV", grid, sFile));
            Assert.Equal(1, grid.Rows.Count);
            for (int col = 1; col < 11; col++)
                Assert.Equal(row[col], grid.Rows[0].Cells[col].Value);
            // Emptying the file afterwards leaves no list data behind in the temp folder.
            File.WriteAllText(sFile, "");
        }
    }
}
