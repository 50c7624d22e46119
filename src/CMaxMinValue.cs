/*
 * Holds a max/min range and a set value for each adjustable output quantity, plus ranges for list
 * slope, delay, SD site and SD time, all as public doubles. Nothing here clamps a set value to its
 * range. The constructor leaves the frequency, voltage, dimmer, protection and phase ranges at 0
 * to 0, and gives the four list ranges fixed nonzero bounds.
 */
namespace IT7300
{
    public class CMaxMinValue
    {
        public double fMaxFrequency;
        public double fMinFrequency;
        public double fSetFrequency;
        public double fMaxVoltage;
        public double fMinVoltage;
        public double fSetVoltage;
        public double fMaxDimmer;
        public double fMinDimmer;
        public double fSetDimmer;
        public double fMaxProtectRmsA;
        public double fMinProtectRmsA;
        public double fSetProtectRmsA;
        public double fMaxProtectPeakA;
        public double fMinProtectPeakA;
        public double fSetProtectPeakA;
        public double fMaxPhase;
        public double fMinPhase;
        public double fSetPhase;
        public double fSetInitPhase;
        public double fSetEndPhase;

        public double fMaxListSlope;
        public double fMinListSlope;

        public double fMaxListDelay;
        public double fMinListDelay;

        public double fMaxListSDSite;
        public double fMinListSDSite;

        public double fMaxListSDTime;
        public double fMinListSDTime;
        public CMaxMinValue()
        {
            fMaxFrequency = fMinFrequency = 0;
            fMaxVoltage = fMinVoltage = 0;
            fMaxDimmer = fMinDimmer = 0;
            fMaxProtectRmsA = fMinProtectRmsA = 0;
            fMaxProtectPeakA = fMinProtectPeakA = 0;
            // Only fSetPhase is zeroed here among the set values; the other fSet fields, including
            // fSetInitPhase and fSetEndPhase, keep the double default of 0.
            fMaxPhase = fMinPhase = fSetPhase = 0;

            // 999.9f is a float literal widened to double, so the stored maximum is the nearest
            // float to 999.9 (about 999.900024), not exactly 999.9.
            fMaxListSlope = 999.9f;
            fMinListSlope = 0;

            fMaxListDelay = 999.9f;
            // 0.1f likewise widens to about 0.1000000015, so an exact double 0.1 compares as
            // slightly below this minimum.
            fMinListDelay = 0.1f;

            fMaxListSDSite = 25;
            fMinListSDSite = 0;

            fMaxListSDTime = 5000;
            fMinListSDTime = 0;
        }
    }
}
