/*
 * Drives Form1 through xUnit facts, reaching its private controls, fields and handlers by
 * reflection and by name, so renaming any of them in Form1 breaks these tests at run time rather
 * than at compile time. xUnit builds a fresh instance for each fact, so every fact gets its own
 * shown window, and Dispose closes it afterwards. The constructor clears both device environment
 * variables before opening that window. A fact that needs another device state sets the variable
 * before the call it means to affect. Measuring ticks come from calling the timer handler
 * directly, so the timer interval never decides how many ticks run; only the timing checks sleep.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

// One window at a time: the device stand-in is one board for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Test_WFA.Tests
{
    // Form1 as Program opens it, on the device stand-in (MCP2221_UNPLUGGED and MCP2221_LOAD_OHMS
    // unset: the board plugged in with a 100 ohm load).
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Only instance members match, so a static or misspelt name makes GetField or GetMethod
        /// return null, and the call on that null throws NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly Form1 form;

        public Form1Tests()
        {
            // Environment variables belong to the whole process, so a value left by an earlier
            // fact would otherwise leak into this one.
            Environment.SetEnvironmentVariable("MCP2221_UNPLUGGED", null);
            Environment.SetEnvironmentVariable("MCP2221_LOAD_OHMS", null);
            form = Open();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        static Form1 Open()
        {
            Form1 opened = new Form1();
            // Showing the window makes its controls visible. PerformClick raises Click only on a
            // control that can be selected, so clicks on a form that was never shown would do
            // nothing.
            opened.Show();
            return opened;
        }

        static T Field<T>(Form1 target, string name)
        {
            // The cast needs the field's exact type for value types: Field<double> on a field that
            // is not a double throws InvalidCastException on unboxing.
            return (T)typeof(Form1).GetField(name, Private).GetValue(target);
        }

        T Field<T>(string name)
        {
            return Field<T>(form, name);
        }

        object Call(string method, params object[] arguments)
        {
            // An exception thrown inside the handler arrives wrapped in TargetInvocationException.
            return typeof(Form1).GetMethod(method, Private).Invoke(form, arguments);
        }

        // One tick of the measuring timer, as the timer hands it on.
        void Tick(int count = 1)
        {
            for (int n = 0; n < count; n++)
                Call("timerCurrent_Tick", form, EventArgs.Empty);
        }

        void SetOutputAt(string volts)
        {
            Field<TextBox>("ValNum").Text = volts;
            Field<Button>("SetVout").PerformClick();
        }

        double Shown(string label)
        {
            return double.Parse(Field<Label>(label).Text);
        }

        Chart Chart
        {
            get { return Field<Chart>("ChartVoltage"); }
        }

        void DeviceChange(int change)
        {
            // 0x0219 is WM_DEVICECHANGE; the callers pass DBT_DEVICEARRIVAL (0x8000) or
            // DBT_DEVICEREMOVECOMPLETE (0x8004) as wParam.
            Call("WndProc", Message.Create(form.Handle, 0x0219, (IntPtr)change, IntPtr.Zero));
        }

        [Fact]
        public void StartShowsTheDeviceState()
        {
            Assert.Equal("Device Connected", Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            Assert.Equal("1", Field<Label>("DevConn").Text);

            // The variable is set before Open, so the second window starts unplugged while the
            // first stays open until the fact ends.
            Environment.SetEnvironmentVariable("MCP2221_UNPLUGGED", "1");
            using (Form1 unplugged = Open())
            {
                Assert.Equal("Device Disconnected", Field<ToolStripStatusLabel>(unplugged, "toolStripStatusLabel1").Text);
                Assert.Equal("0", Field<Label>(unplugged, "DevConn").Text);
            }
        }

        [Fact]
        public void BoxAndSliderFollowEachOther()
        {
            // Setting Text raises TextChanged at once, so the slider has moved before the assert.
            // The pairs checked here and below fit volts = 2 + slider / 2: slider 20 is 12 V, 10
            // is 7 V, 5 is 4.5 V and 1 is 2.5 V.
            Field<TextBox>("ValNum").Text = "12";
            Assert.Equal(20, Field<TrackBar>("TrackVout").Value);

            Field<TrackBar>("TrackVout").Value = 10;
            // Setting Value in code does not raise Scroll, which only user actions raise, so the
            // handler is called by hand.
            Call("trackBar1_Scroll", form, EventArgs.Empty);
            Assert.Equal(7.0, double.Parse(Field<TextBox>("ValNum").Text));
        }

        [Fact]
        public void BoxKeepsDigitsAndDotsAndFallsBackOutOfRange()
        {
            TextBox box = Field<TextBox>("ValNum");
            box.Text = "1 2V";
            Assert.Equal("12", box.Text);
            Assert.Equal(20, Field<TrackBar>("TrackVout").Value);

            // The fall-back value 2.5 in i matches slider position 1 in the mapping above.
            box.Text = "31";
            Assert.Equal(2.5, Field<double>("i"));
            Assert.Equal(1, Field<TrackBar>("TrackVout").Value);

            // A lone dot is not a number either.
            box.Text = "12";
            // The box holds 12 first, so i reading 2.5 afterwards shows that the dot forced the
            // fall-back rather than leaving the last good value in place.
            box.Text = ".";
            Assert.Equal(2.5, Field<double>("i"));
        }

        [Fact]
        public void EmptyBoxFallsBackToTheSlider()
        {
            // The slider is still where a fresh window puts it, which the expected value takes as
            // position 5.
            SetOutputAt("");

            // Slider 5 is 4.5 V: (52 * 1.227 / 3.273 - 3) / 0.195 + 11 / 4.5.
            Assert.Equal(87.03, Shown("HexVal"), 2);
        }

        [Fact]
        public void SetOutputWritesTheWiperAndStartsMeasuring()
        {
            SetOutputAt("5");

            Assert.Equal(73.54, Shown("HexVal"), 2);
            Assert.True(Chart.Visible);
            Assert.True(Field<Label>("InstantVoltage").Visible);
            Assert.True(Field<System.Windows.Forms.Timer>("timerCurrentMeasure").Enabled);

            // 20 V takes the 470 ohm path.
            SetOutputAt("20");
            Assert.Equal(146.65, Shown("HexVal"), 2);
        }

        [Fact]
        public void SetOutputReportsNoDevice()
        {
            Environment.SetEnvironmentVariable("MCP2221_UNPLUGGED", "1");

            // The variable is set after the window opened, so this checks the device state at the
            // moment of the call. The boxed result is compared with the int 2.
            Assert.Equal(2, Call("SetOutput", 5.0));
        }

        [Fact]
        public void TickShowsAndChartsTheMeasurement()
        {
            SetOutputAt("5");
            Tick();

            // The three figures agree with power = volts × current / 1000: 4.89 × 49.08 / 1000 ≈
            // 0.24.
            Assert.Equal(4.89, Shown("InstantVoltage"), 2);
            Assert.Equal(49.08, Shown("InstantCurrent"), 2);
            Assert.Equal(0.24, Shown("InstantPower"), 2);
            Assert.Equal(1, Chart.Series["Voltage"].Points.Count);
            Assert.Equal(1, Chart.Series["Current"].Points.Count);
        }

        [Fact]
        public void CurrentFlowingBackShowsNegative()
        {
            Environment.SetEnvironmentVariable("MCP2221_LOAD_OHMS", "-1000");
            SetOutputAt("5");
            Tick();

            Assert.Equal(-3.90, Shown("InstantCurrent"), 2);
        }

        [Fact]
        public void FineCompensatorCorrectsOutsideTheDeadBandOnly()
        {
            // 5 V reads 4.89 V, inside the 0.15 V band: no correction.
            SetOutputAt("5");
            Tick(20);
            // After twenty ticks inside the band, the wiper value is unchanged from the one
            // SetOutput wrote.
            Assert.Equal(73.54, Shown("HexVal"), 2);

            // 20 V reads low: twelve corrections of 0.2 lower the wiper from 146.65 to 144.
            SetOutputAt("20");
            Tick(100);
            // The label text is compared exactly, so the corrected value must display without
            // decimals.
            Assert.Equal("144", Field<Label>("HexVal").Text);
        }

        [Fact]
        public void OverloadShowsAfterHalfASecondBelow89Percent()
        {
            Environment.SetEnvironmentVariable("MCP2221_LOAD_OHMS", "20");
            SetOutputAt("12");
            Tick(2);
            // 0.47 A over 20 ohm is 9.4 V, shown less the 0.05 V that Form1 takes off above 11 V.
            Assert.Equal(9.33, Shown("InstantVoltage"), 2);
            Assert.False(Field<Label>("Overload").Visible);

            // Six hundred milliseconds passes the half-second mark with some margin. The two ticks
            // before this start the low-voltage period.
            Thread.Sleep(600);
            Tick(2);
            Assert.True(Field<Label>("Overload").Visible);
        }

        [Fact]
        public void StopSwitchesOffAndStopsTheTimerOnceTheOutputHasFallen()
        {
            SetOutputAt("5");
            Tick();
            // The label is made visible by hand so that the effect of the Stop click can be seen.
            Field<Label>("Overload").Visible = true;

            Field<Button>("StopBtn").PerformClick();
            Assert.False(Field<Label>("Overload").Visible);
            // The first Stop leaves the timer running; only a Stop after a tick has read 0 V turns
            // it off.
            Assert.True(Field<System.Windows.Forms.Timer>("timerCurrentMeasure").Enabled);

            Tick();
            Assert.Equal(0.0, Shown("InstantVoltage"));
            Field<Button>("StopBtn").PerformClick();
            Assert.False(Field<System.Windows.Forms.Timer>("timerCurrentMeasure").Enabled);
        }

        [Fact]
        public void ResetClearsTheChartAndRestartsItsTime()
        {
            SetOutputAt("5");
            // test_label shows seconds since measuring began, so 200 ms of sleep should show at
            // least 0.2 and a fresh start after Reset less than that.
            Thread.Sleep(200);
            Tick();
            Assert.True(double.Parse(Field<Label>("test_label").Text) >= 0.2);

            Field<Button>("ResetBtn").PerformClick();
            Assert.Equal(0, Chart.Series[0].Points.Count);
            Assert.Equal(0, Chart.Series[1].Points.Count);
            Tick();
            Assert.True(double.Parse(Field<Label>("test_label").Text) < 0.2);
        }

        [Fact]
        public void DeviceChangeMessageUpdatesTheStatusBar()
        {
            Environment.SetEnvironmentVariable("MCP2221_UNPLUGGED", "1");
            DeviceChange(0x8004);
            Assert.Equal("Device Disconnected", Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text);

            Environment.SetEnvironmentVariable("MCP2221_UNPLUGGED", null);
            DeviceChange(0x8000);
            Assert.Equal("Device Connected", Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
        }

        // Adv mode with Step 2 at 3 V, then Set Output at 5 V; Period and Duty Cycle as given.
        void StepBetween3And5Volts(string period)
        {
            // The visibility checks matter because PerformClick on a hidden control does nothing
            // and the fact would then test the wrong mode.
            Assert.True(Field<RadioButton>("AdvBtn").Visible);
            Field<RadioButton>("AdvBtn").PerformClick();
            Assert.True(Field<TextBox>("StepLow").Visible);
            Field<TextBox>("StepLow").Text = "3";
            // FrequencyVal is the period in milliseconds.
            Field<TextBox>("FrequencyVal").Text = period;
            SetOutputAt("5");
        }

        [Fact]
        public void AdvModeStepsBetweenStep2AndTheSetLevel()
        {
            // A 10 ms period: 100 of the cycle's 1000 a tick, Step 2 for the first half.
            StepBetween3And5Volts("10");

            Tick();
            Assert.Equal(172.83, Shown("HexVal"), 2);
            Tick(6);
            Assert.Equal(73.54, Shown("HexVal"), 2);

            // Step 2 under 2.5 V, below the wiper's reach, and an empty Duty Cycle each keep the
            // set level through the next cycle.
            Field<TextBox>("StepLow").Text = "2.2";
            Tick(7);
            Assert.Equal(73.54, Shown("HexVal"), 2);
            Field<TextBox>("StepLow").Text = "3";
            Field<TextBox>("DutyCycleVal").Text = "";
            Tick(7);
            Assert.Equal(73.54, Shown("HexVal"), 2);
        }

        [Fact]
        public void PeriodSetsTheCycleInMilliseconds()
        {
            // The default 1000 ms period at 50 %: 500 ticks of Step 2, 500 of the set level, again.
            StepBetween3And5Volts("1000");

            Tick(600);
            Assert.Equal(73.54, Shown("HexVal"), 2);
            Tick(403);
            // Tick 1003 is the third tick of the second 1000 ms cycle, back in the Step 2 half.
            Assert.Equal(172.83, Shown("HexVal"), 2);
        }

        [Fact]
        public void WindowSizeSetsTheChartSpanAfterStop()
        {
            StepBetween3And5Volts("10");
            Tick();
            Field<Button>("StopBtn").PerformClick();

            // The chart only stores ScaleView.Size, so this checks the value Form1 writes, not
            // what is drawn.
            Field<TextBox>("WindowSizeVal").Text = "5";
            Tick();
            Assert.Equal(5.0, Chart.ChartAreas[0].AxisX.ScaleView.Size);
        }
    }
}
