/*
 * Holds one snapshot of measured readings, two 16-bit status words and the list, sweep and output
 * flags as public fields. The constructor zeroes every reading and clears every flag.
 */
using System;

namespace IT7300
{
    public class CMeasureData
    {
        public double fVoltage;
        public double fCurrent;
        public double fPeakA;
        public double fFreq;
        public double fRealPower;
        public double fApparentPower;
        public double fPowerFactor;
        public UInt16 iQuesStatus;
        public UInt16 iOperCond;
        public Boolean bListTrig;
        public Boolean bSweepTrig;
        public Boolean bOutputON;
        public CMeasureData()
        {
            fVoltage = fCurrent = fPeakA = fFreq = fRealPower = fApparentPower = fPowerFactor = 0;
            iOperCond = iQuesStatus = 0;
            bListTrig = bSweepTrig = bOutputON = false;
        }
    }
}
