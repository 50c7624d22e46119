/*
 * Moves sweep and list settings between the form's controls and the instrument at FiHardwareAddr,
 * and drives the hotkey buttons. Loaders send text queries through IteVirtualLayerClass, decode
 * the 255-byte reply, and swap '.' for FsDecimalPoint in numeric replies. They then fill controls
 * or grdList rows. Savers go the other way, swapping the separator back to '.' before each write.
 * The button handlers run these methods through LockedSession and act on its bool result; scan Run
 * saves, starts the sweep, then reads measurements back in a second call. Hotkey values live in
 * FSetParamter arrays, are clamped to the FcMaxMinValue limits, and are shown as button text by
 * CheckAndEditFormSetValue.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace IT7300
{
    public partial class IT7300Form : System.Windows.Forms.Form
    {

        //载入扫描参数
        private void LoadSweepParamter()
        {
            // s carries each reply in turn; a refused query leaves the previous text in it, but
            // that text is never used, because each control is set only inside its own success
            // branch.
            string s = "";

            try
            {
                byte[] p;
                // One buffer is reused for every query; a new array starts zeroed, so the first
                // query needs no clear.
                p = new byte[255];
                // A return of 1 is taken as success; any other result skips just this control and
                // goes on to the next query rather than aborting.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SWE:STAR:VOLT?", p) == 1)
                {
                    // The whole buffer is decoded, so the unused tail comes back as NUL
                    // characters, which the next line strips.
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtScanStartVolage.Value = System.Convert.ToDouble(s);
                }
                // Zeroing between queries stops a longer earlier reply from leaving its tail
                // behind a shorter one: "100.00" followed by a reply of "5" would otherwise decode
                // as "500.00".
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SWE:END:VOLT?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtScanStopVolage.Value = System.Convert.ToDouble(s);
                }
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SWE:STEP:VOLT?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtScanStepVolage.Value = System.Convert.ToDouble(s);
                }
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SWE:STAR:FREQ?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    ScanStartFrequency.Value = System.Convert.ToDouble(s);
                }
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SWE:END:FREQ?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtScanStopFrequency.Value = System.Convert.ToDouble(s);
                }
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SWE:STEP:FREQ?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtScanStepFrequency.Value = System.Convert.ToDouble(s);
                }
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SWE:STEP:TIME?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtScanDelayValue.Value = System.Convert.ToDouble(s);
                }
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SWE:STEP:TIME:UNIT?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    // The unit reply is text, so it gets no separator swap; NULs and then
                    // whitespace are trimmed, and it is lower-cased before the comparisons below.
                    s = s.Trim().ToLower();

                    // "second" maps to index 0 and "minute" to 1; every other reply, including
                    // unexpected text, falls through to index 2.
                    if (s == "second")
                    {
                        cbxScanDelayUnit.SelectedIndex = 0;
                    }
                    else if (s == "minute")
                    {
                        cbxScanDelayUnit.SelectedIndex = 1;
                    }
                    else
                    {
                        cbxScanDelayUnit.SelectedIndex = 2;
                    }
                }
            }
            catch
            {
                // 必要的异常处理
            }
        }

        //保存扫描参数
        private bool SaveSweepParamter()
        {
            // Writes the sweep settings in a fixed order and stops at the first write the
            // instrument rejects, which leaves the earlier settings already changed on the device.
            // Returns false for a rejected write or an exception.
            string s = "";

            try
            {
                // Value.ToString() formats with the current culture, so with FsDecimalPoint "," a
                // value of 12.5 gives "12,5", which the next line turns into "12.5" before it is
                // sent.
                s = edtScanStartVolage.Value.ToString();
                s = s.Replace(FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SWE:STAR:VOLT " + s) == 0)
                {
                    return false;
                }
                s = edtScanStopVolage.Value.ToString();
                s = s.Replace(FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SWE:END:VOLT " + s) == 0)
                {
                    return false;
                }
                s = edtScanStepVolage.Value.ToString();
                s = s.Replace(FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SWE:STEP:VOLT " + s) == 0)
                {
                    return false;
                }
                s = ScanStartFrequency.Value.ToString();
                s = s.Replace(FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SWE:STAR:FREQ " + s) == 0)
                {
                    return false;
                }
                s = edtScanStopFrequency.Value.ToString();
                s = s.Replace(FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SWE:END:FREQ " + s) == 0)
                {
                    return false;
                }
                s = edtScanStepFrequency.Value.ToString();
                s = s.Replace(FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SWE:STEP:FREQ " + s) == 0)
                {
                    return false;
                }
                s = edtScanDelayValue.Value.ToString();
                s = s.Replace(FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SWE:STEP:TIM " + s) == 0)
                {
                    return false;
                }
                // Starting from "SECOND" means a SelectedIndex outside 0 to 2, such as -1 when
                // nothing is chosen, still sends a unit.
                s = "SECOND";
                switch (cbxScanDelayUnit.SelectedIndex)
                {
                    case 0:
                        s = "SECOND";
                        break;
                    case 1:
                        s = "MINUTE";
                        break;
                    case 2:
                        s = "HOUR";
                        break;
                }
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SWE:STEP:TIM:UNIT " + s) == 0)
                {
                    return false;
                }
            }
            catch
            {
                //必要的异常处理
                return false;
            }
            // Reached only when every write returned non-zero.
            return true;
        }

        //载入编辑参数
        private bool LoadListParamter()
        {
            // i holds the step count reported by the device and bounds the row loop; dTemp holds
            // each numeric value while it is clamped.
            string s = "";
            int i = 0;
            double dTemp = 0;
            try
            {
                byte[] p;
                p = new byte[255];
                //载入节点数
                System.Array.Clear(p, 0, p.Length);
                // The step count is read first and is required. A failed count or repeat query
                // returns false before grdList is cleared, so the grid keeps its old rows in that
                // case.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:COUN?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    // The count is parsed as an integer with no separator swap; a non-integer
                    // reply throws and the catch returns false.
                    i = System.Convert.ToInt32(s);
                }
                else
                {
                    return false;
                }
                //载入重复次数
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:REP?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    edtListRepeat.Value = System.Convert.ToInt32(s);
                }
                else
                {
                    return false;
                }
                //载入步骤
                grdList.Rows.Clear();
                // The grid is cleared just before this loop. Once the loop runs, a failing query
                // returns false, leaving the rows added so far in place and the current row only
                // partly filled.
                for (int j = 0; j < i; j++)
                {
                    // Rows.Add returns the new row's index, which is used for every cell of this
                    // step. Step j is sent as a zero-based suffix, e.g. "LIST:STEP:VOLT? 0" for
                    // the first row.
                    int iIndex = grdList.Rows.Add();
                    //电压值
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:VOLT? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        s = s.Replace(".", FsDecimalPoint);
                        dTemp = System.Convert.ToDouble(s);
                        // The reply is clamped to the FcMaxMinValue voltage limits. With a maximum
                        // of 300, a reply of 310 is shown as 300 and is written back as 300 on the
                        // next SaveListParamter.
                        if (dTemp > FcMaxMinValue.fMaxVoltage)
                        {
                            dTemp = FcMaxMinValue.fMaxVoltage;
                        }
                        else if (dTemp < FcMaxMinValue.fMinVoltage)
                        {
                            dTemp = FcMaxMinValue.fMinVoltage;
                        }
                        // Voltage is stored as text, while frequency and short-circuit voltage are
                        // stored as doubles; SaveListParamter calls ToString on every cell, so
                        // either form is written out.
                        grdList.Rows[iIndex].Cells[1].Value = dTemp.ToString();
                    }
                    else
                    {
                        return false;
                    }
                    //频率值
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:FREQ? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        s = s.Replace(".", FsDecimalPoint);
                        dTemp = System.Convert.ToDouble(s);
                        // Same clamp as for voltage, using the frequency limits.
                        if (dTemp > FcMaxMinValue.fMaxFrequency)
                        {
                            dTemp = FcMaxMinValue.fMaxFrequency;
                        }
                        else if (dTemp < FcMaxMinValue.fMinFrequency)
                        {
                            dTemp = FcMaxMinValue.fMinFrequency;
                        }
                        grdList.Rows[iIndex].Cells[2].Value = dTemp;
                    }
                    else
                    {
                        return false;
                    }
                    //斜率
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:SLOP? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        s = s.Replace(".", FsDecimalPoint);
                        // Slope, dwell, site and time cells keep the reply text as it is after the
                        // separator swap, with no parse or range check.
                        grdList.Rows[iIndex].Cells[3].Value = s;
                    }
                    else
                    {
                        return false;
                    }
                    //延时时间
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:DWEL? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        s = s.Replace(".", FsDecimalPoint);
                        grdList.Rows[iIndex].Cells[4].Value = s;
                    }
                    else
                    {
                        return false;
                    }
                    //延时时间单位
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:DWEL:UNIT? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        // The unit text is stored upper-cased; SaveListParamter sends the cell
                        // text back as it is.
                        grdList.Rows[iIndex].Cells[5].Value = s.Trim().ToUpper();
                    }
                    else
                    {
                        return false;
                    }
                    //扫描状态
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:SD:STAT? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        // Only an exact "0" reads as DISABLE; any other reply, including one with
                        // stray whitespace, becomes ENABLE.
                        if (s == "0")
                        {
                            grdList.Rows[iIndex].Cells[6].Value = "DISABLE";
                        }
                        else
                        {
                            grdList.Rows[iIndex].Cells[6].Value = "ENABLE";
                        }
                    }
                    else
                    {
                        return false;
                    }
                    //输出状态
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:SD:CONT? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        // Only an exact "1" becomes YES and anything else NO; SaveListParamter
                        // maps YES back to "1" and everything else to "0".
                        if (s == "1")
                        {
                            grdList.Rows[iIndex].Cells[7].Value = "YES";
                        }
                        else
                        {
                            grdList.Rows[iIndex].Cells[7].Value = "NO";
                        }
                    }
                    else
                    {
                        return false;
                    }
                    //短路电压
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:SD:VOLT? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        s = s.Replace(".", FsDecimalPoint);
                        dTemp = System.Convert.ToDouble(s);
                        // The short-circuit voltage is clamped to the same voltage limits as the
                        // step voltage.
                        if (dTemp > FcMaxMinValue.fMaxVoltage)
                        {
                            dTemp = FcMaxMinValue.fMaxVoltage;
                        }
                        else if (dTemp < FcMaxMinValue.fMinVoltage)
                        {
                            dTemp = FcMaxMinValue.fMinVoltage;
                        }
                        grdList.Rows[iIndex].Cells[8].Value = dTemp;
                    }
                    else
                    {
                        return false;
                    }
                    //短路位置
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:SD:SIT? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        s = s.Replace(".", FsDecimalPoint);
                        grdList.Rows[iIndex].Cells[9].Value = s;
                    }
                    else
                    {
                        return false;
                    }
                    //短路时间
                    System.Array.Clear(p, 0, p.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LIST:STEP:SD:TIM? " + j.ToString(), p) == 1)
                    {
                        s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                        s = s.Trim(new char[] { '\0' });
                        s = s.Replace(".", FsDecimalPoint);
                        grdList.Rows[iIndex].Cells[10].Value = s;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                // Parse failures and any other exception inside the loop end up here as a plain
                // false.
                return false;
            }
            return true;
        }

        //保存编辑参数
        private bool SaveListParamter()
        {
            // An empty grid returns false before any write, so the device's list is left as it
            // was.
            if (grdList.RowCount == 0)
            {
                return false;
            }
            string s;
            try
            {
                // The step count and repeat count are sent before any step values. Every write
                // stops at the first one that returns 0, so a failure partway leaves the device
                // with the new count but only the earlier steps updated.
                s = "";
                //节点数
                if (IteVirtualLayerClass.ItePow_SetListStep(FiHardwareAddr, grdList.RowCount.ToString()) == 0)
                {
                    return false;
                }
                //重复次数
                if (IteVirtualLayerClass.ItePow_SetListRepeat(FiHardwareAddr, edtListRepeat.Value.ToString()) == 0)
                {
                    return false;
                }
                //遍历步骤
                for (int i = 0; i < grdList.RowCount; i++)
                {
                    //电压值
                    s = grdList.Rows[i].Cells[1].Value.ToString();
                    // Each cell is read through Value.ToString(), so a cell whose Value is null
                    // throws, and the catch returns false; row i is sent as step index i.
                    s = s.Replace(FsDecimalPoint, ".");
                    if (IteVirtualLayerClass.ItePow_SetListVolt(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                    //频率值
                    s = grdList.Rows[i].Cells[2].Value.ToString();
                    s = s.Replace(FsDecimalPoint, ".");
                    if (IteVirtualLayerClass.ItePow_SetListFreq(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                    //斜率
                    s = grdList.Rows[i].Cells[3].Value.ToString();
                    s = s.Replace(FsDecimalPoint, ".");
                    if (IteVirtualLayerClass.ItePow_SetListSlope(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                    //延时时间
                    s = grdList.Rows[i].Cells[4].Value.ToString();
                    s = s.Replace(FsDecimalPoint, ".");
                    if (IteVirtualLayerClass.ItePow_SetListDelay(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                    //单位
                    s = grdList.Rows[i].Cells[5].Value.ToString();
                    s = s.Replace(FsDecimalPoint, ".");
                    if (IteVirtualLayerClass.ItePow_SetListDelayUnit(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                    //扫描状态
                    s = grdList.Rows[i].Cells[6].Value.ToString();
                    // Cell 6 holds ENABLE or DISABLE text, so the separator swap does not change
                    // it, and that text is what gets sent.
                    s = s.Replace(FsDecimalPoint, ".");
                    if (IteVirtualLayerClass.ItePow_SetListSdState(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                    //输出状态
                    s = grdList.Rows[i].Cells[7].Value.ToString();
                    // Only the exact text "YES" maps to "1"; any other text, including lower case,
                    // sends "0".
                    if (s == "YES")
                    {
                        s = "1";
                    }
                    else
                    {
                        s = "0";
                    }
                    if (IteVirtualLayerClass.ItePow_SetListSdCont(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                    //短路电压
                    s = grdList.Rows[i].Cells[8].Value.ToString();
                    s = s.Replace(FsDecimalPoint, ".");
                    if (IteVirtualLayerClass.ItePow_SetListSdVolt(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                    //短路位置
                    s = grdList.Rows[i].Cells[9].Value.ToString();
                    s = s.Replace(FsDecimalPoint, ".");
                    if (IteVirtualLayerClass.ItePow_SetListSdSite(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                    //短路时间
                    s = grdList.Rows[i].Cells[10].Value.ToString();
                    s = s.Replace(FsDecimalPoint, ".");
                    if (IteVirtualLayerClass.ItePow_SetListSdTime(FiHardwareAddr, i.ToString(), s) == 0)
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
            // Reached only after every row's ten writes returned non-zero.
            return true;
        }

        //取最大功率值
        private void ReadSweepStopValue()
        {
            string s = "";
            byte[] p;

            // Each of the six measurement queries is independent: a refused query leaves that
            // field unchanged, and an exception silently ends the method.
            try
            {
                p = new byte[255];
                // Voltage
                System.Array.Clear(p, 0, p.Length);
                // Called by btnScanRun after SWE:RUN is accepted, so these readings fill the
                // max-power-point fields.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "MEAS:VOLT?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtMaxPowerPointVolage.Value = System.Convert.ToDouble(s);
                }
                // Current
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "MEAS:CURR?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtMaxPowerPointCurrent.Value = System.Convert.ToDouble(s);
                }
                // Frequency
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "MEAS:FREQ?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtMaxPowerPointFrequency.Value = System.Convert.ToDouble(s);
                }
                // Real Power
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "MEAS:POW?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtMaxPowerPointRealPower.Value = System.Convert.ToDouble(s);
                }
                // Apparent Power
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "MEAS:POW:APP?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtMaxPowerPointApparentPower.Value = System.Convert.ToDouble(s);
                }
                // PowerFactor
                System.Array.Clear(p, 0, p.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "MEAS:POW:PFAC?", p) == 1)
                {
                    s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
                    s = s.Trim(new char[] { '\0' });
                    s = s.Replace(".", FsDecimalPoint);
                    edtMaxPowerPointPowerFactor.Value = System.Convert.ToDouble(s);
                }
            }
            catch
            {
                //必要的异常处理
            }
        }
        /// <summary>
        /// Answers one query as a number; a refused query throws.
        /// </summary>
        private double ReadDeviceValue(string sQuery)
        {
            // Unlike the loaders, this throws on a refused query instead of skipping it, so a
            // caller gets either a parsed value or an exception whose message is the query text. A
            // fresh buffer per call needs no clearing.
            byte[] p = new byte[255];
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, sQuery, p) != 1)
            {
                throw new InvalidOperationException(sQuery);
            }
            string s = System.Text.Encoding.Default.GetString(p, 0, p.Length);
            s = s.Trim(new char[] { '\0' });
            // Same NUL trim and separator swap as the loaders; a reply that cannot be parsed
            // throws a FormatException.
            return System.Convert.ToDouble(s.Replace(".", FsDecimalPoint));
        }

        private void btnScanLoad_Click(object sender, EventArgs e)
        {
            // The lambda always returns true, so loading never reports failure through
            // LockedSession, even when queries were refused.
            LockedSession(() => { LoadSweepParamter(); return true; });
        }
        private void btnScanSave_Click(object sender, EventArgs e)
        {
            // SaveSweepParamter is passed directly as the delegate; any false result shows the
            // SaveFail text looked up in FlanguageList.
            if (!LockedSession(SaveSweepParamter))
            {
                MessageBox.Show(FlanguageList["SaveFail"]);
            }
        }
        private void btnScanRun_Click(object sender, EventArgs e)
        {
            // The settings are saved first; the device holds its output at the max power point
            // when the sweep stops, and that point's readings are shown.
            bool bRun = LockedSession(() => SaveSweepParamter()
                && IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SWE:RUN") == 1);
            // The && in the delegate means SWE:RUN is sent only if every setting was written. A
            // failure at either stage shows SaveFail and skips reading the results.
            if (!bRun)
            {
                MessageBox.Show(FlanguageList["SaveFail"]);
                return;
            }
            // The readings are taken in a separate LockedSession call, made after the first call
            // has returned.
            LockedSession(() => { ReadSweepStopValue(); return true; });
        }

        private void btnHotKey_Click(object sender, EventArgs e)
        {
            // The hotkey number is the button's Name after its first nine characters, so
            // "btnHotKey3" gives "3" and index 2 into the FSetParamter arrays.
            int i = Convert.ToInt32(((Control)sender).Name.Substring(9)) - 1;
            // The stored values are formatted in the current culture, then switched to '.' for the
            // device.
            string sVolt = FSetParamter.fHotKeyV[i].ToString().Replace(FsDecimalPoint, ".");
            string sFreq = FSetParamter.fHotKeyHz[i].ToString().Replace(FsDecimalPoint, ".");
            // The frequency command is sent only if the voltage setter returns 1. The result is
            // discarded, so a failed hotkey shows no message.
            LockedSession(() => IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", sVolt) == 1
                && IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "FREQ " + sFreq) == 1);
        }
        private void btnHotKey_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click opens the editor; left clicks are handled by btnHotKey_Click.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            int i = Convert.ToInt32(((Control)sender).Name.Substring(9)) - 1;
            // The same Name-based index picks the hotkey. The editor receives its current values
            // along with the voltage and frequency limits.
            frmSetHotKey frm = new frmSetHotKey(FSetParamter.fHotKeyV[i], FcMaxMinValue.fMaxVoltage, FcMaxMinValue.fMinVoltage,
                FSetParamter.fHotKeyHz[i], FcMaxMinValue.fMaxFrequency, FcMaxMinValue.fMinFrequency, FlanguageList);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                FSetParamter.fHotKeyV[i] = frm.edtVValue.Value;
                FSetParamter.fHotKeyHz[i] = frm.edtHZValue.Value;
                // Re-clamps all ten hotkeys and rewrites their labels, so the edited button shows
                // its new values.
                CheckAndEditFormSetValue();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after both OK and cancel.
            frm.Dispose();
        }
        //检查并编辑面板设置值
        private void CheckAndEditFormSetValue()
        {
            string leddisplayStr;

            // An exception, such as either hotkey array holding fewer than ten entries, is
            // swallowed by the catch, leaving later labels unchanged.
            try
            {
                //hotkeys
                for (int i = 0; i < 10; i++)
                {
                    // Clamping writes back into FSetParamter, so the stored hotkeys, not just the
                    // labels, stay within the FcMaxMinValue limits.
                    if (FSetParamter.fHotKeyV[i] > FcMaxMinValue.fMaxVoltage)
                    {
                        FSetParamter.fHotKeyV[i] = FcMaxMinValue.fMaxVoltage;
                    }
                    else if (FSetParamter.fHotKeyV[i] < FcMaxMinValue.fMinVoltage)
                    {
                        FSetParamter.fHotKeyV[i] = FcMaxMinValue.fMinVoltage;
                    }
                    if (FSetParamter.fHotKeyHz[i] > FcMaxMinValue.fMaxFrequency)
                    {
                        FSetParamter.fHotKeyHz[i] = FcMaxMinValue.fMaxFrequency;
                    }
                    else if (FSetParamter.fHotKeyHz[i] < FcMaxMinValue.fMinFrequency)
                    {
                        FSetParamter.fHotKeyHz[i] = FcMaxMinValue.fMinFrequency;
                    }
                    // F1 rounds to one decimal in the current culture, e.g. 220 and 50 give
                    // "220.0V/50.0Hz"; the stored values keep their full precision.
                    leddisplayStr = String.Format("{0:F1}V/{1:F1}Hz", FSetParamter.fHotKeyV[i], FSetParamter.fHotKeyHz[i]);
                    // Maps index i to btnHotKey1 through btnHotKey10; this must agree with the
                    // Name-based index used by the click handlers.
                    switch (i)
                    {
                        case 0:
                            btnHotKey1.Text = leddisplayStr;
                            break;
                        case 1:
                            btnHotKey2.Text = leddisplayStr;
                            break;
                        case 2:
                            btnHotKey3.Text = leddisplayStr;
                            break;
                        case 3:
                            btnHotKey4.Text = leddisplayStr;
                            break;
                        case 4:
                            btnHotKey5.Text = leddisplayStr;
                            break;
                        case 5:
                            btnHotKey6.Text = leddisplayStr;
                            break;
                        case 6:
                            btnHotKey7.Text = leddisplayStr;
                            break;
                        case 7:
                            btnHotKey8.Text = leddisplayStr;
                            break;
                        case 8:
                            btnHotKey9.Text = leddisplayStr;
                            break;
                        case 9:
                            btnHotKey10.Text = leddisplayStr;
                            break;
                    }
                }
            }
            catch
            {
                //必要的异常处理
            }
        }
    }
}
