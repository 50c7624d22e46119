/*
 * Describes one scan sweep with a type letter, start, stop, step and delay. The defaults are "V"
 * from 0 to 1 in steps of 0.1 with delay 1. CScanThreadParmat pairs one such sweep with a mode
 * number that defaults to 0.
 */
namespace IT7300
{
    public class CScanData
    {
        public string sType;
        public double fStart;
        public double fStop;
        public double fStep;
        public double fDelay;
        public CScanData()
        {
            sType = "V";
            fStart = 0;
            fStop = 1;
            fStep = 0.1;
            fDelay = 1;
        }
    }
    public class CScanThreadParmat
    {
        public int iMode;
        public CScanData data;
        public CScanThreadParmat()
        {
            iMode = 0;
            data = new CScanData();
        }
    }
}
