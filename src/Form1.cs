using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Diagnostics;
using System.Linq;

// To let the output settle after setting the voltage, the fine compensator waits 4 timer cycles before correcting it.


namespace Test_WFA
{
    public partial class Form1 : Form
    {
        const double voltageSense = 0.0391; // voltage sense 1V means
        const int I2C_CLOCK_STANDARD = 400000;
        const double current_limit = 470.0;
        byte[] vout = new byte[32];
        double ValNum_double;
        int devCount;
        int DevNo = 0;
        double i = 5.0;          // Output voltage to set
        float currentMeasured, voltageMeasured;
        int senseHigh, senseLow;    // For high and low bytes of sense voltage readings to form complete 8-bytes reading
        float voltageHigh, voltageLow; // For high and low bytes of sense voltage readings to form complete 8-bytes reading
        Boolean DevPresent = true;
        System.Windows.Forms.Timer timerCurrentMeasure = new System.Windows.Forms.Timer();   // Timer object for Current Measurement
        long currentMeasureTime = 0, currentMeasureTime_zero = 0; // Time stamps for plots, which will be reset at reset button
        Stopwatch SW_timer = new Stopwatch();
        bool isConnected;
        int OvershootWait = 0;
        int retries = 0;
        double result;

        double Resolution = 0;

        double Outputbyclick;

        #region DLL IMPORTS
        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        static extern void DllInit();

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool GetConnectionStatus();

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int GetDevCount();

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int SelectDev(int whichDevice);

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int WriteI2cData(byte address, byte[] data, int count, int rate);

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int ReadI2cData(byte address, byte[] data, int count, int rate);

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        static extern int GetClockPinDividerValue(int whichSetting);

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        static extern int SetGpPinConfiguration(int whichToSet, byte[] gpPinDesignations, byte[] gpPinDirections, byte[] gpPinValues);
        byte[] gpPinDesignations = new byte[4];
        byte[] gpPinDirections = new byte[4];
        byte[] gpPinValues = new byte[4] {0, 1, 0, 0};

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        static extern int SetGpPinDirection(int whichToSet, byte pinNo, byte pinDir);

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        static extern int WriteGpioPinValue(byte pinNo, byte pinVal);

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        static extern int SetUsbCurrentRequirement(int MaxCurr);

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        static extern int SetAdcVoltageReference(int vRef);

        [DllImport("MCP2221DLL-UM_x86.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        static extern int GetAdcData(ushort[] ADCData);
        #endregion

        // Class to help identify USB device arrival and removal.

        internal static class UsbNotification
        {
            public const int DbtDevicearrival = 0x8000;   // system detected a new device        
            public const int DbtDeviceremovecomplete = 0x8004;   // device is gone      
            public const int WmDevicechange = 0x0219; // device change event      
            private const int DbtDevtypDeviceinterface = 5;
            private static readonly Guid GuidDevinterfaceUSBDevice = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED"); // USB devices

            private static IntPtr notificationHandle; // For registering for and closing the relation with system

            [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            private static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, Int32 flags);
            [DllImport("user32.dll")]
            private static extern bool UnregisterDeviceNotification(IntPtr handle);


            public static void RegisterUsbDeviceNotification(IntPtr windowHandle)
            {
                DevBroadcastDeviceinterface devBroadcastDeviceInterface = new DevBroadcastDeviceinterface
                {
                    DeviceType = DbtDevtypDeviceinterface,
                    Reserved = 0,
                    ClassGuid = GuidDevinterfaceUSBDevice,
                    Name = 0
                };

                // Size must be set after construction because Marshal.SizeOf needs the struct; the
                // unmanaged copy is what the system reads, during the call only.
                devBroadcastDeviceInterface.Size = Marshal.SizeOf(devBroadcastDeviceInterface);
                IntPtr devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(devBroadcastDeviceInterface.Size);
                Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);

                notificationHandle = RegisterDeviceNotification(windowHandle, devBroadcastDeviceInterfaceBuffer, 0);
                Marshal.FreeHGlobal(devBroadcastDeviceInterfaceBuffer);
            }

            public static void UnregisterUsbDeviceNotification()
            {
                UnregisterDeviceNotification(notificationHandle);
            }

            [StructLayout(LayoutKind.Sequential)]
            private struct DevBroadcastDeviceinterface
            {
                internal Int32 Size;
                internal Int32 DeviceType;
                internal Int32 Reserved;
                internal Guid ClassGuid;
                internal short Name;
            }
        }

        public Form1()
        {
            InitializeComponent();
            // We need to start stopwatch when the device is first connected
            SW_timer.Start();
            // Register this window for USB device change notifications
            UsbNotification.RegisterUsbDeviceNotification(Handle);
            
            DllInit();
            isConnected = GetConnectionStatus();
            if (isConnected == true)
                toolStripStatusLabel1.Text = "Device Connected";
            else
                toolStripStatusLabel1.Text = "Device Disconnected";

            if (isConnected == true)
            {
                devCount = GetDevCount();
                DevConn.Text = devCount.ToString();
            }
            else
            {
                DevConn.Text = "0";
            }
        }
        protected override void WndProc(ref Message m)
        {

            base.WndProc(ref m);
            // UsbNotification is used to find out when the device is
            // plugged into or removed from the USB port.      
            if (m.Msg == UsbNotification.WmDevicechange)
            {
                // The short pause gives the device time to enumerate or disappear before the
                // status is queried.
                Thread.Sleep(10);
                switch ((int)m.WParam)
                {
                    case UsbNotification.DbtDeviceremovecomplete:
                        {
                            if (GetConnectionStatus() == true)
                                toolStripStatusLabel1.Text = "Device Connected";
                            else
                                toolStripStatusLabel1.Text = "Device Disconnected";
                        }
                        break;

                    case UsbNotification.DbtDevicearrival:

                        if (GetConnectionStatus() == true)
                            toolStripStatusLabel1.Text = "Device Connected";
                        else
                            toolStripStatusLabel1.Text = "Device Disconnected";
                        break;
                }
            }
        }

        private void ValNum_TextChanged(object sender, EventArgs e)
        {
            Overload.Visible = false;    // Hide overload label
            // Disable 'Enter', 'space', alphabetical chars, symbols
            ValNum.Text = CleanInput(ValNum.Text);

            if (ValNum.Text == "")
            {
                // An empty box falls back to the slider value: slider 5 gives 4.5 V.
                i = (TrackVout.Value) * 0.5 + 2;
                return;
            }

            // Text that is not a number, such as a lone dot, reads as 0 and falls back to 2.5 V.
            double.TryParse(ValNum.Text, out ValNum_double);

            // Out-of-range entries fall back to 2.5 V rather than being clamped to the nearest
            // limit.
            if (ValNum_double < 2.5 || ValNum_double > 30)
                i = 2.5;
            else
                i = ValNum_double;

            // Move Slider accordingly
            TrackVout.Value = Convert.ToInt16((i-2) * 2);
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Slider position 1..56 maps to 2.5..30 V in 0.5 V steps.
            i = TrackVout.Value * 0.5 + 2;
            ValNum.Text = i.ToString();
            Overload.Visible = false;    // Clear overload notification at change of output
        }
        private void SetVout_Click(object sender, EventArgs e)
        {
            int status = 0;
            // Request 470 mA from the USB host
            SetUsbCurrentRequirement(470);

            SetAdcVoltageReference(0); // 0: vRef is 2.4V, 1: able to sense more than 2.4V

            SelectDev(DevNo);
            // GpPins settings
            // 0: Overshoot_Delay
            // 1: Voltage_Source
            // 2: En_conv_check
            // 3: En_meas
            GetConnectionStatus();
            ChartVoltage.Visible = true;
            InstantCurrent.Visible = true;
            InstantVoltage.Visible = true;
            InstantPower.Visible = true;
            label3.Visible = true;
            label4.Visible = true;
            label5.Visible = true;
            label6.Visible = true;

            status = SetOutput(i);

            if(status == 2)     // dev not accessible
            {
                MessageBox.Show("No device accessible!");
                DevPresent = false;
                return;
            }
            else
            {
                DevPresent = true;
                // So long as output is not shut down we need the current
                //  to be measured on every timer tick
                this.timerCurrentMeasure.Tick -= new EventHandler(timerCurrent_Tick);
                this.timerCurrentMeasure.Tick += new EventHandler(timerCurrent_Tick);

                // And tht timer should be faster
                this.timerCurrentMeasure.Interval = 1;

                // Enable the timer
                this.timerCurrentMeasure.Enabled = true;

                // Call start() to really start the timer
                this.timerCurrentMeasure.Start();
                // Both compensator counters restart so a new set point gets a full settle wait and
                // a fresh 12 corrections.
                OvershootWait = 0;
                retries = 0;

                // Overload is judged against the level clicked here, not the step-mode level.
                Outputbyclick = i;

            }
        }


        int SetOutput(double output)
        {
            byte[] write1 = { 0x02, 0x00 };
            byte[] write2 = { 0x0F, 0x00 };

            // R2 = R6||R7
            double R2 = current_limit;
            // Va, Vbe and I1 feed the wiper estimate below; R3 is first computed with the 470 ohm
            // default and then recomputed once the branch picks the actual R2.
            double Va = 1.227;
            double Vbe = 3;
            double I1 = 0.195;
            double R3 = R2 * Va / (output - Va);

            // Below 13 V the GP1 pin selects the 52 ohm path, otherwise 470 ohm; gpPinValues[1]
            // has to be set before both SetGpPinConfiguration calls so the pin and the R2 used in
            // the formula match.
            if (output < 13)
            {
                gpPinValues[1] = 1; // MCU for 52 ohms
                SetGpPinConfiguration(1, gpPinDesignations, gpPinDirections, gpPinValues);
                SetGpPinConfiguration(0, gpPinDesignations, gpPinDirections, gpPinValues);
                R2 = 52;
                R3 = R2 * Va / (output - Va);
                // Worked example for 5 V: R3 = 52 * 1.227 / 3.773 = 16.91, result = (16.91 - 3) /
                // 0.195 + 11 / 5 = 73.54, written as 74.
                result = (R3 - Vbe) / I1 + 11 / output; 
            }
            else
            {
                gpPinValues[1] = 0; // PC817 for 470 ohms
                SetGpPinConfiguration(1, gpPinDesignations, gpPinDirections, gpPinValues);
                SetGpPinConfiguration(0, gpPinDesignations, gpPinDirections, gpPinValues);
                R2 = current_limit;
                R3 = R2 * Va / (output - Va);
                // Worked example for 20 V: R3 = 470 * 1.227 / 18.773 = 30.72, result = (30.72 - 3)
                // / 0.195 + 90 / 20 = 146.65, written as 147.
                result = (R3 - Vbe) / I1 + 90 / output;
            }

            // Writing to appropriate MCP466x0s Address
            vout[0] = Convert.ToByte(Math.Round(result));   // round and truncate the output from double to byte
            byte[] write0 = { 0x20, vout[0] };
            
            HexVal.Text = Convert.ToString(result);
            write1[1] = vout[0];
            write2[1] = vout[0];

            // The same wiper value goes to registers 0x02, 0x0F and 0x20 at address 0x5E; only the
            // last write's status decides the return code.
            WriteI2cData(0x5E, write1, 2, I2C_CLOCK_STANDARD);  // vout1
            WriteI2cData(0x5E, write2, 2, I2C_CLOCK_STANDARD);  // vout2
            int status = WriteI2cData(0x5E, write0, 2, I2C_CLOCK_STANDARD); // vout0

            // Enable over current shutoff, measurement and current conversion checker
            gpPinValues[2] = 1;
            gpPinValues[3] = 1;
            SetGpPinConfiguration(1, gpPinDesignations, gpPinDirections, gpPinValues);
            SetGpPinConfiguration(0, gpPinDesignations, gpPinDirections, gpPinValues);

            // Reset the time base only when starting from 0. Afterwards continue to measure, which has been done to smoothen the output.
            if (currentMeasureTime == 0)
            {
                currentMeasureTime_zero = SW_timer.ElapsedMilliseconds;
            }

            // We need to continuously measure the time for rolling window feature
            SW_timer.Start();

            // Returns 2 when the last I2C write fails and 1 otherwise; SetVout_Click treats 2 as
            // "no device".
            if (status != 0)    // dev not accessible
                return (2);
            else
                return (1);
        }


        /// <summary>
        /// Runs on the UI thread on every timer tick: reads current and voltage, applies the
        /// compensators, drives the step mode, updates labels and chart, then advances the tick
        /// counters.
        /// </summary>
        private void timerCurrent_Tick(object sender, EventArgs e)
        {
            byte[] read1 = new byte[3]; read1[0] = 0x0B; read1[1] = 0x56;
            byte[] readI = new byte[3]; readI[0] = 0x0D;
            byte[] readV = new byte[3]; readV[0] = 0x11;

            int status = WriteI2cData(0x52, read1, 2, I2C_CLOCK_STANDARD);
            

            // Read for sense voltage and calculate the current
            readI[0] = 0x0D;
            status = WriteI2cData(0x52, readI, 1, I2C_CLOCK_STANDARD);
            status = ReadI2cData(0x53, readI, 2, I2C_CLOCK_STANDARD);
            if (status == 0)
            {
                senseHigh = readI[0];
                senseLow = readI[1];
                senseHigh &= 0xFF;
                // Bit 7 of the high byte is the sign; the magnitude is 7 high bits times 16 plus
                // the top nibble of the low byte, a 12-bit count scaled by 0.779. Example: high
                // 0x10, low 0x80 gives (16 * 16 + 8) * 0.779 = 205.7 mA.
                if ((senseHigh & 0x80) == 0)
                {
                    currentMeasured = (float)(0.779 * (((senseHigh & 0x7F) * 16) + (senseLow / 16)));
                    // Readings under 2 mA are forced to zero.
                    if (currentMeasured < 2) currentMeasured = 0;
                }
                else
                {
                    senseHigh = (~senseHigh) & 0xFF;
                    // Masking with 0xFF keeps the complemented low byte, whose top nibble joins
                    // the magnitude.
                    senseLow = (~senseLow) & 0xFF;
                    currentMeasured = (float)(-0.779 * (((senseHigh & 0x7F) * 16) + (senseLow / 16)));
                    // Negative readings below -10 mA are also forced to zero.
                    if (currentMeasured < -10) currentMeasured = 0;
                }
            }


            // Read for voltage sense at OUT voltage output
            readV[0] = 0x11;
            status = WriteI2cData(0x52, readV, 1, I2C_CLOCK_STANDARD);
            status = ReadI2cData(0x53, readV, 2, I2C_CLOCK_STANDARD);
            if (status == 0)
            {
                voltageHigh = readV[0];
                voltageLow = readV[1];
                // voltageLow is a float, so voltageLow / 64 keeps its fraction. Example: high 128,
                // low 0 gives 512 * 0.0391 = 20.02 V.
                voltageMeasured = (float)((voltageSense) * ((voltageHigh * 4) + (voltageLow / 64)));
            }

            // if current or value goes to zero or cross the line
            if (voltageMeasured <= 0)
            {
                voltageMeasured = 0;
                  currentMeasured = 0;
            }
            
            // Manual iLoad Compensator
            if (i > 11)
                voltageMeasured -= 0.05f;

            // Fine Compensator
            byte[] write0 = { 0x00, 0x00 };
            // Acts only once OvershootWait has counted 4 settled ticks and at most 12 times per
            // set; each correction moves result by 0.2, so the written byte changes only every few
            // retries, and resets the wait to 0.
            if (OvershootWait == 4 && retries < 12)
            {
                // A 0.15 V dead band on either side of the set point prevents constant
                // corrections.
                if(voltageMeasured - i>0.15)
                {
                    // Reading too high raises the wiper value and reading too low lowers it; the
                    // sign follows this board's inverse relation between wiper value and output.
                    result += 0.2;
                    // Only register 0x00 is written here, not the three registers SetOutput
                    // writes.
                    write0[1] = Convert.ToByte(Math.Round(result));
                    WriteI2cData(0x5E, write0, 2, I2C_CLOCK_STANDARD);
                    OvershootWait = 0;
                    retries ++;
                    HexVal.Text = Convert.ToString(write0[1]);
                }
                else if(i-voltageMeasured > 0.15)
                {
                    result -= 0.2;
                    write0[1] = Convert.ToByte(Math.Round(result));
                    WriteI2cData(0x5E, write0, 2, I2C_CLOCK_STANDARD);
                    OvershootWait = 0;
                    retries ++;
                    HexVal.Text = Convert.ToString(write0[1]);
                }

            }


            // Notify about the Overload when the output drops below 89% of the set value
            if ((voltageMeasured/Outputbyclick) < 0.89 && devCount > 0 && gpPinValues[2] == 1 && SimpleBtn.Checked == true && currentMeasureTime > 500)
                Overload.Visible = true;
            else
                Overload.Visible = false;
            
            // Step function, second level, low voltage
            double step;
            // An empty or non-numeric Step 2 field gives step 0, which fails the range test and
            // disables stepping.
            if (StepLow.Text == "")
                step = 0;
            else double.TryParse(StepLow.Text, out step);
            // An empty or non-numeric Duty Cycle field gives 0 %: the output stays at the set level.
            double dutyCycle;
            double.TryParse(DutyCycleVal.Text, out dutyCycle);
            
            // Step mode requires a second level from 2.5 V, the lowest that the wiper reaches, to
            // under 31 V, Adv mode and the output enabled.
            if (step >= 2.5 && step < 31 && AdvBtn.Checked == true && gpPinValues[2] == 1)
            {
                if (Resolution < 10*dutyCycle)
                    SetOutput(step);
                else if (Resolution > 1000)
                    Resolution = 0;
                else if (Resolution > 10*dutyCycle)
                    SetOutput(i);
            }


            // Volts times milliamps divided by 1000 gives watts.
            float power = voltageMeasured * currentMeasured / 1000;

            InstantCurrent.Text = string.Format("{0:0.00}", currentMeasured);
            InstantVoltage.Text = string.Format("{0:0.00}", voltageMeasured);
            InstantPower.Text = string.Format("{0:0.00}", power);

            // Feed Live Data to the chart            
            currentMeasureTime = SW_timer.ElapsedMilliseconds - currentMeasureTime_zero;
            float shiftedTime_inS = (float)currentMeasureTime / 1000;
            test_label.Text = shiftedTime_inS.ToString();
            ChartVoltage.Series["Voltage"].Points.AddXY(shiftedTime_inS, voltageMeasured);
            ChartVoltage.Series["Current"].Points.AddXY(shiftedTime_inS, currentMeasured);


            // Display Limited Points as desired by the user
            double WindowSize;
            
            // With no window given the default is a tenth of the elapsed time, but the next branch
            // overrides it in Simple mode or while the output is on.
            if (WindowSizeVal.Text == "")
                WindowSize = currentMeasureTime*0.1;
            else
                double.TryParse(WindowSizeVal.Text, out WindowSize);
            
            if (SimpleBtn.Checked == true || (gpPinValues[2] ==1 && WindowSizeVal.Text == "" ) ) 
                WindowSize = 10000;
            else if (gpPinValues[2] == 0 && WindowSizeVal.Text != "" )
                ChartVoltage.ChartAreas[0].AxisX.ScaleView.Size = WindowSize;     
            else if ((ChartVoltage.Series[0].Points.Count > WindowSize) && gpPinValues[2]==1)
            {

                ChartVoltage.ChartAreas[0].AxisX.IsStartedFromZero = true;
                ChartVoltage.ChartAreas[0].AxisX.ScaleView.Position = ChartVoltage.Series[0].Points.Count;
                ChartVoltage.ChartAreas[0].AxisX.ScaleView.Size = WindowSize;
                ChartVoltage.DataBind();
            }


            // Count the cycles since the output was set
          isConnected = GetConnectionStatus();
            // The settle counter advances only while a device is present and the output is
            // enabled, so the compensator never acts after STOP.
            if (DevPresent == true && isConnected == true && gpPinValues[2] == 1)
            {
                OvershootWait++;
            }
        
            // Duty Cycle Resolution in 1 ms Precision
            double period;
            if (FrequencyVal.Text == "")
            {
                period = 1;
            }
            else double.TryParse(FrequencyVal.Text, out period);
            // Each 1 ms tick advances Resolution by 1000 / period, so a cycle of 1000 takes Period
            // ms; periods under 1 ms are clamped to 1.
            if (period < 1)
                period = 1;
            
            Resolution += 1000 / period;
        }


        // To Block Alphabets and special charecters in TextBox
        private static string CleanInput(string strIn)
        {
            // Replace invalid characters with empty strings.
            char[] charArray=strIn.Where(c=>(char.IsDigit(c) || c=='.')).ToArray();
            // Dots survive, so the text may still fail to parse as a number.
            return new String(charArray);
        }
        private void DevConn_Click(object sender, EventArgs e)
        {
            
        }
        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void NumUD_ValueChanged(object sender, EventArgs e)
        {
        }

        private void HexVal_Click(object sender, EventArgs e)
        {

        }
        private void label2_Click(object sender, EventArgs e)
        {

        }
        private void chart1_Click(object sender, EventArgs e)
        {

        }
        private void DevChosen_Click(object sender, EventArgs e)
        {

        }
        private void ChartVoltage_Click(object sender, EventArgs e)
        {
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
        private void label4_Click(object sender, EventArgs e)
        {

        }
        private void LCC_label_Click(object sender, EventArgs e)
        {

        }

        private void InstantVoltage_Click(object sender, EventArgs e)
        {

        }
        private void label5_Click(object sender, EventArgs e)
        {

        }
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Clear advanced settings
            gpPinValues[2] = 0;
            SetGpPinConfiguration(1, gpPinDesignations, gpPinDirections, gpPinValues);
            SetGpPinConfiguration(0, gpPinDesignations, gpPinDirections, gpPinValues);

            if (SimpleBtn.Checked == true)
            {
                StepLow.Visible = false;
                Step2.Visible = false;
                Step1.Visible = false;
                DutyCycle.Visible = false;
                DutyCycleVal.Visible = false;
                Frequency.Visible = false;
                FrequencyVal.Visible = false;
                WindowSize.Visible = false;
                WindowSizeVal.Visible = false;
                WindowSizeUnit.Visible = false;
                // Restarts the step cycle so Adv mode begins at the step level.
                Resolution = 0;
            }
            else if (AdvBtn.Checked == true)
            {
                StepLow.Visible = true;
                Step2.Visible = true;
                Step1.Visible = true;
                DutyCycle.Visible = true;
                DutyCycleVal.Visible = true;
                Frequency.Visible = true;
                FrequencyVal.Visible = true;
                WindowSize.Visible = true;
                WindowSizeVal.Visible = true;
                WindowSizeUnit.Visible = true;
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            byte[] writeZero = { 0x00, 0x20, 0x00};
            // The single-byte read after the write uses the same buffer, overwriting its first
            // byte.
            WriteI2cData(0x52, writeZero, 3, I2C_CLOCK_STANDARD);
            ReadI2cData(0x53, writeZero, 1, I2C_CLOCK_STANDARD);

            gpPinValues[2] = 0;
            gpPinValues[3] = 0;
            SetGpPinConfiguration(1, gpPinDesignations, gpPinDirections, gpPinValues);
            SetGpPinConfiguration(0, gpPinDesignations, gpPinDirections, gpPinValues);

            Overload.Visible = false;   // Clear overload notification at change of output
            // Timer and stopwatch stop only when the output has already fallen under 0.1 V;
            // otherwise measuring continues.
            if (voltageMeasured < .1)
            {
                timerCurrentMeasure.Enabled = false;
                SW_timer.Stop();
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void Overload_Click(object sender, EventArgs e)
        {

        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ResetBtn_Click(object sender, EventArgs e)
        {
            ChartVoltage.ChartAreas[0].AxisX.Minimum = 0;
            ChartVoltage.ChartAreas[1].AxisX.Minimum = 0;
            ChartVoltage.Series[0].Points.Clear();
            ChartVoltage.Series[1].Points.Clear();
            currentMeasureTime = 0;
            // Rebasing the zero point to the current stopwatch time restarts the plotted time axis
            // at 0.
            currentMeasureTime_zero = SW_timer.ElapsedMilliseconds;
        }

    }

}
