namespace Process_Sandglass
{
    partial class frmStats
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 10D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 15D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 10D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 20D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 30D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 20D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 20D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 20D);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStats));
            this.lblProces = new System.Windows.Forms.Label();
            this.lvList = new frmMain.ListView();
            this.column1 = new System.Windows.Forms.ColumnHeader();
            this.column2 = new System.Windows.Forms.ColumnHeader();
            this.column3 = new System.Windows.Forms.ColumnHeader();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbMiesieczny = new System.Windows.Forms.RadioButton();
            this.rbGodzinny = new System.Windows.Forms.RadioButton();
            this.rbDzienny = new System.Windows.Forms.RadioButton();
            this.chartH = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pMenu = new System.Windows.Forms.Panel();
            this.lblMaxPracaVal = new System.Windows.Forms.Label();
            this.cbList = new System.Windows.Forms.ComboBox();
            this.lblMaxPraca = new System.Windows.Forms.Label();
            this.lblMaxLife = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lblCB = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartH)).BeginInit();
            this.pMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProces
            // 
            this.lblProces.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProces.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProces.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.lblProces.Location = new System.Drawing.Point(0, 0);
            this.lblProces.MinimumSize = new System.Drawing.Size(180, 18);
            this.lblProces.Name = "lblProces";
            this.lblProces.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.lblProces.Size = new System.Drawing.Size(784, 32);
            this.lblProces.TabIndex = 0;
            this.lblProces.Text = "PROCESS STATISTICS:  Process Sandglass";
            this.lblProces.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvList
            // 
            this.lvList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.column1,
            this.column2,
            this.column3});
            this.lvList.Font = new System.Drawing.Font("Arial", 8F);
            this.lvList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.HideSelection = false;
            this.lvList.Location = new System.Drawing.Point(12, 429);
            this.lvList.Name = "lvList";
            this.lvList.ShowItemToolTips = true;
            this.lvList.Size = new System.Drawing.Size(583, 226);
            this.lvList.TabIndex = 2;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            // 
            // column1
            // 
            this.column1.Text = "Start";
            this.column1.Width = 180;
            // 
            // column2
            // 
            this.column2.Text = "Stop";
            this.column2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column2.Width = 180;
            // 
            // column3
            // 
            this.column3.Text = "Uptime";
            this.column3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column3.Width = 180;
            // 
            // chart
            // 
            this.chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8F);
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX.LabelStyle.IsEndLabelVisible = false;
            chartArea1.AxisX.Title = "Dni miesiąca";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Arial", 9F);
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.DodgerBlue;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8F);
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.Title = "Uptime w danym dniu [min]";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Arial", 9F);
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.DodgerBlue;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            chartArea1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chartArea1.BackSecondaryColor = System.Drawing.Color.LightGray;
            chartArea1.Name = "chartArea";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 98F;
            chartArea1.Position.Width = 98F;
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.Location = new System.Drawing.Point(3, 35);
            this.chart.Name = "chart";
            series1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            series1.BackSecondaryColor = System.Drawing.Color.SteelBlue;
            series1.BorderColor = System.Drawing.Color.DimGray;
            series1.ChartArea = "chartArea";
            series1.Color = System.Drawing.Color.DodgerBlue;
            series1.IsXValueIndexed = true;
            series1.LabelBackColor = System.Drawing.Color.PaleTurquoise;
            series1.LabelBorderColor = System.Drawing.Color.Black;
            series1.Name = "chartData";
            series1.ShadowColor = System.Drawing.Color.Transparent;
            this.chart.Series.Add(series1);
            this.chart.Size = new System.Drawing.Size(769, 388);
            this.chart.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.groupBox1.Controls.Add(this.rbMiesieczny);
            this.groupBox1.Controls.Add(this.rbGodzinny);
            this.groupBox1.Controls.Add(this.rbDzienny);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(609, 424);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(163, 97);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chart type:";
            // 
            // rbMiesieczny
            // 
            this.rbMiesieczny.AutoSize = true;
            this.rbMiesieczny.Location = new System.Drawing.Point(16, 67);
            this.rbMiesieczny.Name = "rbMiesieczny";
            this.rbMiesieczny.Size = new System.Drawing.Size(62, 17);
            this.rbMiesieczny.TabIndex = 1;
            this.rbMiesieczny.Text = "Monthly";
            this.rbMiesieczny.UseVisualStyleBackColor = true;
            this.rbMiesieczny.CheckedChanged += new System.EventHandler(this.rbMiesieczny_CheckedChanged);
            // 
            // rbGodzinny
            // 
            this.rbGodzinny.AutoSize = true;
            this.rbGodzinny.Location = new System.Drawing.Point(16, 21);
            this.rbGodzinny.Name = "rbGodzinny";
            this.rbGodzinny.Size = new System.Drawing.Size(55, 17);
            this.rbGodzinny.TabIndex = 0;
            this.rbGodzinny.Text = "Hourly";
            this.rbGodzinny.UseVisualStyleBackColor = true;
            this.rbGodzinny.CheckedChanged += new System.EventHandler(this.rbMiesieczny_CheckedChanged);
            // 
            // rbDzienny
            // 
            this.rbDzienny.AutoSize = true;
            this.rbDzienny.Checked = true;
            this.rbDzienny.Location = new System.Drawing.Point(16, 44);
            this.rbDzienny.Name = "rbDzienny";
            this.rbDzienny.Size = new System.Drawing.Size(48, 17);
            this.rbDzienny.TabIndex = 0;
            this.rbDzienny.TabStop = true;
            this.rbDzienny.Text = "Daily";
            this.rbDzienny.UseVisualStyleBackColor = true;
            this.rbDzienny.CheckedChanged += new System.EventHandler(this.rbMiesieczny_CheckedChanged);
            // 
            // chartH
            // 
            this.chartH.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            chartArea2.AxisX.Interval = 1D;
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8F);
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisX.LabelStyle.IsEndLabelVisible = false;
            chartArea2.AxisX.Title = "Dni miesiąca";
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Arial", 9F);
            chartArea2.AxisX.TitleForeColor = System.Drawing.Color.DodgerBlue;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8F);
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisY.Title = "Uptime w danym dniu [min]";
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Arial", 9F);
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.DodgerBlue;
            chartArea2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            chartArea2.BorderColor = System.Drawing.Color.Empty;
            chartArea2.Name = "chartArea";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 98F;
            chartArea2.Position.Width = 98F;
            this.chartH.ChartAreas.Add(chartArea2);
            legend1.BackColor = System.Drawing.Color.White;
            legend1.Enabled = false;
            legend1.Font = new System.Drawing.Font("Arial", 8F);
            legend1.InterlacedRowsColor = System.Drawing.Color.White;
            legend1.IsTextAutoFit = false;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 47F;
            legend1.Position.Width = 14F;
            legend1.Position.X = 83F;
            legend1.Position.Y = 5F;
            legend1.Title = "Działanie procesu w godzinach:";
            legend1.TitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.chartH.Legends.Add(legend1);
            this.chartH.Location = new System.Drawing.Point(3, 35);
            this.chartH.Name = "chartH";
            series2.ChartArea = "chartArea";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.CustomProperties = "PieLineColor=White, PieLabelStyle=Outside, PieStartAngle=270";
            series2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            series2.IsXValueIndexed = true;
            series2.LabelBackColor = System.Drawing.Color.White;
            series2.LabelBorderColor = System.Drawing.Color.Black;
            series2.LabelFormat = "{0:0.00}";
            series2.Legend = "Legend1";
            series2.Name = "chartData";
            dataPoint1.AxisLabel = "";
            dataPoint1.BorderColor = System.Drawing.Color.Empty;
            dataPoint1.Color = System.Drawing.Color.DimGray;
            dataPoint1.Label = "";
            dataPoint1.LabelBackColor = System.Drawing.Color.White;
            dataPoint1.LabelBorderColor = System.Drawing.Color.Black;
            dataPoint1.LegendText = "00.00-03.00";
            dataPoint1.ToolTip = "00.00-03.00";
            dataPoint2.AxisLabel = "03.00-06.00";
            dataPoint2.BorderColor = System.Drawing.Color.Empty;
            dataPoint2.Color = System.Drawing.Color.CadetBlue;
            dataPoint2.LabelBackColor = System.Drawing.Color.White;
            dataPoint2.LabelBorderColor = System.Drawing.Color.Black;
            dataPoint2.LegendText = "03.00-06.00";
            dataPoint2.ToolTip = "";
            dataPoint3.AxisLabel = "06.00-09.00";
            dataPoint3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataPoint3.LabelBackColor = System.Drawing.Color.White;
            dataPoint3.LabelBorderColor = System.Drawing.Color.Black;
            dataPoint3.LegendText = "06.00-09.00";
            dataPoint3.ToolTip = "";
            dataPoint4.AxisLabel = "09.00-12.00";
            dataPoint4.BorderColor = System.Drawing.Color.Empty;
            dataPoint4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(117)))));
            dataPoint4.LabelBackColor = System.Drawing.Color.White;
            dataPoint4.LabelBorderColor = System.Drawing.Color.Black;
            dataPoint4.LegendText = "09.00-12.00";
            dataPoint4.ToolTip = "";
            dataPoint5.AxisLabel = "12.00-15.00";
            dataPoint5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(199)))), ((int)(((byte)(73)))));
            dataPoint5.LabelBackColor = System.Drawing.Color.White;
            dataPoint5.LabelBorderColor = System.Drawing.Color.Black;
            dataPoint5.LegendText = "12.00-15.00";
            dataPoint5.ToolTip = "";
            dataPoint6.AxisLabel = "15.00-18.00";
            dataPoint6.Color = System.Drawing.Color.Tomato;
            dataPoint6.LabelBackColor = System.Drawing.Color.White;
            dataPoint6.LabelBorderColor = System.Drawing.Color.Black;
            dataPoint6.LegendText = "15.00-18.00";
            dataPoint6.ToolTip = "";
            dataPoint7.AxisLabel = "18.00-21.00";
            dataPoint7.Color = System.Drawing.Color.SlateGray;
            dataPoint7.LabelBackColor = System.Drawing.Color.White;
            dataPoint7.LabelBorderColor = System.Drawing.Color.Black;
            dataPoint7.LegendText = "18.00-21.00";
            dataPoint7.ToolTip = "";
            dataPoint8.AxisLabel = "21.00-24.00";
            dataPoint8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(78)))), ((int)(((byte)(130)))));
            dataPoint8.LabelBackColor = System.Drawing.Color.White;
            dataPoint8.LabelBorderColor = System.Drawing.Color.Black;
            dataPoint8.LegendText = "21.00-24.00";
            dataPoint8.ToolTip = "";
            series2.Points.Add(dataPoint1);
            series2.Points.Add(dataPoint2);
            series2.Points.Add(dataPoint3);
            series2.Points.Add(dataPoint4);
            series2.Points.Add(dataPoint5);
            series2.Points.Add(dataPoint6);
            series2.Points.Add(dataPoint7);
            series2.Points.Add(dataPoint8);
            series2.ShadowColor = System.Drawing.Color.Transparent;
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartH.Series.Add(series2);
            this.chartH.Size = new System.Drawing.Size(778, 388);
            this.chartH.TabIndex = 7;
            this.chartH.Visible = false;
            // 
            // pMenu
            // 
            this.pMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pMenu.Controls.Add(this.lblMaxPracaVal);
            this.pMenu.Controls.Add(this.cbList);
            this.pMenu.Controls.Add(this.lblMaxPraca);
            this.pMenu.Controls.Add(this.lblMaxLife);
            this.pMenu.Controls.Add(this.lbl1);
            this.pMenu.Controls.Add(this.lblCB);
            this.pMenu.Location = new System.Drawing.Point(597, 527);
            this.pMenu.Name = "pMenu";
            this.pMenu.Size = new System.Drawing.Size(183, 128);
            this.pMenu.TabIndex = 8;
            // 
            // lblMaxPracaVal
            // 
            this.lblMaxPracaVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaxPracaVal.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMaxPracaVal.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMaxPracaVal.Location = new System.Drawing.Point(10, 112);
            this.lblMaxPracaVal.Name = "lblMaxPracaVal";
            this.lblMaxPracaVal.Size = new System.Drawing.Size(170, 30);
            this.lblMaxPracaVal.TabIndex = 12;
            this.lblMaxPracaVal.Text = "0d 0h 0m 0s";
            // 
            // cbList
            // 
            this.cbList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbList.FormattingEnabled = true;
            this.cbList.Items.AddRange(new object[] {
            "12-2011"});
            this.cbList.Location = new System.Drawing.Point(13, 21);
            this.cbList.Name = "cbList";
            this.cbList.Size = new System.Drawing.Size(160, 21);
            this.cbList.TabIndex = 7;
            // 
            // lblMaxPraca
            // 
            this.lblMaxPraca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaxPraca.AutoSize = true;
            this.lblMaxPraca.ForeColor = System.Drawing.Color.White;
            this.lblMaxPraca.Location = new System.Drawing.Point(10, 98);
            this.lblMaxPraca.Name = "lblMaxPraca";
            this.lblMaxPraca.Size = new System.Drawing.Size(161, 13);
            this.lblMaxPraca.TabIndex = 10;
            this.lblMaxPraca.Text = "The longest uptime during a day:";
            // 
            // lblMaxLife
            // 
            this.lblMaxLife.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaxLife.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMaxLife.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMaxLife.Location = new System.Drawing.Point(10, 70);
            this.lblMaxLife.Name = "lblMaxLife";
            this.lblMaxLife.Size = new System.Drawing.Size(170, 13);
            this.lblMaxLife.TabIndex = 8;
            this.lblMaxLife.Text = "0d 0h 0m 0s";
            this.lblMaxLife.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl1
            // 
            this.lbl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1.AutoSize = true;
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(10, 56);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(100, 13);
            this.lbl1.TabIndex = 9;
            this.lbl1.Text = "The longest uptime:";
            // 
            // lblCB
            // 
            this.lblCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCB.AutoSize = true;
            this.lblCB.ForeColor = System.Drawing.Color.White;
            this.lblCB.Location = new System.Drawing.Point(10, 5);
            this.lblCB.Name = "lblCB";
            this.lblCB.Size = new System.Drawing.Size(81, 13);
            this.lblCB.TabIndex = 11;
            this.lblCB.Text = "Select a month:";
            // 
            // frmStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvList);
            this.Controls.Add(this.lblProces);
            this.Controls.Add(this.pMenu);
            this.Controls.Add(this.chartH);
            this.Controls.Add(this.chart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(620, 500);
            this.Name = "frmStats";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Process statistics";
            this.Load += new System.EventHandler(this.frmStats_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartH)).EndInit();
            this.pMenu.ResumeLayout(false);
            this.pMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblProces;
        public frmMain.ListView lvList;
        private System.Windows.Forms.ColumnHeader column1;
        private System.Windows.Forms.ColumnHeader column2;
        private System.Windows.Forms.ColumnHeader column3;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbMiesieczny;
        private System.Windows.Forms.RadioButton rbDzienny;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartH;
        private System.Windows.Forms.RadioButton rbGodzinny;
        private System.Windows.Forms.Panel pMenu;
        private System.Windows.Forms.Label lblMaxPracaVal;
        private System.Windows.Forms.ComboBox cbList;
        private System.Windows.Forms.Label lblMaxPraca;
        private System.Windows.Forms.Label lblMaxLife;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lblCB;
    }
}
