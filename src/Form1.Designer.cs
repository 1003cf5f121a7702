namespace Test_WFA
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.TrackVout = new System.Windows.Forms.TrackBar();
            this.ValNum = new System.Windows.Forms.TextBox();
            this.SetVout = new System.Windows.Forms.Button();
            this.DevConn = new System.Windows.Forms.Label();
            this.HexVal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ChartVoltage = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label3 = new System.Windows.Forms.Label();
            this.InstantVoltage = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.InstantCurrent = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.InstantPower = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.StepLow = new System.Windows.Forms.TextBox();
            this.DutyCycleVal = new System.Windows.Forms.TextBox();
            this.SimpleBtn = new System.Windows.Forms.RadioButton();
            this.AdvBtn = new System.Windows.Forms.RadioButton();
            this.Step1 = new System.Windows.Forms.Label();
            this.Step2 = new System.Windows.Forms.Label();
            this.DutyCycle = new System.Windows.Forms.Label();
            this.Frequency = new System.Windows.Forms.Label();
            this.FrequencyVal = new System.Windows.Forms.TextBox();
            this.StopBtn = new System.Windows.Forms.Button();
            this.Overload = new System.Windows.Forms.Label();
            this.WindowSizeVal = new System.Windows.Forms.TextBox();
            this.WindowSize = new System.Windows.Forms.Label();
            this.WindowSizeUnit = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.test_label = new System.Windows.Forms.Label();
            this.ResetBtn = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.TrackVout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TrackVout
            // 
            this.TrackVout.LargeChange = 1;
            this.TrackVout.Location = new System.Drawing.Point(16, 91);
            this.TrackVout.Maximum = 56;
            this.TrackVout.Minimum = 1;
            this.TrackVout.Name = "TrackVout";
            this.TrackVout.Size = new System.Drawing.Size(205, 42);
            this.TrackVout.TabIndex = 1;
            this.TrackVout.Value = 5;
            this.TrackVout.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // ValNum
            // 
            this.ValNum.BackColor = System.Drawing.SystemColors.Info;
            this.ValNum.Location = new System.Drawing.Point(19, 68);
            this.ValNum.Name = "ValNum";
            this.ValNum.Size = new System.Drawing.Size(28, 20);
            this.ValNum.TabIndex = 2;
            this.ValNum.Text = "\r5";
            this.ValNum.TextChanged += new System.EventHandler(this.ValNum_TextChanged);
            // 
            // SetVout
            // 
            this.SetVout.Location = new System.Drawing.Point(137, 66);
            this.SetVout.Name = "SetVout";
            this.SetVout.Size = new System.Drawing.Size(75, 23);
            this.SetVout.TabIndex = 5;
            this.SetVout.Text = "Set Output";
            this.SetVout.UseVisualStyleBackColor = true;
            this.SetVout.Click += new System.EventHandler(this.SetVout_Click);
            // 
            // DevConn
            // 
            this.DevConn.AutoSize = true;
            this.DevConn.Location = new System.Drawing.Point(21, 9);
            this.DevConn.Name = "DevConn";
            this.DevConn.Size = new System.Drawing.Size(0, 13);
            this.DevConn.TabIndex = 4;
            this.DevConn.Visible = false;
            this.DevConn.Click += new System.EventHandler(this.DevConn_Click);
            // 
            // HexVal
            // 
            this.HexVal.AutoSize = true;
            this.HexVal.Location = new System.Drawing.Point(95, 120);
            this.HexVal.Name = "HexVal";
            this.HexVal.Size = new System.Drawing.Size(42, 13);
            this.HexVal.TabIndex = 6;
            this.HexVal.Text = "hex PH";
            this.HexVal.Visible = false;
            this.HexVal.Click += new System.EventHandler(this.HexVal_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(197, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "30V";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "2.5V";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // ChartVoltage
            // 
            this.ChartVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChartVoltage.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.None;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.Name = "ChartArea1";
            chartArea2.AlignWithChartArea = "ChartArea1";
            chartArea2.Name = "ChartArea2";
            this.ChartVoltage.ChartAreas.Add(chartArea1);
            this.ChartVoltage.ChartAreas.Add(chartArea2);
            this.ChartVoltage.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ChartVoltage.IsSoftShadows = false;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.ChartVoltage.Legends.Add(legend1);
            this.ChartVoltage.Location = new System.Drawing.Point(3, 3);
            this.ChartVoltage.Name = "ChartVoltage";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Navy;
            series1.Legend = "Legend1";
            series1.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            series1.Name = "Voltage";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series2.ChartArea = "ChartArea2";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Navy;
            series2.Legend = "Legend1";
            series2.Name = "Current";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            this.ChartVoltage.Series.Add(series1);
            this.ChartVoltage.Series.Add(series2);
            this.ChartVoltage.Size = new System.Drawing.Size(236, 434);
            this.ChartVoltage.TabIndex = 13;
            this.ChartVoltage.Text = "ChartVoltage";
            this.ChartVoltage.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.Normal;
            title1.Alignment = System.Drawing.ContentAlignment.TopCenter;
            title1.DockedToChartArea = "ChartArea1";
            title1.Name = "Title1";
            title1.Position.Auto = false;
            title1.Position.Height = 3.096131F;
            title1.Position.Width = 74.36473F;
            title1.Position.X = 18.91151F;
            title1.Position.Y = 1F;
            title1.Text = "Output Voltage (V/s)";
            title2.DockedToChartArea = "ChartArea2";
            title2.Name = "Title2";
            title2.Position.Auto = false;
            title2.Position.Height = 3.096131F;
            title2.Position.Width = 76.98973F;
            title2.Position.X = 15.76152F;
            title2.Position.Y = 49F;
            title2.Text = "Load Current Consumption (mA/s)";
            this.ChartVoltage.Titles.Add(title1);
            this.ChartVoltage.Titles.Add(title2);
            this.ChartVoltage.Visible = false;
            this.ChartVoltage.Click += new System.EventHandler(this.ChartVoltage_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label3.Location = new System.Drawing.Point(17, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Instant Power:";
            this.label3.Visible = false;
            // 
            // InstantVoltage
            // 
            this.InstantVoltage.AutoSize = true;
            this.InstantVoltage.Location = new System.Drawing.Point(17, 40);
            this.InstantVoltage.Name = "InstantVoltage";
            this.InstantVoltage.Size = new System.Drawing.Size(13, 13);
            this.InstantVoltage.TabIndex = 17;
            this.InstantVoltage.Text = "0";
            this.InstantVoltage.Visible = false;
            this.InstantVoltage.Click += new System.EventHandler(this.InstantVoltage_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "V   x";
            this.label4.Visible = false;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // InstantCurrent
            // 
            this.InstantCurrent.AutoSize = true;
            this.InstantCurrent.Location = new System.Drawing.Point(72, 40);
            this.InstantCurrent.Name = "InstantCurrent";
            this.InstantCurrent.Size = new System.Drawing.Size(13, 13);
            this.InstantCurrent.TabIndex = 19;
            this.InstantCurrent.Text = "0";
            this.InstantCurrent.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(109, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "mA = ";
            this.label5.Visible = false;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // InstantPower
            // 
            this.InstantPower.AutoSize = true;
            this.InstantPower.Location = new System.Drawing.Point(143, 40);
            this.InstantPower.Name = "InstantPower";
            this.InstantPower.Size = new System.Drawing.Size(13, 13);
            this.InstantPower.TabIndex = 21;
            this.InstantPower.Text = "0";
            this.InstantPower.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(175, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "W               ";
            this.label6.Visible = false;
            // 
            // StepLow
            // 
            this.StepLow.BackColor = System.Drawing.SystemColors.Info;
            this.StepLow.Location = new System.Drawing.Point(248, 4);
            this.StepLow.Name = "StepLow";
            this.StepLow.Size = new System.Drawing.Size(28, 20);
            this.StepLow.TabIndex = 23;
            this.StepLow.Visible = false;
            // 
            // DutyCycleVal
            // 
            this.DutyCycleVal.BackColor = System.Drawing.SystemColors.Info;
            this.DutyCycleVal.Location = new System.Drawing.Point(248, 30);
            this.DutyCycleVal.Name = "DutyCycleVal";
            this.DutyCycleVal.Size = new System.Drawing.Size(28, 20);
            this.DutyCycleVal.TabIndex = 24;
            this.DutyCycleVal.Text = "50";
            this.DutyCycleVal.Visible = false;
            // 
            // SimpleBtn
            // 
            this.SimpleBtn.AutoSize = true;
            this.SimpleBtn.Checked = true;
            this.SimpleBtn.Location = new System.Drawing.Point(260, 90);
            this.SimpleBtn.Name = "SimpleBtn";
            this.SimpleBtn.Size = new System.Drawing.Size(56, 17);
            this.SimpleBtn.TabIndex = 26;
            this.SimpleBtn.TabStop = true;
            this.SimpleBtn.Text = "Simple";
            this.SimpleBtn.UseVisualStyleBackColor = true;
            this.SimpleBtn.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // AdvBtn
            // 
            this.AdvBtn.AutoSize = true;
            this.AdvBtn.Location = new System.Drawing.Point(260, 108);
            this.AdvBtn.Name = "AdvBtn";
            this.AdvBtn.Size = new System.Drawing.Size(47, 17);
            this.AdvBtn.TabIndex = 27;
            this.AdvBtn.Text = "Adv.";
            this.AdvBtn.UseVisualStyleBackColor = true;
            // 
            // Step1
            // 
            this.Step1.AutoSize = true;
            this.Step1.Location = new System.Drawing.Point(49, 71);
            this.Step1.Name = "Step1";
            this.Step1.Size = new System.Drawing.Size(14, 13);
            this.Step1.TabIndex = 28;
            this.Step1.Text = "V";
            // 
            // Step2
            // 
            this.Step2.AutoSize = true;
            this.Step2.Location = new System.Drawing.Point(278, 7);
            this.Step2.Name = "Step2";
            this.Step2.Size = new System.Drawing.Size(51, 13);
            this.Step2.TabIndex = 29;
            this.Step2.Text = "V  Step 2";
            this.Step2.Visible = false;
            // 
            // DutyCycle
            // 
            this.DutyCycle.AutoSize = true;
            this.DutyCycle.Location = new System.Drawing.Point(278, 33);
            this.DutyCycle.Name = "DutyCycle";
            this.DutyCycle.Size = new System.Drawing.Size(72, 13);
            this.DutyCycle.TabIndex = 30;
            this.DutyCycle.Text = "%  Duty Cycle";
            this.DutyCycle.Visible = false;
            // 
            // Frequency
            // 
            this.Frequency.AutoSize = true;
            this.Frequency.Location = new System.Drawing.Point(278, 61);
            this.Frequency.Name = "Frequency";
            this.Frequency.Size = new System.Drawing.Size(56, 13);
            this.Frequency.TabIndex = 32;
            this.Frequency.Text = "ms  Period";
            this.Frequency.Visible = false;
            // 
            // FrequencyVal
            // 
            this.FrequencyVal.BackColor = System.Drawing.SystemColors.Info;
            this.FrequencyVal.Location = new System.Drawing.Point(245, 58);
            this.FrequencyVal.Name = "FrequencyVal";
            this.FrequencyVal.Size = new System.Drawing.Size(31, 20);
            this.FrequencyVal.TabIndex = 31;
            this.FrequencyVal.Text = "1000";
            this.FrequencyVal.Visible = false;
            // 
            // StopBtn
            // 
            this.StopBtn.Location = new System.Drawing.Point(166, 12);
            this.StopBtn.Name = "StopBtn";
            this.StopBtn.Size = new System.Drawing.Size(46, 23);
            this.StopBtn.TabIndex = 34;
            this.StopBtn.Text = "STOP";
            this.StopBtn.UseVisualStyleBackColor = true;
            this.StopBtn.Click += new System.EventHandler(this.button1_Click);
            // 
            // Overload
            // 
            this.Overload.AutoSize = true;
            this.Overload.BackColor = System.Drawing.SystemColors.Window;
            this.Overload.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Overload.ForeColor = System.Drawing.Color.Red;
            this.Overload.Location = new System.Drawing.Point(48, 366);
            this.Overload.Name = "Overload";
            this.Overload.Size = new System.Drawing.Size(76, 20);
            this.Overload.TabIndex = 35;
            this.Overload.Text = "Overload!";
            this.Overload.Visible = false;
            this.Overload.Click += new System.EventHandler(this.Overload_Click);
            // 
            // WindowSizeVal
            // 
            this.WindowSizeVal.BackColor = System.Drawing.SystemColors.Info;
            this.WindowSizeVal.Location = new System.Drawing.Point(390, 30);
            this.WindowSizeVal.Name = "WindowSizeVal";
            this.WindowSizeVal.Size = new System.Drawing.Size(28, 20);
            this.WindowSizeVal.TabIndex = 36;
            this.WindowSizeVal.Visible = false;
            this.WindowSizeVal.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // WindowSize
            // 
            this.WindowSize.AutoSize = true;
            this.WindowSize.Location = new System.Drawing.Point(377, 14);
            this.WindowSize.Name = "WindowSize";
            this.WindowSize.Size = new System.Drawing.Size(69, 13);
            this.WindowSize.TabIndex = 37;
            this.WindowSize.Text = "Window Size";
            this.WindowSize.Visible = false;
            // 
            // WindowSizeUnit
            // 
            this.WindowSizeUnit.AutoSize = true;
            this.WindowSizeUnit.Location = new System.Drawing.Point(419, 33);
            this.WindowSizeUnit.Name = "WindowSizeUnit";
            this.WindowSizeUnit.Size = new System.Drawing.Size(12, 13);
            this.WindowSizeUnit.TabIndex = 38;
            this.WindowSizeUnit.Text = "s";
            this.WindowSizeUnit.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 9);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Overload);
            this.splitContainer1.Panel1.Controls.Add(this.ChartVoltage);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.test_label);
            this.splitContainer1.Panel2.Controls.Add(this.ResetBtn);
            this.splitContainer1.Panel2.Controls.Add(this.Frequency);
            this.splitContainer1.Panel2.Controls.Add(this.HexVal);
            this.splitContainer1.Panel2.Controls.Add(this.FrequencyVal);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.DutyCycle);
            this.splitContainer1.Panel2.Controls.Add(this.SetVout);
            this.splitContainer1.Panel2.Controls.Add(this.WindowSize);
            this.splitContainer1.Panel2.Controls.Add(this.Step2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.WindowSizeVal);
            this.splitContainer1.Panel2.Controls.Add(this.TrackVout);
            this.splitContainer1.Panel2.Controls.Add(this.WindowSizeUnit);
            this.splitContainer1.Panel2.Controls.Add(this.StopBtn);
            this.splitContainer1.Panel2.Controls.Add(this.StepLow);
            this.splitContainer1.Panel2.Controls.Add(this.ValNum);
            this.splitContainer1.Panel2.Controls.Add(this.DutyCycleVal);
            this.splitContainer1.Panel2.Controls.Add(this.Step1);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.AdvBtn);
            this.splitContainer1.Panel2.Controls.Add(this.SimpleBtn);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.InstantVoltage);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.InstantCurrent);
            this.splitContainer1.Panel2.Controls.Add(this.InstantPower);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(242, 588);
            this.splitContainer1.SplitterDistance = 440;
            this.splitContainer1.TabIndex = 40;
            // 
            // test_label
            // 
            this.test_label.AutoSize = true;
            this.test_label.Location = new System.Drawing.Point(89, 66);
            this.test_label.Name = "test_label";
            this.test_label.Size = new System.Drawing.Size(42, 13);
            this.test_label.TabIndex = 40;
            this.test_label.Text = "hex PH";
            this.test_label.Visible = false;
            // 
            // ResetBtn
            // 
            this.ResetBtn.Location = new System.Drawing.Point(109, 12);
            this.ResetBtn.Name = "ResetBtn";
            this.ResetBtn.Size = new System.Drawing.Size(51, 23);
            this.ResetBtn.TabIndex = 39;
            this.ResetBtn.Text = "RESET";
            this.ResetBtn.UseVisualStyleBackColor = true;
            this.ResetBtn.Click += new System.EventHandler(this.ResetBtn_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 611);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(242, 22);
            this.statusStrip1.TabIndex = 41;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(94, 17);
            this.toolStripStatusLabel1.Text = "Device Connected";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 633);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.DevConn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1600, 660);
            this.MinimumSize = new System.Drawing.Size(250, 660);
            this.Name = "Form1";
            this.Text = "USB Programmable Power Supply";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TrackVout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartVoltage)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TrackBar TrackVout;
        private System.Windows.Forms.TextBox ValNum;
        private System.Windows.Forms.Button SetVout;
        private System.Windows.Forms.Label DevConn;
        private System.Windows.Forms.Label HexVal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChartVoltage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label InstantVoltage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label InstantCurrent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label InstantPower;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox StepLow;
        private System.Windows.Forms.TextBox DutyCycleVal;
        private System.Windows.Forms.RadioButton SimpleBtn;
        private System.Windows.Forms.RadioButton AdvBtn;
        private System.Windows.Forms.Label Step1;
        private System.Windows.Forms.Label Step2;
        private System.Windows.Forms.Label DutyCycle;
        private System.Windows.Forms.Label Frequency;
        private System.Windows.Forms.TextBox FrequencyVal;
        private System.Windows.Forms.Button StopBtn;
        private System.Windows.Forms.Label Overload;
        private System.Windows.Forms.TextBox WindowSizeVal;
        private System.Windows.Forms.Label WindowSize;
        private System.Windows.Forms.Label WindowSizeUnit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button ResetBtn;
        private System.Windows.Forms.Label test_label;
    }
}
