/*
 * Groups user settings: two parallel ten-entry preset arrays, a list of scan definitions, and a
 * program made of voltage steps with on and off delays plus a mode and loop count. Every list and
 * array is created non-null in the constructors, and the scan and program-step lists start empty.
 */
using System.Collections.Generic;

namespace IT7300
{
    public class CProgramListData
    {
        public double fVValue;
        public double fOnDelay;
        public double fOffDelay;
        public CProgramListData()
        {
            fVValue = 1;
            fOnDelay = 100;
            fOffDelay = 100;
        }
    }
    public class CProgramData
    {
        public int iMode;
        public int iLoopCount;
        public List<CProgramListData> lProgramDataList;
        public CProgramData()
        {
            iMode = 0;
            // Loop count starts at 1 rather than 0.
            iLoopCount = 1;
            lProgramDataList = new List<CProgramListData>();
        }
    }
    public class CSetParamter
    {
        public double[] fHotKeyV;
        public double[] fHotKeyHz;
        public List<CScanData> lScanDataList;
        public CProgramData ProgramData;
        public CSetParamter()
        {
            // Both arrays hold ten entries; every voltage entry defaults to 1 and every frequency
            // entry to 50.
            fHotKeyV = new double[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            fHotKeyHz = new double[] { 50, 50, 50, 50, 50, 50, 50, 50, 50, 50 };
            lScanDataList = new List<CScanData>();
            ProgramData = new CProgramData();
        }
    }
}
