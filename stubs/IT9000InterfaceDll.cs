// Stand-in for IT9000InterfaceDll, the host program's plug-in contract: only the members that
// IT7300.cs implements and fills. The real library comes with the host program.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IT9000InterfaceDll
{
    public class CDataField
    {
        public string DataName;
        public int iDataType;
    }

    public class CActionField
    {
        public string ActionFunctionName;
        public int ActionParamterCount;
        public int[] ParamTypeList;
    }

    public interface IIT9000Plugin
    {
        string PlugName { get; }
        string Description { get; }
        string Author { get; }
        string Version { get; }
        Form Initialize(int iHardwareAddr, bool bSingle, int iAddress);
        void UpdateUILanguage(String sLanguage);
        void UpdatePlug();
        void DisposePlug();
    }

    public interface IIT9000Data
    {
        List<CDataField> GetDataNameList();
        void GetData(String DataName, ref object Value);
        void SetData(String DataName, object Value);
    }

    public interface IIT9000Action
    {
        List<CActionField> GetActionList();
        void ExceuteAction(string sActionName, String sParamters);
    }
}
