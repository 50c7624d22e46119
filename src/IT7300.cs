/*
 * Exposes the instrument to a host through the IT9000 data, plugin and action interfaces.
 * Initialize builds the form around a fresh CMeasureData, and GetData later reads readings from
 * that same instance by name. Data and action names are matched case-insensitively through
 * ToLower. ExceuteAction needs a successful Initialize first because it calls into FForm without a
 * null check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IT9000InterfaceDll;
namespace IT7300
{
    public class IT7300 : IIT9000Data, IIT9000Plugin, IIT9000Action
    {
        private IT7300Form FForm;
        private CMeasureData FcMeasureData;
        public string PlugName { get { return " PV7300"; } }
        public string Description { get { return "0;Power;0;PV7300"; } }
        public string Author { get { return "Zenrorix"; } }
        public string Version { get { return "V1.0"; } }
        /// <summary>
        /// Each call creates a new CMeasureData and passes it to the form, so GetData reads
        /// whichever instance the last call created. On any exception the message is shown in a
        /// message box and null is returned, leaving FForm unchanged.
        /// </summary>
        public Form Initialize(int iHardwareAddr, bool bSingle, int iAddress)
        {
            try
            {
                FcMeasureData = new CMeasureData();
                FForm = new IT7300Form(iHardwareAddr, FcMeasureData, bSingle);
                return FForm;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return null;
            }
        }
        public void UpdateUILanguage(String sLanguage)
        {
            // Before Initialize, or after a failed first call, FForm is null and the language
            // change is ignored.
            if (null == FForm)
                return;
            FForm.UpdateUILanguage(sLanguage);
        }
        public void UpdatePlug()
        {
        }
        public void DisposePlug()
        {
            // Same null guard as above, so disposing before a successful Initialize does nothing.
            if (null == FForm)
                return;
            FForm.CloseForm();
        }
        /// <summary>
        /// Returns five fields, each with iDataType 0, in a fixed order; their lowercased names are
        /// exactly the names GetData matches.
        /// </summary>
        public List<CDataField> GetDataNameList()
        {
            List<CDataField> lDataList = null;
            try
            {
                lDataList = new List<CDataField>();
                CDataField field1 = new CDataField();
                field1.DataName = "Voltage";
                field1.iDataType = 0;
                lDataList.Add(field1);
                CDataField field2 = new CDataField();
                field2.DataName = "Current";
                field2.iDataType = 0;
                lDataList.Add(field2);
                CDataField field3 = new CDataField();
                field3.DataName = "Power";
                field3.iDataType = 0;
                lDataList.Add(field3);
                CDataField field4 = new CDataField();
                field4.DataName = "ApparentPower";
                field4.iDataType = 0;
                lDataList.Add(field4);
                CDataField field5 = new CDataField();
                field5.DataName = "PowerFactor";
                field5.iDataType = 0;
                lDataList.Add(field5);
            }
            catch { }
            return lDataList;
        }
        public void GetData(String DataName, ref object Value)
        {
            try
            {
                // "VOLTAGE" and "voltage" match alike. An unknown name leaves Value untouched, and
                // a null DataName or null FcMeasureData throws into the empty catch, which also
                // leaves Value as passed in.
                if (DataName.ToLower() == "voltage")
                    Value = FcMeasureData.fVoltage;
                else if (DataName.ToLower() == "current")
                    Value = FcMeasureData.fCurrent;
                else if (DataName.ToLower() == "power")
                    Value = FcMeasureData.fRealPower;
                else if (DataName.ToLower() == "apparentpower")
                    Value = FcMeasureData.fApparentPower;
                else if (DataName.ToLower() == "powerfactor")
                    Value = FcMeasureData.fPowerFactor;
            }
            catch
            {
            }
        }
        public void SetData(String DataName, object Value)
        {
            // Every branch only returns, so no name, known or not, changes any state.
            if (DataName.ToLower() == "volt")
                return;
            else if (DataName.ToLower() == "current")
                return;
            else if (DataName.ToLower() == "power")
                return;
            else if (DataName.ToLower() == "desc")
                return;
        }
        /// <summary>
        /// Advertises two actions, each with zero parameters and an empty parameter type list;
        /// these are the names ExceuteAction matches after lowercasing.
        /// </summary>
        public List<CActionField> GetActionList()
        {
            List<CActionField> lActionList = null;
            try
            {
                lActionList = new List<CActionField>();
                CActionField field1 = new CActionField();
                field1.ActionFunctionName = "SetInputOn";
                field1.ActionParamterCount = 0;
                field1.ParamTypeList = new int[] { };
                lActionList.Add(field1);
                CActionField field2 = new CActionField();
                field2.ActionFunctionName = "SetInputOff";
                field2.ActionParamterCount = 0;
                field2.ParamTypeList = new int[] { };
                lActionList.Add(field2);
            }
            catch { }
            return lActionList;
        }
        public void ExceuteAction(string sActionName, String sParamters)
        {
            // setinputon calls SetOutput(true), while setinputoff calls CloseOutput rather than
            // SetOutput(false). setvoltcurr is matched but does nothing, and sParamters is never
            // read.
            if (sActionName.ToLower() == "setinputon")
                FForm.SetOutput(true);
            else if (sActionName.ToLower() == "setinputoff")
                FForm.CloseOutput();
            else if (sActionName.ToLower() == "setvoltcurr")
                return;
        }
    }
}
