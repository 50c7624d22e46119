/*
 * Small dialog that shows one voltage value and one frequency value in two analog controls, each
 * bounded by a min and max supplied by the caller, and relabels itself from a language dictionary.
 * The two controls are public so a caller can read them after the Setting button, which returns
 * DialogResult.OK, closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxisAnalogLibrary;
namespace IT7300
{
    public partial class frmSetHotKey : Form
    {
        /// <summary>
        /// A null dictionary returns at once. A missing key throws KeyNotFoundException into the
        /// empty catch, so if "HotKey" is absent the button text also keeps its default.
        /// </summary>
        private void UpdateUILanguage(Dictionary<String, String> languageList)
        {
            try
            {
                if (null == languageList)
                    return;
                this.Text = languageList["HotKey"];
                btnSetting.Text = languageList["Setting"];
            }
            catch
            {

            }
        }
        public frmSetHotKey(double VValue, double VMax, double VMin,
                            double HzValue, double HzMax, double HzMin, Dictionary<String, String> languageList)
        {
            InitializeComponent();
            this.edtVValue.ValueMax = VMax;
            this.edtVValue.ValueMin = VMin;
            this.edtVValue.Value = VValue;
            this.edtHZValue.ValueMax = HzMax;
            this.edtHZValue.ValueMin = HzMin;
            this.edtHZValue.Value = HzValue;
            UpdateUILanguage(languageList);
        }
    }
}
