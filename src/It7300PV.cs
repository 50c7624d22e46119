/*
 * Drives a power source from a Windows Forms window through IteVirtualLayerClass calls, using a
 * background meter loop, a background program runner, and CSV import and export for two grids.
 * ReadMeterDataThread polls the device every 200 ms and pushes the readings to the controls
 * through Invoke. ProgramThread walks the rows saved from grdProgram: for each row it sets a
 * voltage, switches the output on, waits, switches it off and waits again, repeating for the
 * chosen number of passes. Each device call in these files is wrapped in the LockSession handle,
 * so no two exchanges overlap. Run and Stop share one button whose color table records the state,
 * and StopProgramRun aborts the worker, restores the controls and turns the output off.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace IT7300
{
	/// <summary>
	/// Holds the one handle that serializes device exchanges across the UI thread, the meter loop
	/// and the program worker.
	/// </summary>
	public static class GlobalVariable
	{
		/// <summary>
		/// Created signaled, so the first WaitOne passes at once. Being auto-reset, each WaitOne
		/// that passes turns it back to unsignaled, and each Set lets exactly one waiter through.
		/// Unlike a lock statement it has no owner thread, so any thread may release it, and a
		/// thread that waits twice without a Set blocks itself.
		/// </summary>
		public static EventWaitHandle LockSession = new EventWaitHandle(true, EventResetMode.AutoReset);
	}

	public partial class IT7300Form : Form
	{
        #region GroupBox

        #region Output
        #region 波型控制

        /// <summary>
        /// Button 2 opens the shared plot menu. FiCurrentPlotIndex records which plot opened it (0
        /// here) so that popPartialZoom_Click flips that plot's flag, and the menu's check mark is
        /// refreshed from that flag on every opening.
        /// </summary>
        private void pltVoltage_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            if (e.button == 2)
            {
                FiCurrentPlotIndex = 0;
                popPartialZoom.Checked = FbVoltPartialZoom;
                popPlotMenu.Show(pltVoltage, e.x, e.y);
            }
        }
        /// <summary>
        /// Same as the voltage handler, with index 1 and the current plot's zoom flag.
        /// </summary>
        private void pltCurrent_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            if (e.button == 2)
            {
                FiCurrentPlotIndex = 1;
                popPartialZoom.Checked = FbCurrPartialZoom;
                popPlotMenu.Show(pltCurrent, e.x, e.y);
            }
        }
        /// <summary>
        /// Same pattern, with index 2 and the frequency plot's flag.
        /// </summary>
        private void pltFrequency_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            if (e.button == 2)
            {
                FiCurrentPlotIndex = 2;
                popPartialZoom.Checked = FbFreqPartialZoom;
                popPlotMenu.Show(pltFrequency, e.x, e.y);
            }
        }
        /// <summary>
        /// Same pattern, with index 3 and the real-power plot's flag.
        /// </summary>
        private void pltRealPower_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            if (e.button == 2)
            {
                FiCurrentPlotIndex = 3;
                popPartialZoom.Checked = FbRealPartialZoom;
                popPlotMenu.Show(pltRealPower, e.x, e.y);
            }
        }
        /// <summary>
        /// The check mark is not changed here; it is set from the flag the next time a plot opens
        /// the menu.
        /// </summary>
        private void popPartialZoom_Click(object sender, EventArgs e)
        {
            // Only the flag of the plot that opened the menu changes.
            switch (FiCurrentPlotIndex)
            {
                case 0:
                    FbVoltPartialZoom = !FbVoltPartialZoom;
                    break;
                case 1:
                    FbCurrPartialZoom = !FbCurrPartialZoom;
                    break;
                case 2:
                    FbFreqPartialZoom = !FbFreqPartialZoom;
                    break;
                case 3:
                    FbRealPartialZoom = !FbRealPartialZoom;
                    break;
            }
        }
        #endregion 波型控制

        /// <summary>
        /// Runs one exchange with the device while holding LockSession, which the reading and
        /// program threads share.
        /// </summary>
        private T LockedSession<T>(Func<T> fExchange)
        {
            // Because the handle has no owner, a call made from inside another LockedSession
            // exchange on the same thread would wait forever, so exchanges must not be nested.
            GlobalVariable.LockSession.WaitOne();
            try
            {
                return fExchange();
            }
            finally
            {
                // Released in finally, so an exception thrown by the exchange still lets the next
                // waiting thread in.
                GlobalVariable.LockSession.Set();
            }
        }
        public void SetOutput(bool bOn)
        {
            // The device is sent "1" to switch on and "0" to switch off, and the call's return
            // code decides what the switch shows.
            int iReturn = LockedSession(() => IteVirtualLayerClass.ItePow_SetOutputState(FiHardwareAddr, bOn ? "1" : "0"));
            // The switch ends up checked only when an on request returned 1. A failed on request
            // leaves it unchecked, and an off request always unchecks it whatever the device
            // returned. The meter loop later overwrites it with the read-back output state.
            switchOutputOnOff.Checked = bOn && iReturn == 1;
        }
        public void CloseOutput()
        {
            SetOutput(false);
        }
        private void switchOutputOnOff_Click(object sender, EventArgs e)
        {
            // Passes the switch's Checked value as the requested state; SetOutput then replaces
            // Checked with the outcome.
            SetOutput(switchOutputOnOff.Checked);
        }
        private void knokSetVoltage_ValueChanged(object sender, EventArgs e)
        {
            // The program thread moves the knob with FbFirstRun set; only a turn by hand sets the
            // voltage.
            if (FbFirstRun)
            {
                return;
            }
            // The knob's text form follows the current culture, so its decimal separator is
            // swapped for a point. For example, with FsDecimalPoint set to ",", 12,5 is sent as
            // "12.5".
            string s = knokSetVoltage.Position.ToString().Replace(FsDecimalPoint, ".");
            LockedSession(() => IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", s));
        }
        private void btnClearProtect_Click(object sender, EventArgs e)
        {
            // Sends "PROT:CLE" under the lock. The button itself is enabled and disabled by the
            // meter loop according to the status it reads.
            LockedSession(() => IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "PROT:CLE"));
        }

        #endregion Output

        #region Program

        #region table of program

        /// <summary>
        /// New rows hold the maximum voltage and 1000 in both delay columns. SaveProgramData reads
        /// columns 0, 1 and 2 as voltage, on delay and off delay, and ProgramThread sleeps the
        /// delays in milliseconds, so a default row waits one second on and one second off.
        /// </summary>
        private void ProgramAddRow()
        {
            int iRow = grdProgram.Rows.Add();
            grdProgram.Rows[iRow].Cells[0].Value = FcMaxMinValue.fMaxVoltage;
            grdProgram.Rows[iRow].Cells[1].Value = 1000;
            grdProgram.Rows[iRow].Cells[2].Value = 1000;
        }
        private void btnProgramAdd_Click(object sender, EventArgs e)
        {
            ProgramAddRow();
        }
        private void btnProgramInsert_Click(object sender, EventArgs e)
        {
            // With no current row, for example in an empty grid, Insert falls back to appending.
            if (grdProgram.CurrentRow == null)
            {
                ProgramAddRow();
                return;
            }
            int iRow = grdProgram.CurrentRow.Index;
            // The new row takes the current row's index, so it appears above the current row and
            // that row moves down by one.
            grdProgram.Rows.Insert(iRow, 1);
            grdProgram.Rows[iRow].Cells[0].Value = FcMaxMinValue.fMaxVoltage;
            grdProgram.Rows[iRow].Cells[1].Value = 1000;
            grdProgram.Rows[iRow].Cells[2].Value = 1000;
        }
        private void btnProgramDelete_Click(object sender, EventArgs e)
        {
            // Nothing is removed when no row is current.
            if (grdProgram.CurrentRow == null)
            {
                return;
            }
            int iRow = grdProgram.CurrentRow.Index;
            if (iRow < 0)
                return;
            grdProgram.Rows.RemoveAt(iRow);
        }
        #endregion table of program

        #region thread of program
        #region Update Form Information

        /// <summary>
        /// Parameterless delegate used for both the meter refresh and the end-of-program stop call.
        /// </summary>
        delegate void UpdateMeterValue();
        /// <summary>
        /// Single-int delegate used for both the row highlight and the pass counter.
        /// </summary>
        delegate void UpdateCurrentRow(int iRow);

        delegate void UpdateSetValue(double fV);
        /// <summary>
        /// Runs on the UI thread through Invoke from ProgramThread, after the worker has already
        /// set this voltage on the device.
        /// </summary>
        private void updateSetValueThread(double fV)
        {
            // Raising FbFirstRun around the move makes knokSetVoltage_ValueChanged return early,
            // so the knob follows the program without sending the same voltage a second time.
            FbFirstRun = true;
            knokSetVoltage.Position = fV;
            FbFirstRun = false;
        }
        private bool SaveProgramData()
        {
            try
            {
                // The list is cleared and then rebuilt. A null or non-numeric cell throws, the
                // catch shows why, and the program does not run.
                FSetParamter.ProgramData.lProgramDataList.Clear();
                // Mode 1 is what this save always writes; the loop count comes from edtRunTimes.
                FSetParamter.ProgramData.iMode = 1;
                FSetParamter.ProgramData.iLoopCount = edtRunTimes.Value;
                // Each grid row becomes one step, in grid order, which is the order ProgramThread
                // runs them.
                for (int iRow = 0; iRow < this.grdProgram.RowCount; iRow++)
                {
                    CProgramListData lProgramListData = new CProgramListData();
                    lProgramListData.fVValue = Convert.ToDouble(grdProgram.Rows[iRow].Cells[0].Value.ToString());
                    lProgramListData.fOnDelay = Convert.ToDouble(grdProgram.Rows[iRow].Cells[1].Value.ToString());
                    lProgramListData.fOffDelay = Convert.ToDouble(grdProgram.Rows[iRow].Cells[2].Value.ToString());

                    FSetParamter.ProgramData.lProgramDataList.Add(lProgramListData);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            return true;
        }
        private void StopProgramRun()
        {

            // The worker is stopped first, so it issues no further step while the controls are
            // restored.
            this.CloseProgramThread();
            this.btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProgramRun.Text = FlanguageList["Run"];
            this.SetProgramRunFormStatue(false);
            // The output goes off last, through SetOutput, which waits on LockSession for any
            // exchange still in progress.
            this.CloseOutput();
        }
        private void updateMeterValueThread()
        {
            // Copies the fields that ReadMeterDataThread filled while holding the lock; this
            // method runs on the UI thread through Invoke.
            edtDisplayVoltage.Value = FcMeasureData.fVoltage;
            edtDisplayCurrent.Value = FcMeasureData.fCurrent;
            edtDisplayFrequency.Value = FcMeasureData.fFreq;
            edtDisplayRealPower.Value = FcMeasureData.fRealPower;
            edtDisplayApparentPower.Value = FcMeasureData.fApparentPower;
            edtDisplayPowerFactor.Value = FcMeasureData.fPowerFactor;
            edtDisplayPeakCurrent.Value = FcMeasureData.fPeakA;
            // A protection trip is cleared through btnClearProtect, and no program runs meanwhile.
            btnClearProtect.Enabled = FcMeasureData.iQuesStatus != 0;
            // The switch follows the device's read-back output state on every poll, including
            // changes made by the program worker.
            switchOutputOnOff.Checked = FcMeasureData.bOutputON;
        }
        private void updateProgramStopThread()
        {
            StopProgramRun();
        }
        private void updateProgramRowThread(int iRow)
        {
            // Step numbers start at 1 and map to grid row number minus 1, so step 1 highlights row
            // 0. A zero index highlights nothing.
            if (iRow == 0)
            {
                return;
            }
            if (grdProgram.Rows[iRow - 1] == null)
            {
                return;
            }
            // Selection and scrolling errors are swallowed, because a highlight that fails should
            // not stop the run.
            try
            {
                grdProgram.Rows[iRow - 1].Selected = true;
                grdProgram.FirstDisplayedScrollingRowIndex = iRow - 1;
            }
            catch
            {

            }
        }
        private void updateProgramRunCountThread(int iCount)
        {
            // Shows the 1-based pass number that ProgramThread passes in.
            lblProgramRunCount.Text = iCount.ToString();
        }
        #endregion Update Form Information
        private void ProgramThread(object obj)
        {

            try
            {
                // This is FSetParamter.ProgramData, the object SaveProgramData has just filled.
                // The grid stays disabled while the run lasts.
                CProgramData lProgramData = (CProgramData)obj;
                int iReturn = 0;
                for (int i = 0; i < lProgramData.iLoopCount; i++)
                {
                    #region Update Program Loop Count
                    if (this.InvokeRequired)
                    {
                        // The counter shows passes from 1. For a loop count of 3, it shows 1, 2
                        // and 3.
                        this.Invoke(new UpdateCurrentRow(updateProgramRunCountThread), new object[] { i + 1 });
                    }
                    #endregion Update Program Loop Count

                    int iReadIndex = 1;//Ignore header
                    foreach (CProgramListData lProgramListData in lProgramData.lProgramDataList)
                    {
                        GlobalVariable.LockSession.WaitOne();
                        try
                        {
                            // The output is switched on only when setting the voltage returned 1,
                            // and both calls happen under one lock hold, so no meter read can fall
                            // between them.
                            iReturn = 0;
                            #region output on
                            string stringValue = lProgramListData.fVValue.ToString();
                            stringValue = stringValue.Replace(FsDecimalPoint, ".");
                            iReturn = IteVirtualLayerClass.ItePow_SetVoltage(
                                this.FiHardwareAddr, "", stringValue);
                            if (iReturn == 1)
                            {
                                   iReturn = IteVirtualLayerClass.ItePow_SetOutputState(this.FiHardwareAddr, "1");
                            }
                            #endregion output on
                        }
                        finally
                        {                       
                           GlobalVariable.LockSession.Set();                       
                        }
                        // A zero result ends only the current pass; the outer loop goes on with
                        // the next pass from the first step. For example, with two passes, a
                        // failure at step 2 of pass 1 continues at step 1 of pass 2.
                        if (iReturn == 0)
                        {
                            break;
                        }
                        #region Form Display
                        if (this.InvokeRequired)
                        {
                            // Invoke waits for the UI thread, so the highlight and knob update
                            // finish before the on-delay starts.
                            this.Invoke(new UpdateCurrentRow(updateProgramRowThread), new object[] { iReadIndex });
                        }
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new UpdateSetValue(updateSetValueThread), new object[] { lProgramListData.fVValue });
                        }
                        #endregion Form Display
                        iReadIndex++;
                        // Delays are in milliseconds and cut to whole numbers, e.g. 1000.9 sleeps
                        // 1000 ms. A negative delay other than -1 throws, and the outer catch then
                        // stops the run and shows why.
                        Thread.Sleep((int)lProgramListData.fOnDelay);
                        #region output off
                        // Switching off takes its own lock hold, separate from the on step, so
                        // meter reads can run during the on-delay.
                        iReturn = LockedSession(() => IteVirtualLayerClass.ItePow_SetOutputState(this.FiHardwareAddr, "0"));

                        #endregion output off
                        // The off-delay follows each step, including the last one of a pass,
                        // before the next step or pass begins.
                        Thread.Sleep((int)lProgramListData.fOffDelay);

                    }
                }

                if (this.InvokeRequired)
                {
                    // After the last pass the UI thread runs the same stop as the Stop button.
                    // That stop aborts this worker while it waits in Invoke, and the catch below
                    // lets the abort through without a message.
                    this.Invoke(new UpdateMeterValue(updateProgramStopThread));
                }
            }
            catch (Exception ex)
            {
                // A failed step stops the run as the Stop button does and shows why. The abort
                // raised by that stop needs nothing more; BeginInvoke lets the worker leave first.
                if (!(ex is ThreadAbortException) && !IsDisposed)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        StopProgramRun();
                        MessageBox.Show(ex.Message);
                    });
                }
            }
        }
        private void ReadMeterDataThread()
        {
            // Polls until the form is disposed. As a plain loop it relies on its caller to run it
            // on a worker thread.
            while (!IsDisposed)
            {
                try
                {
                    // All nine queries run under one lock hold, so a program step never lands
                    // between them and one refresh reflects a single moment.
                    LockedSession(() =>
                    {
                        FcMeasureData.fVoltage = ReadDeviceValue("MEAS:VOLT?");
                        FcMeasureData.fCurrent = ReadDeviceValue("MEAS:CURR?");
                        FcMeasureData.fPeakA = ReadDeviceValue("MEAS:CURR:PEAK?");
                        FcMeasureData.fFreq = ReadDeviceValue("MEAS:FREQ?");
                        FcMeasureData.fRealPower = ReadDeviceValue("MEAS:POW?");
                        FcMeasureData.fApparentPower = ReadDeviceValue("MEAS:POW:APP?");
                        FcMeasureData.fPowerFactor = ReadDeviceValue("MEAS:POW:PFAC?");
                        // The status reply is narrowed to 16 bits. Only zero versus nonzero
                        // matters to updateMeterValueThread.
                        FcMeasureData.iQuesStatus = (UInt16)ReadDeviceValue("STAT:QUES?");
                        // The output counts as on only when the reply equals exactly 1.
                        FcMeasureData.bOutputON = ReadDeviceValue("OUTP?") == 1;
                        return true;
                    });
                    // Before the window exists, or after it closed, Invoke throws and the readings
                    // are shown next time.
                    this.Invoke(new UpdateMeterValue(updateMeterValueThread));
                }
                catch
                {

                }
                // The pause sits outside the lock, which gives a waiting program step or button
                // exchange its chance to take the handle between polls.
                Thread.Sleep(200);
            }
        }
        private void CloseProgramThread()
        {
            // The null check makes a second stop harmless, and clearing the field lets
            // RunPCProgram start a new worker next time.
            if (FProgramThread != null)
            {
                // Abort raises ThreadAbortException in the worker. Its catch does not stop the
                // abort, which .NET raises again at the end of the catch. The finally around
                // the device calls still releases LockSession.
                FProgramThread.Abort();
                FProgramThread = null;
            }
        }

        /// <summary>
        /// True locks every control that edits the program, the list or the output while a run is
        /// active; false unlocks them.
        /// </summary>
        private void SetProgramRunFormStatue(bool b)
        {
            btnProgramAdd.Enabled = !b;
            btnProgramInsert.Enabled = !b;
            btnProgramDelete.Enabled = !b;
            btnProgarmImport.Enabled = !b;
            btnProgarmExport.Enabled = !b;
            edtRunTimes.Enabled = !b;
            grdList.Enabled = !b;
            switchOutputOnOff.Enabled = !b;
            grpSweep.Enabled = !b;
            grpHotKey.Enabled = !b;
            panListOperationControlPanel.Enabled = !b;
            SetRunControlEnabled(b);
        }
        private void SetRunControlEnabled(bool b)
        {
            // The output controls that the program drives itself.
            knokSetVoltage.Enabled = !b;
        }
        private void RunPCProgram()
        {
            // The color table set here is the running marker that btnProgramRun_Click tests to
            // choose between stop and start.
            btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnProgramRun.Text = FlanguageList["Stop"];
            // When a worker reference is still held, only the button changes and no second worker
            // starts.
            if (FProgramThread == null)
            {
                FProgramThread = new Thread(new ParameterizedThreadStart(ProgramThread));
                // As a background thread it does not keep the process alive once the window
                // closes.
                FProgramThread.IsBackground = true;
                FProgramThread.Start(FSetParamter.ProgramData);
                SetProgramRunFormStatue(true);
            }
        }
        private void btnProgramRun_Click(object sender, EventArgs e)
        {
            // An empty program grid neither starts nor stops anything.
            if (grdProgram.Rows.Count == 0)
            {
                return;
            }
            // btnClearProtect.Enabled mirrors the last status read by the meter loop, so a pending
            // protection trip blocks both starting and stopping here.
            if (btnClearProtect.Enabled)
            {
                MessageBox.Show(FlanguageList["ProtectCantRun"]);
                return;
            }
            // Office2007WithBackground is set only by RunPCProgram, so it means a run is active.
            // StopProgramRun sets OrangeWithBackground.
            if (btnProgramRun.ColorTable == DevComponents.DotNetBar.eButtonColor.Office2007WithBackground)
            {
                this.StopProgramRun();
            }
            else
            {
                // Nothing starts when the grid holds a value that cannot be read as a number;
                // SaveProgramData has already shown why.
                if (this.SaveProgramData())
                    this.RunPCProgram();
            }
        }

        #endregion thread of program

        #region Import File

        private void AdjustmentListValue()
        {
            try
            {
                // Each limited column is pulled into its FcMaxMinValue range. For instance, with a
                // maximum voltage of 300, a voltage cell holding 350 becomes "300".
                for (int iRow = 0; iRow < grdList.Rows.Count; iRow++)
                {
                    // A row is left as it is when any of the seven checked cells is null. An empty
                    // string skips only that one column.
                    if (grdList.Rows[iRow].Cells[1].Value != null
                        && grdList.Rows[iRow].Cells[2].Value != null
                        && grdList.Rows[iRow].Cells[3].Value != null
                        && grdList.Rows[iRow].Cells[4].Value != null
                        && grdList.Rows[iRow].Cells[8].Value != null
                        && grdList.Rows[iRow].Cells[9].Value != null
                        && grdList.Rows[iRow].Cells[10].Value != null)
                    {
                        #region Voltage
                        // Voltage and frequency are written back as text, while slope, dwell and
                        // the two SDS columns are written back as numbers.
                        if (grdList.Rows[iRow].Cells[1].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[iRow].Cells[1].Value.ToString()) > FcMaxMinValue.fMaxVoltage)
                            {
                                grdList.Rows[iRow].Cells[1].Value = FcMaxMinValue.fMaxVoltage.ToString();
                            }
                            else if (Convert.ToDouble(grdList.Rows[iRow].Cells[1].Value.ToString()) < FcMaxMinValue.fMinVoltage)
                            {
                                grdList.Rows[iRow].Cells[1].Value = FcMaxMinValue.fMinVoltage.ToString();
                            }
                        }

                        #endregion Voltage
                        #region Volt Limit
                        // The volt limit column is bounded by the same voltage range as column 1.
                        if (grdList.Rows[iRow].Cells[8].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[iRow].Cells[8].Value.ToString()) > FcMaxMinValue.fMaxVoltage)
                            {
                                grdList.Rows[iRow].Cells[8].Value = FcMaxMinValue.fMaxVoltage.ToString();
                            }
                            else if (Convert.ToDouble(grdList.Rows[iRow].Cells[8].Value.ToString()) < FcMaxMinValue.fMinVoltage)
                            {
                                grdList.Rows[iRow].Cells[8].Value = FcMaxMinValue.fMinVoltage.ToString();
                            }
                        }
                        #endregion Volt Limit
                        #region Freqency
                        if (grdList.Rows[iRow].Cells[2].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[iRow].Cells[2].Value.ToString()) > FcMaxMinValue.fMaxFrequency)
                            {
                                grdList.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMaxFrequency.ToString();
                            }
                            else if (Convert.ToDouble(grdList.Rows[iRow].Cells[2].Value.ToString()) < FcMaxMinValue.fMinFrequency)
                            {
                                grdList.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMinFrequency.ToString();
                            }
                        }
                        #endregion Freqency
                        #region Slope
                        if (grdList.Rows[iRow].Cells[3].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[iRow].Cells[3].Value.ToString()) > FcMaxMinValue.fMaxListSlope)
                            {
                                grdList.Rows[iRow].Cells[3].Value = FcMaxMinValue.fMaxListSlope;
                            }
                            else if (Convert.ToDouble(grdList.Rows[iRow].Cells[3].Value.ToString()) < FcMaxMinValue.fMinListSlope)
                            {
                                grdList.Rows[iRow].Cells[3].Value = FcMaxMinValue.fMinListSlope;
                            }
                        }
                        #endregion
                        #region Dwell
                        if (grdList.Rows[iRow].Cells[4].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[iRow].Cells[4].Value.ToString()) > FcMaxMinValue.fMaxListDelay)
                            {
                                grdList.Rows[iRow].Cells[4].Value = FcMaxMinValue.fMaxListDelay;
                            }
                            else if (Convert.ToDouble(grdList.Rows[iRow].Cells[4].Value.ToString()) < FcMaxMinValue.fMinListDelay)
                            {
                                grdList.Rows[iRow].Cells[4].Value = FcMaxMinValue.fMinListDelay;
                            }
                        }
                        #endregion Dwell


                        #region SDS Site
                        if (grdList.Rows[iRow].Cells[9].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[iRow].Cells[9].Value.ToString()) > FcMaxMinValue.fMaxListSDSite)
                            {
                                grdList.Rows[iRow].Cells[9].Value = FcMaxMinValue.fMaxListSDSite;
                            }
                            else if (Convert.ToDouble(grdList.Rows[iRow].Cells[9].Value.ToString()) < FcMaxMinValue.fMinListSDSite)
                            {
                                grdList.Rows[iRow].Cells[9].Value = FcMaxMinValue.fMinListSDSite;
                            }
                        }
                        #endregion
                        #region SDS Time
                        if (grdList.Rows[iRow].Cells[10].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[iRow].Cells[10].Value.ToString()) > FcMaxMinValue.fMaxListSDTime)
                            {
                                grdList.Rows[iRow].Cells[10].Value = FcMaxMinValue.fMaxListSDTime;
                            }
                            else if (Convert.ToDouble(grdList.Rows[iRow].Cells[10].Value.ToString()) < FcMaxMinValue.fMinListSDTime)
                            {
                                grdList.Rows[iRow].Cells[10].Value = FcMaxMinValue.fMinListSDTime;
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception e)
            {
                // A non-numeric cell ends the whole pass at that point, so later rows keep their
                // values unclamped.
                MessageBox.Show(e.Message);
            }
        }

        private bool ImportListCSV(DataGridView dv, String filename)
        {
            FileStream aFile = null;
            StreamReader sr = null;

            try
            {
                // The file is opened read-only and shared for reading, so another program may read
                // it at the same time.
                aFile = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                sr = new StreamReader(aFile, Encoding.ASCII);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            string strLine = "";
            string[] aryLine = null;
            int iRow = 1;//first row is header,ignore the first row
            int iCol = 0;
            try
            {
                sr.ReadLine();//Ignore Header
                while ((strLine = sr.ReadLine()) != null)
                {
                    iRow++;
                    // Each line must split into exactly 10 fields on FsCSV. Field j goes to grid
                    // column j + 1, and column 0 is left empty.
                    aryLine = strLine.Split(new char[] { FsCSV });
                    if (aryLine.Length != 10)
                    {
                        // Any failure clears every row added so far, so the grid never keeps a
                        // partial import.
                        dv.Rows.Clear();
                        MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                        return false;
                    }
                    int row = dv.Rows.Add();
                    int j = 0; iCol = 0;
                    for (int col = 1; col < dv.ColumnCount; col++)
                    {

                        iCol = col;
                        String str = aryLine[j++].ToLower().Trim();
                        // Column 5 accepts second, minute or hour, column 6 accepts disable or
                        // enable, and column 7 accepts no or yes, all matched after lowering the
                        // case and trimming.
                        if (col == 5)
                        {
                            if (str != "second" && str != "minute" && str != "hour")
                            {
                                dv.Rows.Clear();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iRow + "]" + FlanguageList["Column"] + "[" + iCol + "]");
                                return false;
                            }
                        }
                        else if (col == 6)
                        {
                            if (str != "disable" && str != "enable")
                            {
                                dv.Rows.Clear();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iRow + "]" + FlanguageList["Column"] + "[" + iCol + "]");
                                return false;
                            }
                        }
                        else if (col == 7)
                        {
                            if (str != "no" && str != "yes")
                            {
                                dv.Rows.Clear();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iRow + "]" + FlanguageList["Column"] + "[" + iCol + "]");
                                return false;
                            }
                        }
                        else
                        {
                            // Any other column must parse as a number; the parsed value is
                            // discarded, and a failure throws to the catch with the row and column
                            // shown.
                            Convert.ToDouble(str);
                        }
                        // The cell keeps the trimmed text in upper case, so "enable" is stored as
                        // "ENABLE" and numbers are kept as text.
                        dv.Rows[row].Cells[col].Value = str.ToUpper();
                    }
                }
            }
            catch (Exception ex)
            {
                dv.Rows.Clear();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iRow + "]" + FlanguageList["Column"] + "[" + iCol + "]" + "\r\n" + ex.Message);
                return false;
            }
            finally
            {
                // Closing the reader also closes the file stream beneath it. This runs on both the
                // failure returns and the success path.
                sr.Close();
            }
            return true;
        }

        private void ExportCSV(DataGridView dv, String filename, int iFirstColumn = 1)
        {
            // A header line, then one line a row, in the layout the import reads back.
            StringBuilder sb = new StringBuilder();
            // Row -1 stands for the header line and writes the column header texts; rows 0 onward
            // write cell values.
            for (int iRow = -1; iRow < dv.Rows.Count; iRow++)
            {
                List<string> lFields = new List<string>();
                // iFirstColumn defaults to 1, which leaves out column 0 of the list grid to match
                // what ImportListCSV reads. The program grid passes 0.
                for (int col = iFirstColumn; col < dv.ColumnCount; col++)
                {
                    object value = iRow < 0 ? dv.Columns[col].HeaderText : dv.Rows[iRow].Cells[col].Value;
                    // Null cells are written as empty fields, so each line keeps the same field
                    // count.
                    lFields.Add(value == null ? "" : value.ToString());
                }
                sb.AppendLine(String.Join(FsCSV.ToString(), lFields.ToArray()));
            }
            try
            {
                // ASCII encoding writes any non-ASCII character as '?'. A failed write is shown
                // and not rethrown.
                File.WriteAllText(filename, sb.ToString(), Encoding.ASCII);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private bool ImportProgramCSV(String filename)
        {
            // Reads the three columns that ExportCSV writes for grdProgram; a bad file leaves the
            // table empty.
            grdProgram.Rows.Clear();
            // Index 0 is the header line and is skipped. Messages report iRow + 1, the line's
            // number in the file counted from 1.
            int iRow = 1;
            try
            {
                string[] aryLines = File.ReadAllLines(filename, Encoding.ASCII);
                for (; iRow < aryLines.Length; iRow++)
                {
                    string[] aryLine = aryLines[iRow].Split(new char[] { FsCSV });
                    // Every line after the header needs exactly three fields. A blank line splits
                    // into one field and fails here.
                    if (aryLine.Length != 3)
                    {
                        throw new FormatException(FlanguageList["IncorrectFileFormat"]);
                    }
                    int row = grdProgram.Rows.Add();
                    for (int col = 0; col < 3; col++)
                    {
                        // Values are parsed with the current culture before being stored as
                        // numbers, which is the form SaveProgramData converts back.
                        grdProgram.Rows[row].Cells[col].Value = Convert.ToDouble(aryLine[col].Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                grdProgram.Rows.Clear();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + (iRow + 1) + "]" + "\r\n" + ex.Message);
                return false;
            }
            return true;
        }
        private void btnProgarmImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog lFileDialog = new OpenFileDialog();
            lFileDialog.Filter = "csv files|*.csv";
            lFileDialog.Title = "Import CSV File";
            // Success is reported only when a file was chosen and read; ImportProgramCSV shows its
            // own failure message.
            if (lFileDialog.ShowDialog() == DialogResult.OK && ImportProgramCSV(lFileDialog.FileName))
            {
                MessageBox.Show(FlanguageList["ImportFinished"]);
            }
        }
        private void btnProgarmExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog lFileDialog = new SaveFileDialog();
            lFileDialog.Filter = "csv files|*.csv";
            lFileDialog.Title = "Export CSV File";
            if (lFileDialog.ShowDialog() == DialogResult.OK)
            {
                ExportCSV(grdProgram, lFileDialog.FileName, 0);
            }
        }

        #endregion Import File

        #endregion Program

        #region Function
        #region List

        private void btnListImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog lFileDialog = new OpenFileDialog();
            lFileDialog.DefaultExt = "csv";
            lFileDialog.Filter = "csv files|*.csv";
            lFileDialog.Title = "Import CSV File";
            if (lFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The grid is emptied as soon as a file is chosen, before the extension is
                // checked.
                grdList.Rows.Clear();
                string sFileName = lFileDialog.FileName;
                if (sFileName.Trim().ToUpper().EndsWith("CSV"))
                {
                    // Limits are applied only after a full import succeeds, since a failed import
                    // leaves the grid empty.
                    if (ImportListCSV(grdList, sFileName))
                    {
                        AdjustmentListValue();
                        MessageBox.Show(FlanguageList["ImportFinished"]);
                    }
                }
            }
        }
        private void btnListExport_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to write, so no dialog opens.
            if (grdList.Rows.Count == 0)
            {
                return;
            }
            SaveFileDialog lFileDialog = new SaveFileDialog();
            lFileDialog.Filter = "csv files|*.csv";
            lFileDialog.FilterIndex = 1;
            lFileDialog.RestoreDirectory = true;
            lFileDialog.Title = "Export CSV File";
            if (lFileDialog.ShowDialog() == DialogResult.OK)
            {
                string sFileName = lFileDialog.FileName;
                if (sFileName.Trim().ToUpper().EndsWith("CSV"))
                {
                    ExportCSV(grdList, sFileName);
                }
            }
        }
        private void btnListLoad_Click(object sender, EventArgs e)
        {
            // The method group runs inside one lock hold, so the meter loop cannot query between
            // its device calls. A false result shows the load-failure message.
            if (!LockedSession(LoadListParamter))
            {
                MessageBox.Show(FlanguageList["LoadFail"]);
            }
        }
        private void btnListSave_Click(object sender, EventArgs e)
        {
            // Same pattern as loading: a single lock hold, and a message on false.
            if (!LockedSession(SaveListParamter))
            {
                MessageBox.Show(FlanguageList["SaveFail"]);
            }
        }
        delegate void UpdateCommnuicationError();

        /// <summary>
        /// With an empty body, as a DataError handler it stands in for the grid's default error
        /// dialog and shows nothing.
        /// </summary>
        private static void grdList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #endregion List
        #endregion Function
        #endregion GroupBox
	}
}
