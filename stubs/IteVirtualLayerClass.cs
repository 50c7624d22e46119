// Stand-in for the instrument's communication layer (IteVirtualLayerClass, a device): a simulated AC
// source kept in memory for each hardware address. It stores what is written and answers a query
// with it, rates 0 to 300 V, 45 to 500 Hz and 5 A, and feeds a 50 ohm resistive load. A sweep runs
// at once, without waiting its dwell time.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

public static class IteVirtualLayerClass
{
    private const double MaxVoltage = 300, MinVoltage = 0, MaxFrequency = 500, MinFrequency = 45;
    private const double MaxCurrent = 5, LoadOhm = 50;

    private class Device
    {
        public Dictionary<string, string> Values = new Dictionary<string, string> { { "VOLT", "0" }, { "FREQ", "50" } };
        public bool bOutput;
        public int iQuesStatus;
    }

    private static readonly Dictionary<int, Device> Devices = new Dictionary<int, Device>();

    /// <summary>Returns 1 when the device takes the command, 0 when it refuses it.</summary>
    public static int IteDC_WriteCmd(int iAddr, string sCommand)
    {
        lock (Devices)
        {
            Device device = GetDevice(iAddr);
            string[] parts = sCommand.Trim().Split(new char[] { ' ' }, 2);
            string sHeader = Canonical(parts[0]);
            string[] args = parts.Length > 1 ? parts[1].Split(',') : new string[0];
            string sValue = args.Length > 0 ? args[args.Length - 1].Trim().ToUpper() : "";
            string sKey = args.Length > 1 ? sHeader + " " + args[0].Trim() : sHeader;
            if (sValue == "ON" || sValue == "ENABLE")
                sValue = "1";
            else if (sValue == "OFF" || sValue == "DISABLE")
                sValue = "0";

            if (sHeader == "PROT:CLE")
            {
                device.iQuesStatus = 0;
                return 1;
            }
            if (sHeader == "SWE:RUN")
                return RunSweep(device);
            if (sHeader == "OUTP")
            {
                if (sValue == "1" && device.iQuesStatus != 0)
                    return 0;
                device.bOutput = sValue == "1";
                CheckProtection(device);
                return 1;
            }
            if (parts.Length < 2 || !InRating(sHeader, sValue))
                return 0;
            device.Values[sKey] = sValue;
            CheckProtection(device);
            return 1;
        }
    }

    /// <summary>Writes the ASCII answer, padded with NULs, into reply; returns 0 when there is none.</summary>
    public static int IteDC_ReadCmd(int iAddr, string sQuery, byte[] reply)
    {
        string sAnswer;
        lock (Devices)
        {
            sAnswer = Answer(GetDevice(iAddr), sQuery.Trim());
        }
        if (sAnswer == null)
            return 0;
        Array.Clear(reply, 0, reply.Length);
        byte[] bytes = Encoding.ASCII.GetBytes(sAnswer);
        Array.Copy(bytes, reply, Math.Min(bytes.Length, reply.Length));
        return 1;
    }

    public static int ItePow_SetVoltage(int iAddr, string sChannel, string sValue) { return IteDC_WriteCmd(iAddr, "VOLT " + sValue); }
    public static int ItePow_SetOutputState(int iAddr, string sState) { return IteDC_WriteCmd(iAddr, "OUTP " + sState); }
    public static int ItePow_SetListStep(int iAddr, string sCount) { return IteDC_WriteCmd(iAddr, "LIST:STEP:COUN " + sCount); }
    public static int ItePow_SetListRepeat(int iAddr, string sCount) { return IteDC_WriteCmd(iAddr, "LIST:REP " + sCount); }
    public static int ItePow_SetListVolt(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "VOLT", sIndex, sValue); }
    public static int ItePow_SetListFreq(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "FREQ", sIndex, sValue); }
    public static int ItePow_SetListSlope(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "SLOP", sIndex, sValue); }
    public static int ItePow_SetListDelay(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "DWEL", sIndex, sValue); }
    public static int ItePow_SetListDelayUnit(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "DWEL:UNIT", sIndex, sValue); }
    public static int ItePow_SetListSdState(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "SD:STAT", sIndex, sValue); }
    public static int ItePow_SetListSdCont(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "SD:CONT", sIndex, sValue); }
    public static int ItePow_SetListSdVolt(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "SD:VOLT", sIndex, sValue); }
    public static int ItePow_SetListSdSite(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "SD:SIT", sIndex, sValue); }
    public static int ItePow_SetListSdTime(int iAddr, string sIndex, string sValue) { return SetListStep(iAddr, "SD:TIM", sIndex, sValue); }

    private static int SetListStep(int iAddr, string sField, string sIndex, string sValue)
    {
        return IteDC_WriteCmd(iAddr, "LIST:STEP:" + sField + " " + sIndex + "," + sValue);
    }

    private static Device GetDevice(int iAddr)
    {
        Device device;
        if (!Devices.TryGetValue(iAddr, out device))
        {
            device = new Device();
            Devices[iAddr] = device;
        }
        return device;
    }

    // A keyword's short form: its first four letters, or three when the fourth is a vowel.
    private static string Canonical(string sHeader)
    {
        // Any keyword longer than four letters is cut here, so a spelling that is neither the
        // short nor the long SCPI form is still taken, where SCPI instruments reject it.
        string[] nodes = sHeader.Trim().TrimStart(':').ToUpper().Split(':');
        for (int i = 0; i < nodes.Length; i++)
        {
            string s = nodes[i].Length > 4 ? nodes[i].Substring(0, 4) : nodes[i];
            nodes[i] = s.Length == 4 && "AEIOU".IndexOf(s[3]) >= 0 ? s.Substring(0, 3) : s;
        }
        return string.Join(":", nodes);
    }

    private static bool InRating(string sHeader, string sValue)
    {
        double f;
        bool bVolt = sHeader.EndsWith("VOLT"), bFreq = sHeader.EndsWith("FREQ");
        if (!bVolt && !bFreq || sHeader.StartsWith("SWE:STEP"))
            return true;
        if (!double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out f))
            return false;
        return bVolt ? f >= MinVoltage && f <= MaxVoltage : f >= MinFrequency && f <= MaxFrequency;
    }

    private static double Number(Device device, string sKey)
    {
        return double.Parse(device.Values[sKey], CultureInfo.InvariantCulture);
    }

    private static string Text(double f)
    {
        return f.ToString("0.######", CultureInfo.InvariantCulture);
    }

    // The load draws more than the rated current: protection trips and switches the output off.
    private static void CheckProtection(Device device)
    {
        if (device.bOutput && Number(device, "VOLT") / LoadOhm > MaxCurrent)
        {
            device.iQuesStatus = 1;
            device.bOutput = false;
        }
    }

    private static string Answer(Device device, string sQuery)
    {
        string[] parts = sQuery.Split(new char[] { ' ' }, 2);
        string sHeader = Canonical(parts[0].TrimEnd('?'));
        string sArg = parts.Length > 1 ? parts[1].Trim().ToUpper() : null;
        double fVoltage = device.bOutput ? Number(device, "VOLT") : 0;
        double fCurrent = fVoltage / LoadOhm;
        if (sArg == "MAX" || sArg == "MIN")
        {
            if (sHeader == "VOLT")
                return Text(sArg == "MAX" ? MaxVoltage : MinVoltage);
            if (sHeader == "FREQ")
                return Text(sArg == "MAX" ? MaxFrequency : MinFrequency);
        }
        switch (sHeader)
        {
            case "OUTP": return device.bOutput ? "1" : "0";
            case "STAT:QUES": return device.iQuesStatus.ToString();
            case "MEAS:VOLT": return Text(fVoltage);
            case "MEAS:CURR": return Text(fCurrent);
            case "MEAS:CURR:PEAK": return Text(fCurrent * Math.Sqrt(2));
            case "MEAS:FREQ": return Text(device.bOutput ? Number(device, "FREQ") : 0);
            case "MEAS:POW":
            case "MEAS:POW:APP": return Text(fVoltage * fCurrent);
            case "MEAS:POW:PFAC": return device.bOutput ? "1" : "0";
        }
        string sValue;
        return device.Values.TryGetValue(sArg == null ? sHeader : sHeader + " " + sArg, out sValue) ? sValue : null;
    }

    // Steps voltage and frequency from their start to their stop together, into the load, and stops
    // with the output on at the step where the load drew the most power.
    private static int RunSweep(Device device)
    {
        double[] volt = SweepRange(device, "VOLT"), freq = SweepRange(device, "FREQ");
        if (volt == null || freq == null || device.iQuesStatus != 0)
            return 0;
        int iSteps = Math.Max(Steps(volt), Steps(freq));
        double fBestPower = -1, fBestVolt = 0, fBestFreq = 0;
        for (int k = 0; k <= iSteps; k++)
        {
            double fVolt = SweepPoint(volt, k), fPower = fVolt * fVolt / LoadOhm;
            if (fPower > fBestPower)
            {
                fBestPower = fPower;
                fBestVolt = fVolt;
                fBestFreq = SweepPoint(freq, k);
            }
        }
        device.Values["VOLT"] = Text(fBestVolt);
        device.Values["FREQ"] = Text(fBestFreq);
        device.bOutput = true;
        CheckProtection(device);
        return 1;
    }

    private static double[] SweepRange(Device device, string sQuantity)
    {
        string[] keys = { "SWE:STAR:" + sQuantity, "SWE:END:" + sQuantity, "SWE:STEP:" + sQuantity };
        double[] range = new double[3];
        for (int i = 0; i < 3; i++)
        {
            if (!device.Values.ContainsKey(keys[i]))
                return null;
            range[i] = Number(device, keys[i]);
        }
        return range;
    }

    private static int Steps(double[] range)
    {
        return range[2] > 0 ? (int)Math.Ceiling(Math.Abs(range[1] - range[0]) / range[2] - 1e-9) : 0;
    }

    private static double SweepPoint(double[] range, int k)
    {
        double fDistance = Math.Min(k * Math.Abs(range[2]), Math.Abs(range[1] - range[0]));
        return range[1] >= range[0] ? range[0] + fDistance : range[0] - fDistance;
    }
}
