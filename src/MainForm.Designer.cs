namespace GH13StreamParser
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialogStream = new System.Windows.Forms.OpenFileDialog();
            this.dataGridViewFrames = new System.Windows.Forms.DataGridView();
            this.Frame = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameGOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FramesBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chartStream = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelStream = new System.Windows.Forms.Label();
            this.dataGridViewPackets = new System.Windows.Forms.DataGridView();
            this.Packet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketScramble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketAdaptation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketAbs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PacketBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelFrame = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quickTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkStreamFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractVideoElementaryStreamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decodeElementaryStreamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.autodetectCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.panasonicGH2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panasonicGH1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panasonicTM700ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unknownCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.quickTestTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureJMSPDecoderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.slowComputerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interpret108050iAsHacked108025pToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxPacket = new System.Windows.Forms.TextBox();
            this.labelPacket = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.hScrollBarChart = new System.Windows.Forms.HScrollBar();
            this.trackBarChart = new System.Windows.Forms.TrackBar();
            this.buttonSELChart = new System.Windows.Forms.Button();
            this.buttonSELFrame = new System.Windows.Forms.Button();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxVideo = new System.Windows.Forms.CheckBox();
            this.checkBoxAudio = new System.Windows.Forms.CheckBox();
            this.labelFrames = new System.Windows.Forms.Label();
            this.buttonMode = new System.Windows.Forms.Button();
            this.numericUpDownSmoothing = new System.Windows.Forms.NumericUpDown();
            this.labelSmoothing = new System.Windows.Forms.Label();
            this.labelSmoothTime = new System.Windows.Forms.Label();
            this.labelBusy = new System.Windows.Forms.Label();
            this.radioButtonBytes = new System.Windows.Forms.RadioButton();
            this.radioButtonBits = new System.Windows.Forms.RadioButton();
            this.buttonBigInfo = new System.Windows.Forms.Button();
            this.buttonStreamPlayer = new System.Windows.Forms.Button();
            this.buttonDetach = new System.Windows.Forms.Button();
            this.panelTransport = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFrames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPackets)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmoothing)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialogStream
            // 
            this.openFileDialogStream.DefaultExt = "MTS";
            this.openFileDialogStream.Filter = "GH13 Stream File|*.MTS;*.M2TS";
            this.openFileDialogStream.Title = "Open GH13 Stream File";
            // 
            // dataGridViewFrames
            // 
            this.dataGridViewFrames.AllowUserToAddRows = false;
            this.dataGridViewFrames.AllowUserToDeleteRows = false;
            this.dataGridViewFrames.AllowUserToResizeColumns = false;
            this.dataGridViewFrames.AllowUserToResizeRows = false;
            this.dataGridViewFrames.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewFrames.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewFrames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewFrames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Frame,
            this.FrameGOP,
            this.FrameOffset,
            this.FrameLength,
            this.FrameType,
            this.FramesBlank});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewFrames.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewFrames.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewFrames.Location = new System.Drawing.Point(12, 55);
            this.dataGridViewFrames.MultiSelect = false;
            this.dataGridViewFrames.Name = "dataGridViewFrames";
            this.dataGridViewFrames.ReadOnly = true;
            this.dataGridViewFrames.RowHeadersVisible = false;
            this.dataGridViewFrames.RowHeadersWidth = 4;
            this.dataGridViewFrames.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewFrames.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewFrames.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewFrames.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewFrames.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewFrames.RowTemplate.ReadOnly = true;
            this.dataGridViewFrames.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewFrames.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewFrames.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewFrames.Size = new System.Drawing.Size(394, 336);
            this.dataGridViewFrames.TabIndex = 1;
            this.dataGridViewFrames.SelectionChanged += new System.EventHandler(this.dataGridViewFrames_SelectionChanged);
            // 
            // Frame
            // 
            this.Frame.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Frame.DefaultCellStyle = dataGridViewCellStyle6;
            this.Frame.HeaderText = "Frame";
            this.Frame.Name = "Frame";
            this.Frame.ReadOnly = true;
            this.Frame.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Frame.Width = 80;
            // 
            // FrameGOP
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "-";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FrameGOP.DefaultCellStyle = dataGridViewCellStyle7;
            this.FrameGOP.HeaderText = "GOP.Frame";
            this.FrameGOP.Name = "FrameGOP";
            this.FrameGOP.ReadOnly = true;
            this.FrameGOP.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FrameGOP.Width = 80;
            // 
            // FrameOffset
            // 
            this.FrameOffset.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle8.Format = "X";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FrameOffset.DefaultCellStyle = dataGridViewCellStyle8;
            this.FrameOffset.HeaderText = "Offset";
            this.FrameOffset.Name = "FrameOffset";
            this.FrameOffset.ReadOnly = true;
            this.FrameOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FrameOffset.Width = 90;
            // 
            // FrameLength
            // 
            this.FrameLength.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = "0";
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FrameLength.DefaultCellStyle = dataGridViewCellStyle9;
            this.FrameLength.HeaderText = "Length";
            this.FrameLength.Name = "FrameLength";
            this.FrameLength.ReadOnly = true;
            this.FrameLength.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FrameLength.Width = 80;
            // 
            // FrameType
            // 
            this.FrameType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FrameType.DefaultCellStyle = dataGridViewCellStyle10;
            this.FrameType.HeaderText = "Type";
            this.FrameType.Name = "FrameType";
            this.FrameType.ReadOnly = true;
            this.FrameType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FrameType.Width = 40;
            // 
            // FramesBlank
            // 
            this.FramesBlank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FramesBlank.DefaultCellStyle = dataGridViewCellStyle11;
            this.FramesBlank.HeaderText = "";
            this.FramesBlank.Name = "FramesBlank";
            this.FramesBlank.ReadOnly = true;
            this.FramesBlank.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FramesBlank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chartStream
            // 
            this.chartStream.BorderlineColor = System.Drawing.Color.Black;
            this.chartStream.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Crossing = -1.7976931348623157E+308D;
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.Interval = 10D;
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30)));
            chartArea1.AxisX.LabelStyle.Format = "N0";
            chartArea1.AxisX.LabelStyle.Interval = 10D;
            chartArea1.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.Interval = 10D;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MajorTickMark.Size = 4F;
            chartArea1.AxisX.Maximum = 127D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.MinorTickMark.Enabled = true;
            chartArea1.AxisX.MinorTickMark.Interval = 1D;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MinorTickMark.Size = 4F;
            chartArea1.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.ScrollBar.Enabled = false;
            chartArea1.AxisX2.Crossing = 1.7976931348623157E+308D;
            chartArea1.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisX2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30)));
            chartArea1.AxisX2.LabelStyle.Enabled = false;
            chartArea1.AxisX2.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX2.MajorGrid.Enabled = false;
            chartArea1.AxisX2.MajorTickMark.Enabled = false;
            chartArea1.AxisX2.Maximum = 127D;
            chartArea1.AxisX2.Minimum = 0D;
            chartArea1.AxisY.Crossing = -1.7976931348623157E+308D;
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30)));
            chartArea1.AxisY.LabelStyle.Format = "N0";
            chartArea1.AxisY.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.ScrollBar.Enabled = false;
            chartArea1.AxisY2.Crossing = 1.7976931348623157E+308D;
            chartArea1.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30)));
            chartArea1.AxisY2.LabelStyle.Enabled = false;
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Fuchsia;
            chartArea1.AxisY2.LabelStyle.Format = "N0";
            chartArea1.AxisY2.LineColor = System.Drawing.Color.Pink;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Pink;
            chartArea1.AxisY2.MajorTickMark.Enabled = false;
            chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.Pink;
            chartArea1.AxisY2.Minimum = 0D;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartAreaFrames";
            this.chartStream.ChartAreas.Add(chartArea1);
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Name = "Legend1";
            this.chartStream.Legends.Add(legend1);
            this.chartStream.Location = new System.Drawing.Point(66, 426);
            this.chartStream.Name = "chartStream";
            this.chartStream.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            this.chartStream.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series1.BorderWidth = 0;
            series1.ChartArea = "ChartAreaFrames";
            series1.Color = System.Drawing.Color.White;
            series1.CustomProperties = "DrawSideBySide=False";
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.Name = "I-Frame Extended";
            series1.SmartLabelStyle.Enabled = false;
            series1.ToolTip = "I Frame: #VALY2{N0}";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series1.YValuesPerPoint = 2;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series2.BorderWidth = 0;
            series2.ChartArea = "ChartAreaFrames";
            series2.Color = System.Drawing.Color.Red;
            series2.CustomProperties = "DrawingStyle=Emboss, DrawSideBySide=False";
            series2.LabelAngle = 90;
            series2.Legend = "Legend1";
            series2.Name = "I-Frame";
            series2.SmartLabelStyle.Enabled = false;
            series2.ToolTip = "I-Frame: #VAL{N0}";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series3.BorderWidth = 0;
            series3.ChartArea = "ChartAreaFrames";
            series3.Color = System.Drawing.Color.White;
            series3.CustomProperties = "DrawSideBySide=False";
            series3.IsVisibleInLegend = false;
            series3.Legend = "Legend1";
            series3.Name = "P-Frame Extended";
            series3.SmartLabelStyle.Enabled = false;
            series3.ToolTip = "P-Frame: #VALY2{N0}";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series3.YValuesPerPoint = 2;
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series4.BorderWidth = 0;
            series4.ChartArea = "ChartAreaFrames";
            series4.Color = System.Drawing.Color.Blue;
            series4.CustomProperties = "DrawingStyle=Emboss, DrawSideBySide=False";
            series4.Legend = "Legend1";
            series4.Name = "P-Frame";
            series4.SmartLabelStyle.Enabled = false;
            series4.ToolTip = "P-Frame: #VAL{N0}";
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series4.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series5.BorderWidth = 0;
            series5.ChartArea = "ChartAreaFrames";
            series5.Color = System.Drawing.Color.White;
            series5.CustomProperties = "DrawSideBySide=False";
            series5.IsVisibleInLegend = false;
            series5.Legend = "Legend1";
            series5.Name = "B-Frame Extended";
            series5.ToolTip = "B-Frame: #VALY2{N0}";
            series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series5.YValuesPerPoint = 2;
            series5.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series6.BorderWidth = 0;
            series6.ChartArea = "ChartAreaFrames";
            series6.Color = System.Drawing.Color.Green;
            series6.CustomProperties = "DrawingStyle=Emboss, DrawSideBySide=False";
            series6.LabelAngle = 90;
            series6.Legend = "Legend1";
            series6.Name = "B-Frame";
            series6.ToolTip = "B-Frame: #VAL{N0} ";
            series6.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series6.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series7.BorderWidth = 0;
            series7.ChartArea = "ChartAreaFrames";
            series7.Color = System.Drawing.Color.White;
            series7.CustomProperties = "DrawSideBySide=False";
            series7.IsVisibleInLegend = false;
            series7.Legend = "Legend1";
            series7.Name = "V-Frame Extended";
            series7.ToolTip = "V-Frame: #VALY2{N0}";
            series7.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series7.YValuesPerPoint = 2;
            series7.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series8.BorderWidth = 0;
            series8.ChartArea = "ChartAreaFrames";
            series8.Color = System.Drawing.Color.DarkGray;
            series8.CustomProperties = "DrawingStyle=Emboss, DrawSideBySide=False";
            series8.IsVisibleInLegend = false;
            series8.Legend = "Legend1";
            series8.Name = "V-Frame";
            series8.ToolTip = "V-Frame: #VAL{N0}";
            series8.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series8.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series9.BorderWidth = 0;
            series9.ChartArea = "ChartAreaFrames";
            series9.Color = System.Drawing.Color.White;
            series9.CustomProperties = "DrawSideBySide=False";
            series9.IsVisibleInLegend = false;
            series9.Legend = "Legend1";
            series9.Name = "Audio Extended";
            series9.SmartLabelStyle.Enabled = false;
            series9.ToolTip = "Audio-Frame: #VALY2{N0}";
            series9.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series9.YValuesPerPoint = 2;
            series9.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series10.BorderWidth = 0;
            series10.ChartArea = "ChartAreaFrames";
            series10.Color = System.Drawing.Color.Fuchsia;
            series10.CustomProperties = "DrawingStyle=Emboss, DrawSideBySide=False";
            series10.Enabled = false;
            series10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            series10.LabelForeColor = System.Drawing.Color.Empty;
            series10.Legend = "Legend1";
            series10.Name = "Audio";
            series10.SmartLabelStyle.Enabled = false;
            series10.ToolTip = "Audio-Frame: #VAL{N0}";
            series10.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series10.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series11.BorderWidth = 0;
            series11.ChartArea = "ChartAreaFrames";
            series11.Color = System.Drawing.Color.White;
            series11.CustomProperties = "DrawSideBySide=False";
            series11.IsVisibleInLegend = false;
            series11.Legend = "Legend1";
            series11.Name = "Clock Beat Extended";
            series11.SmartLabelStyle.Enabled = false;
            series11.ToolTip = "Clock Beat: #VALY2{N0})";
            series11.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series11.YValuesPerPoint = 2;
            series11.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series12.BorderWidth = 0;
            series12.ChartArea = "ChartAreaFrames";
            series12.Color = System.Drawing.Color.Green;
            series12.CustomProperties = "DrawingStyle=Emboss, DrawSideBySide=False";
            series12.Enabled = false;
            series12.Legend = "Legend1";
            series12.Name = "Clock Beat";
            series12.SmartLabelStyle.Enabled = false;
            series12.ToolTip = "Clock Beat: #VAL{N0}";
            series12.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series12.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series13.BorderWidth = 3;
            series13.ChartArea = "ChartAreaFrames";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Color = System.Drawing.Color.Fuchsia;
            series13.Enabled = false;
            series13.Legend = "Legend1";
            series13.Name = "Bitrate";
            series13.SmartLabelStyle.Enabled = false;
            series13.ToolTip = "Bitrate: #VALY{N0}";
            series13.XAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series13.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series13.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series13.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series14.ChartArea = "ChartAreaFrames";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
            series14.Color = System.Drawing.Color.Black;
            series14.Legend = "Legend1";
            series14.MarkerBorderColor = System.Drawing.Color.LimeGreen;
            series14.MarkerBorderWidth = 3;
            series14.MarkerColor = System.Drawing.Color.Black;
            series14.MarkerSize = 10;
            series14.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Diamond;
            series14.Name = "Play Marker";
            series14.SmartLabelStyle.Enabled = false;
            series14.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series14.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            this.chartStream.Series.Add(series1);
            this.chartStream.Series.Add(series2);
            this.chartStream.Series.Add(series3);
            this.chartStream.Series.Add(series4);
            this.chartStream.Series.Add(series5);
            this.chartStream.Series.Add(series6);
            this.chartStream.Series.Add(series7);
            this.chartStream.Series.Add(series8);
            this.chartStream.Series.Add(series9);
            this.chartStream.Series.Add(series10);
            this.chartStream.Series.Add(series11);
            this.chartStream.Series.Add(series12);
            this.chartStream.Series.Add(series13);
            this.chartStream.Series.Add(series14);
            this.chartStream.Size = new System.Drawing.Size(1200, 190);
            this.chartStream.SuppressExceptions = true;
            this.chartStream.TabIndex = 2;
            this.chartStream.Text = "StreamFrames";
            this.chartStream.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartStream_MouseDoubleClick);
            // 
            // labelStream
            // 
            this.labelStream.AutoSize = true;
            this.labelStream.Location = new System.Drawing.Point(9, 39);
            this.labelStream.Name = "labelStream";
            this.labelStream.Size = new System.Drawing.Size(66, 13);
            this.labelStream.TabIndex = 3;
            this.labelStream.Text = "Stream Data";
            // 
            // dataGridViewPackets
            // 
            this.dataGridViewPackets.AllowUserToAddRows = false;
            this.dataGridViewPackets.AllowUserToDeleteRows = false;
            this.dataGridViewPackets.AllowUserToResizeColumns = false;
            this.dataGridViewPackets.AllowUserToResizeRows = false;
            this.dataGridViewPackets.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPackets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewPackets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewPackets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Packet,
            this.PacketOffset,
            this.PacketError,
            this.PacketStart,
            this.PacketPriority,
            this.PacketPID,
            this.PacketScramble,
            this.PacketAdaptation,
            this.PacketCount,
            this.PacketType,
            this.PacketAbs,
            this.PacketBlank});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPackets.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewPackets.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewPackets.Location = new System.Drawing.Point(412, 55);
            this.dataGridViewPackets.MultiSelect = false;
            this.dataGridViewPackets.Name = "dataGridViewPackets";
            this.dataGridViewPackets.ReadOnly = true;
            this.dataGridViewPackets.RowHeadersVisible = false;
            this.dataGridViewPackets.RowHeadersWidth = 4;
            this.dataGridViewPackets.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPackets.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewPackets.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewPackets.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dataGridViewPackets.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewPackets.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewPackets.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPackets.RowTemplate.ReadOnly = true;
            this.dataGridViewPackets.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPackets.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewPackets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPackets.Size = new System.Drawing.Size(482, 336);
            this.dataGridViewPackets.TabIndex = 4;
            this.dataGridViewPackets.SelectionChanged += new System.EventHandler(this.dataGridViewPackets_SelectionChanged);
            // 
            // Packet
            // 
            this.Packet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = "0";
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Packet.DefaultCellStyle = dataGridViewCellStyle15;
            this.Packet.HeaderText = "Packet";
            this.Packet.Name = "Packet";
            this.Packet.ReadOnly = true;
            this.Packet.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Packet.Width = 70;
            // 
            // PacketOffset
            // 
            this.PacketOffset.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle16.Format = "X";
            dataGridViewCellStyle16.NullValue = null;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketOffset.DefaultCellStyle = dataGridViewCellStyle16;
            this.PacketOffset.HeaderText = "Offset";
            this.PacketOffset.Name = "PacketOffset";
            this.PacketOffset.ReadOnly = true;
            this.PacketOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketOffset.Width = 80;
            // 
            // PacketError
            // 
            this.PacketError.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle17.Format = "#";
            dataGridViewCellStyle17.NullValue = null;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketError.DefaultCellStyle = dataGridViewCellStyle17;
            this.PacketError.HeaderText = "E";
            this.PacketError.Name = "PacketError";
            this.PacketError.ReadOnly = true;
            this.PacketError.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketError.Width = 20;
            // 
            // PacketStart
            // 
            this.PacketStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle18.Format = "#";
            dataGridViewCellStyle18.NullValue = null;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketStart.DefaultCellStyle = dataGridViewCellStyle18;
            this.PacketStart.HeaderText = "S";
            this.PacketStart.Name = "PacketStart";
            this.PacketStart.ReadOnly = true;
            this.PacketStart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketStart.Width = 20;
            // 
            // PacketPriority
            // 
            this.PacketPriority.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle19.Format = "#";
            dataGridViewCellStyle19.NullValue = null;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketPriority.DefaultCellStyle = dataGridViewCellStyle19;
            this.PacketPriority.HeaderText = "P";
            this.PacketPriority.Name = "PacketPriority";
            this.PacketPriority.ReadOnly = true;
            this.PacketPriority.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketPriority.Width = 20;
            // 
            // PacketPID
            // 
            this.PacketPID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle20.Format = "X";
            dataGridViewCellStyle20.NullValue = "0";
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketPID.DefaultCellStyle = dataGridViewCellStyle20;
            this.PacketPID.HeaderText = "PID";
            this.PacketPID.Name = "PacketPID";
            this.PacketPID.ReadOnly = true;
            this.PacketPID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketPID.Width = 40;
            // 
            // PacketScramble
            // 
            this.PacketScramble.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle21.Format = "#";
            dataGridViewCellStyle21.NullValue = null;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketScramble.DefaultCellStyle = dataGridViewCellStyle21;
            this.PacketScramble.HeaderText = "SC";
            this.PacketScramble.Name = "PacketScramble";
            this.PacketScramble.ReadOnly = true;
            this.PacketScramble.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketScramble.Width = 30;
            // 
            // PacketAdaptation
            // 
            this.PacketAdaptation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle22.Format = "#";
            dataGridViewCellStyle22.NullValue = null;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketAdaptation.DefaultCellStyle = dataGridViewCellStyle22;
            this.PacketAdaptation.HeaderText = "AF";
            this.PacketAdaptation.Name = "PacketAdaptation";
            this.PacketAdaptation.ReadOnly = true;
            this.PacketAdaptation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketAdaptation.Width = 30;
            // 
            // PacketCount
            // 
            this.PacketCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle23.Format = "X";
            dataGridViewCellStyle23.NullValue = "0";
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketCount.DefaultCellStyle = dataGridViewCellStyle23;
            this.PacketCount.HeaderText = "CC";
            this.PacketCount.Name = "PacketCount";
            this.PacketCount.ReadOnly = true;
            this.PacketCount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketCount.Width = 30;
            // 
            // PacketType
            // 
            this.PacketType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle24.NullValue = null;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketType.DefaultCellStyle = dataGridViewCellStyle24;
            this.PacketType.HeaderText = "Type";
            this.PacketType.Name = "PacketType";
            this.PacketType.ReadOnly = true;
            this.PacketType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketType.Width = 40;
            // 
            // PacketAbs
            // 
            this.PacketAbs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle25.Format = "N0";
            dataGridViewCellStyle25.NullValue = null;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketAbs.DefaultCellStyle = dataGridViewCellStyle25;
            this.PacketAbs.HeaderText = "Abs Packet";
            this.PacketAbs.Name = "PacketAbs";
            this.PacketAbs.ReadOnly = true;
            this.PacketAbs.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketAbs.Width = 80;
            // 
            // PacketBlank
            // 
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketBlank.DefaultCellStyle = dataGridViewCellStyle26;
            this.PacketBlank.HeaderText = "";
            this.PacketBlank.Name = "PacketBlank";
            this.PacketBlank.ReadOnly = true;
            this.PacketBlank.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PacketBlank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // labelFrame
            // 
            this.labelFrame.AutoSize = true;
            this.labelFrame.Location = new System.Drawing.Point(409, 39);
            this.labelFrame.Name = "labelFrame";
            this.labelFrame.Size = new System.Drawing.Size(62, 13);
            this.labelFrame.TabIndex = 5;
            this.labelFrame.Text = "Frame Data";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.configurationToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1281, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem1,
            this.quickTestToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.openToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem1
            // 
            this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
            this.openToolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
            this.openToolStripMenuItem1.Text = "Open";
            this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // quickTestToolStripMenuItem
            // 
            this.quickTestToolStripMenuItem.Name = "quickTestToolStripMenuItem";
            this.quickTestToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.quickTestToolStripMenuItem.Text = "Quick Test";
            this.quickTestToolStripMenuItem.Click += new System.EventHandler(this.quickTestToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkStreamFileToolStripMenuItem,
            this.extractVideoElementaryStreamToolStripMenuItem,
            this.decodeElementaryStreamToolStripMenuItem});
            this.toolsToolStripMenuItem.Enabled = false;
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // checkStreamFileToolStripMenuItem
            // 
            this.checkStreamFileToolStripMenuItem.Name = "checkStreamFileToolStripMenuItem";
            this.checkStreamFileToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.checkStreamFileToolStripMenuItem.Text = "Check Stream File";
            this.checkStreamFileToolStripMenuItem.Click += new System.EventHandler(this.checkStreamFileToolStripMenuItem_Click);
            // 
            // extractVideoElementaryStreamToolStripMenuItem
            // 
            this.extractVideoElementaryStreamToolStripMenuItem.Name = "extractVideoElementaryStreamToolStripMenuItem";
            this.extractVideoElementaryStreamToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.extractVideoElementaryStreamToolStripMenuItem.Text = "Create Video Elementary Stream File";
            this.extractVideoElementaryStreamToolStripMenuItem.Click += new System.EventHandler(this.extractVideoElementaryStreamToolStripMenuItem_Click);
            // 
            // decodeElementaryStreamToolStripMenuItem
            // 
            this.decodeElementaryStreamToolStripMenuItem.Enabled = false;
            this.decodeElementaryStreamToolStripMenuItem.Name = "decodeElementaryStreamToolStripMenuItem";
            this.decodeElementaryStreamToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.decodeElementaryStreamToolStripMenuItem.Text = "Decode Elementary Stream File (JM-SP Decoder)";
            this.decodeElementaryStreamToolStripMenuItem.Click += new System.EventHandler(this.decodeElementaryStreamFileJMSPDecoderToolStripMenuItem_Click);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.quickTestTimeToolStripMenuItem,
            this.configureJMSPDecoderToolStripMenuItem,
            this.toolStripSeparator2,
            this.slowComputerToolStripMenuItem,
            this.interpret108050iAsHacked108025pToolStripMenuItem});
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(93, 20);
            this.configurationToolStripMenuItem.Text = "Configuration";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autodetectCameraToolStripMenuItem,
            this.toolStripSeparator3,
            this.panasonicGH2ToolStripMenuItem,
            this.panasonicGH1ToolStripMenuItem,
            this.panasonicTM700ToolStripMenuItem,
            this.unknownCameraToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(300, 22);
            this.toolStripMenuItem1.Text = "Camera";
            // 
            // autodetectCameraToolStripMenuItem
            // 
            this.autodetectCameraToolStripMenuItem.Checked = true;
            this.autodetectCameraToolStripMenuItem.CheckOnClick = true;
            this.autodetectCameraToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autodetectCameraToolStripMenuItem.Name = "autodetectCameraToolStripMenuItem";
            this.autodetectCameraToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.autodetectCameraToolStripMenuItem.Text = "Auto Detect Camera";
            this.autodetectCameraToolStripMenuItem.CheckedChanged += new System.EventHandler(this.autodetectCameraToolStripMenuItem_CheckedChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(218, 6);
            // 
            // panasonicGH2ToolStripMenuItem
            // 
            this.panasonicGH2ToolStripMenuItem.Enabled = false;
            this.panasonicGH2ToolStripMenuItem.Name = "panasonicGH2ToolStripMenuItem";
            this.panasonicGH2ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.panasonicGH2ToolStripMenuItem.Text = "Panasonic GH2";
            this.panasonicGH2ToolStripMenuItem.Click += new System.EventHandler(this.panasonicGH2ToolStripMenuItem_Click);
            // 
            // panasonicGH1ToolStripMenuItem
            // 
            this.panasonicGH1ToolStripMenuItem.Enabled = false;
            this.panasonicGH1ToolStripMenuItem.Name = "panasonicGH1ToolStripMenuItem";
            this.panasonicGH1ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.panasonicGH1ToolStripMenuItem.Text = "Panasonic FZ/GH/TS/TZ/ZS";
            this.panasonicGH1ToolStripMenuItem.Click += new System.EventHandler(this.panasonicGH1ToolStripMenuItem_Click);
            // 
            // panasonicTM700ToolStripMenuItem
            // 
            this.panasonicTM700ToolStripMenuItem.Enabled = false;
            this.panasonicTM700ToolStripMenuItem.Name = "panasonicTM700ToolStripMenuItem";
            this.panasonicTM700ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.panasonicTM700ToolStripMenuItem.Text = "Panasonic SD/TM";
            this.panasonicTM700ToolStripMenuItem.Click += new System.EventHandler(this.panasonicTM700ToolStripMenuItem_Click);
            // 
            // unknownCameraToolStripMenuItem
            // 
            this.unknownCameraToolStripMenuItem.Checked = true;
            this.unknownCameraToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.unknownCameraToolStripMenuItem.Enabled = false;
            this.unknownCameraToolStripMenuItem.Name = "unknownCameraToolStripMenuItem";
            this.unknownCameraToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.unknownCameraToolStripMenuItem.Text = "Unknown Camera";
            this.unknownCameraToolStripMenuItem.Click += new System.EventHandler(this.unknownCameraToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(297, 6);
            // 
            // quickTestTimeToolStripMenuItem
            // 
            this.quickTestTimeToolStripMenuItem.Name = "quickTestTimeToolStripMenuItem";
            this.quickTestTimeToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.quickTestTimeToolStripMenuItem.Text = "Configure Quick Test";
            this.quickTestTimeToolStripMenuItem.Click += new System.EventHandler(this.quickTestTimeToolStripMenuItem_Click);
            // 
            // configureJMSPDecoderToolStripMenuItem
            // 
            this.configureJMSPDecoderToolStripMenuItem.Name = "configureJMSPDecoderToolStripMenuItem";
            this.configureJMSPDecoderToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.configureJMSPDecoderToolStripMenuItem.Text = "Configure JM-SP Decoder";
            this.configureJMSPDecoderToolStripMenuItem.Click += new System.EventHandler(this.configureJMSPDecoderToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(297, 6);
            // 
            // slowComputerToolStripMenuItem
            // 
            this.slowComputerToolStripMenuItem.CheckOnClick = true;
            this.slowComputerToolStripMenuItem.Name = "slowComputerToolStripMenuItem";
            this.slowComputerToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.slowComputerToolStripMenuItem.Text = "Slow Computer";
            this.slowComputerToolStripMenuItem.Click += new System.EventHandler(this.slowComputerToolStripMenuItem_Click);
            // 
            // interpret108050iAsHacked108025pToolStripMenuItem
            // 
            this.interpret108050iAsHacked108025pToolStripMenuItem.CheckOnClick = true;
            this.interpret108050iAsHacked108025pToolStripMenuItem.Name = "interpret108050iAsHacked108025pToolStripMenuItem";
            this.interpret108050iAsHacked108025pToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.interpret108050iAsHacked108025pToolStripMenuItem.Text = "Interpret GH1 1080/50i as Hacked 1080/25p";
            this.interpret108050iAsHacked108025pToolStripMenuItem.Click += new System.EventHandler(this.interpret108050iAsHacked108025pToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // textBoxPacket
            // 
            this.textBoxPacket.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPacket.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.textBoxPacket.Location = new System.Drawing.Point(925, 69);
            this.textBoxPacket.Multiline = true;
            this.textBoxPacket.Name = "textBoxPacket";
            this.textBoxPacket.ReadOnly = true;
            this.textBoxPacket.Size = new System.Drawing.Size(342, 177);
            this.textBoxPacket.TabIndex = 7;
            this.textBoxPacket.WordWrap = false;
            // 
            // labelPacket
            // 
            this.labelPacket.AutoSize = true;
            this.labelPacket.Location = new System.Drawing.Point(922, 39);
            this.labelPacket.Name = "labelPacket";
            this.labelPacket.Size = new System.Drawing.Size(67, 13);
            this.labelPacket.TabIndex = 8;
            this.labelPacket.Text = "Packet Data";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(63, 410);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Stream Frames";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.label5.Location = new System.Drawing.Point(929, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(329, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "0  1  2  3  4  5  6  7  8  9  A  B  C  D  E  F";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.CausesValidation = false;
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.textBox1.Location = new System.Drawing.Point(903, 72);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ShortcutsEnabled = false;
            this.textBox1.Size = new System.Drawing.Size(25, 177);
            this.textBox1.TabIndex = 12;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "00\r\n10\r\n20\r\n30\r\n40\r\n50\r\n60\r\n70\r\n80\r\n90\r\nA0\r\nB0\r\n";
            this.textBox1.WordWrap = false;
            // 
            // hScrollBarChart
            // 
            this.hScrollBarChart.LargeChange = 100;
            this.hScrollBarChart.Location = new System.Drawing.Point(66, 619);
            this.hScrollBarChart.Maximum = 10000;
            this.hScrollBarChart.Name = "hScrollBarChart";
            this.hScrollBarChart.Size = new System.Drawing.Size(1200, 17);
            this.hScrollBarChart.TabIndex = 13;
            this.hScrollBarChart.ValueChanged += new System.EventHandler(this.hScrollBarChart_ValueChanged);
            // 
            // trackBarChart
            // 
            this.trackBarChart.Location = new System.Drawing.Point(15, 426);
            this.trackBarChart.Maximum = 512;
            this.trackBarChart.Minimum = 32;
            this.trackBarChart.Name = "trackBarChart";
            this.trackBarChart.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarChart.Size = new System.Drawing.Size(45, 190);
            this.trackBarChart.SmallChange = 32;
            this.trackBarChart.TabIndex = 14;
            this.trackBarChart.TickFrequency = 32;
            this.trackBarChart.Value = 128;
            this.trackBarChart.ValueChanged += new System.EventHandler(this.trackBarChart_ValueChanged);
            // 
            // buttonSELChart
            // 
            this.buttonSELChart.Location = new System.Drawing.Point(15, 613);
            this.buttonSELChart.Name = "buttonSELChart";
            this.buttonSELChart.Size = new System.Drawing.Size(37, 23);
            this.buttonSELChart.TabIndex = 15;
            this.buttonSELChart.Text = "SEL";
            this.buttonSELChart.UseVisualStyleBackColor = true;
            this.buttonSELChart.Click += new System.EventHandler(this.buttonSELChart_Click);
            // 
            // buttonSELFrame
            // 
            this.buttonSELFrame.Location = new System.Drawing.Point(363, 27);
            this.buttonSELFrame.Name = "buttonSELFrame";
            this.buttonSELFrame.Size = new System.Drawing.Size(40, 23);
            this.buttonSELFrame.TabIndex = 16;
            this.buttonSELFrame.Text = "SEL";
            this.buttonSELFrame.UseVisualStyleBackColor = true;
            this.buttonSELFrame.Click += new System.EventHandler(this.buttonSELFrame_Click);
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxInfo.Location = new System.Drawing.Point(903, 282);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ReadOnly = true;
            this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxInfo.Size = new System.Drawing.Size(363, 109);
            this.textBoxInfo.TabIndex = 17;
            this.textBoxInfo.WordWrap = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(900, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Information";
            // 
            // checkBoxVideo
            // 
            this.checkBoxVideo.AutoSize = true;
            this.checkBoxVideo.Checked = true;
            this.checkBoxVideo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxVideo.Location = new System.Drawing.Point(981, 404);
            this.checkBoxVideo.Name = "checkBoxVideo";
            this.checkBoxVideo.Size = new System.Drawing.Size(53, 17);
            this.checkBoxVideo.TabIndex = 20;
            this.checkBoxVideo.Text = "Video";
            this.checkBoxVideo.UseVisualStyleBackColor = true;
            this.checkBoxVideo.Click += new System.EventHandler(this.checkBoxVideo_Click);
            // 
            // checkBoxAudio
            // 
            this.checkBoxAudio.AutoSize = true;
            this.checkBoxAudio.Location = new System.Drawing.Point(1040, 404);
            this.checkBoxAudio.Name = "checkBoxAudio";
            this.checkBoxAudio.Size = new System.Drawing.Size(53, 17);
            this.checkBoxAudio.TabIndex = 21;
            this.checkBoxAudio.Text = "Audio";
            this.checkBoxAudio.UseVisualStyleBackColor = true;
            this.checkBoxAudio.Click += new System.EventHandler(this.checkBoxAudio_Click);
            // 
            // labelFrames
            // 
            this.labelFrames.AutoSize = true;
            this.labelFrames.Location = new System.Drawing.Point(929, 405);
            this.labelFrames.Name = "labelFrames";
            this.labelFrames.Size = new System.Drawing.Size(45, 13);
            this.labelFrames.TabIndex = 23;
            this.labelFrames.Text = "Include:";
            // 
            // buttonMode
            // 
            this.buttonMode.Location = new System.Drawing.Point(1128, 400);
            this.buttonMode.Name = "buttonMode";
            this.buttonMode.Size = new System.Drawing.Size(138, 23);
            this.buttonMode.TabIndex = 24;
            this.buttonMode.Text = "Switch to Time Mode";
            this.buttonMode.UseVisualStyleBackColor = true;
            this.buttonMode.Click += new System.EventHandler(this.buttonMode_Click);
            // 
            // numericUpDownSmoothing
            // 
            this.numericUpDownSmoothing.Location = new System.Drawing.Point(995, 403);
            this.numericUpDownSmoothing.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSmoothing.Name = "numericUpDownSmoothing";
            this.numericUpDownSmoothing.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownSmoothing.TabIndex = 25;
            this.numericUpDownSmoothing.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSmoothing.Visible = false;
            this.numericUpDownSmoothing.ValueChanged += new System.EventHandler(this.numericUpDownSmoothing_ValueChanged);
            // 
            // labelSmoothing
            // 
            this.labelSmoothing.AutoSize = true;
            this.labelSmoothing.Location = new System.Drawing.Point(929, 405);
            this.labelSmoothing.Name = "labelSmoothing";
            this.labelSmoothing.Size = new System.Drawing.Size(60, 13);
            this.labelSmoothing.TabIndex = 26;
            this.labelSmoothing.Text = "Smoothing:";
            this.labelSmoothing.Visible = false;
            // 
            // labelSmoothTime
            // 
            this.labelSmoothTime.AutoSize = true;
            this.labelSmoothTime.Location = new System.Drawing.Point(1051, 405);
            this.labelSmoothTime.Name = "labelSmoothTime";
            this.labelSmoothTime.Size = new System.Drawing.Size(57, 13);
            this.labelSmoothTime.TabIndex = 27;
            this.labelSmoothTime.Text = "(0.95 sec.)";
            this.labelSmoothTime.Visible = false;
            // 
            // labelBusy
            // 
            this.labelBusy.BackColor = System.Drawing.SystemColors.Info;
            this.labelBusy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBusy.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelBusy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelBusy.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBusy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBusy.Location = new System.Drawing.Point(127, 446);
            this.labelBusy.Name = "labelBusy";
            this.labelBusy.Padding = new System.Windows.Forms.Padding(40);
            this.labelBusy.Size = new System.Drawing.Size(517, 110);
            this.labelBusy.TabIndex = 19;
            this.labelBusy.Text = "Processing...  please wait";
            this.labelBusy.Visible = false;
            this.labelBusy.VisibleChanged += new System.EventHandler(this.labelBusy_VisibleChanged);
            // 
            // radioButtonBytes
            // 
            this.radioButtonBytes.BackColor = System.Drawing.Color.White;
            this.radioButtonBytes.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonBytes.Checked = true;
            this.radioButtonBytes.Location = new System.Drawing.Point(77, 476);
            this.radioButtonBytes.Name = "radioButtonBytes";
            this.radioButtonBytes.Size = new System.Drawing.Size(44, 37);
            this.radioButtonBytes.TabIndex = 28;
            this.radioButtonBytes.TabStop = true;
            this.radioButtonBytes.Text = "Bytes";
            this.radioButtonBytes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonBytes.UseVisualStyleBackColor = false;
            this.radioButtonBytes.CheckedChanged += new System.EventHandler(this.radioButtonBytes_CheckedChanged);
            // 
            // radioButtonBits
            // 
            this.radioButtonBits.BackColor = System.Drawing.Color.White;
            this.radioButtonBits.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButtonBits.Location = new System.Drawing.Point(77, 519);
            this.radioButtonBits.Name = "radioButtonBits";
            this.radioButtonBits.Size = new System.Drawing.Size(44, 37);
            this.radioButtonBits.TabIndex = 29;
            this.radioButtonBits.Text = "Bits";
            this.radioButtonBits.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButtonBits.UseVisualStyleBackColor = false;
            // 
            // buttonBigInfo
            // 
            this.buttonBigInfo.Location = new System.Drawing.Point(1100, 256);
            this.buttonBigInfo.Name = "buttonBigInfo";
            this.buttonBigInfo.Size = new System.Drawing.Size(166, 23);
            this.buttonBigInfo.TabIndex = 30;
            this.buttonBigInfo.Text = "Show Big Information Panel";
            this.buttonBigInfo.UseVisualStyleBackColor = true;
            this.buttonBigInfo.Click += new System.EventHandler(this.buttonBigInfo_Click);
            // 
            // buttonStreamPlayer
            // 
            this.buttonStreamPlayer.Enabled = false;
            this.buttonStreamPlayer.Location = new System.Drawing.Point(770, 26);
            this.buttonStreamPlayer.Name = "buttonStreamPlayer";
            this.buttonStreamPlayer.Size = new System.Drawing.Size(124, 23);
            this.buttonStreamPlayer.TabIndex = 34;
            this.buttonStreamPlayer.Text = "Open Stream Player";
            this.buttonStreamPlayer.UseVisualStyleBackColor = true;
            this.buttonStreamPlayer.Click += new System.EventHandler(this.buttonStreamPlayer_Click);
            // 
            // buttonDetach
            // 
            this.buttonDetach.Location = new System.Drawing.Point(709, 26);
            this.buttonDetach.Name = "buttonDetach";
            this.buttonDetach.Size = new System.Drawing.Size(55, 23);
            this.buttonDetach.TabIndex = 36;
            this.buttonDetach.Text = "Detach";
            this.buttonDetach.UseVisualStyleBackColor = true;
            this.buttonDetach.Visible = false;
            this.buttonDetach.Click += new System.EventHandler(this.buttonDetach_Click);
            // 
            // panelTransport
            // 
            this.panelTransport.Location = new System.Drawing.Point(412, 55);
            this.panelTransport.Name = "panelTransport";
            this.panelTransport.Size = new System.Drawing.Size(482, 336);
            this.panelTransport.TabIndex = 37;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1281, 645);
            this.Controls.Add(this.buttonDetach);
            this.Controls.Add(this.buttonStreamPlayer);
            this.Controls.Add(this.buttonBigInfo);
            this.Controls.Add(this.radioButtonBits);
            this.Controls.Add(this.radioButtonBytes);
            this.Controls.Add(this.labelBusy);
            this.Controls.Add(this.labelSmoothTime);
            this.Controls.Add(this.labelSmoothing);
            this.Controls.Add(this.numericUpDownSmoothing);
            this.Controls.Add(this.buttonMode);
            this.Controls.Add(this.labelFrames);
            this.Controls.Add(this.checkBoxAudio);
            this.Controls.Add(this.checkBoxVideo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxInfo);
            this.Controls.Add(this.buttonSELFrame);
            this.Controls.Add(this.buttonSELChart);
            this.Controls.Add(this.trackBarChart);
            this.Controls.Add(this.hScrollBarChart);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelPacket);
            this.Controls.Add(this.textBoxPacket);
            this.Controls.Add(this.labelFrame);
            this.Controls.Add(this.labelStream);
            this.Controls.Add(this.chartStream);
            this.Controls.Add(this.dataGridViewFrames);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.dataGridViewPackets);
            this.Controls.Add(this.panelTransport);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(750, 550);
            this.Name = "MainForm";
            this.Text = "GH Stream Parser 2.5";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFrames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPackets)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmoothing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewFrames;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartStream;
        private System.Windows.Forms.Label labelStream;
        private System.Windows.Forms.DataGridView dataGridViewPackets;
        private System.Windows.Forms.Label labelFrame;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxPacket;
        private System.Windows.Forms.Label labelPacket;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonSELChart;
        private System.Windows.Forms.Button buttonSELFrame;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxVideo;
        private System.Windows.Forms.CheckBox checkBoxAudio;
        private System.Windows.Forms.Label labelFrames;
        private System.Windows.Forms.Button buttonMode;
        private System.Windows.Forms.NumericUpDown numericUpDownSmoothing;
        private System.Windows.Forms.Label labelSmoothing;
        private System.Windows.Forms.Label labelSmoothTime;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkStreamFileToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Frame;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrameGOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrameOffset;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrameLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrameType;
        private System.Windows.Forms.DataGridViewTextBoxColumn FramesBlank;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Label labelBusy;
        private System.Windows.Forms.RadioButton radioButtonBytes;
        private System.Windows.Forms.RadioButton radioButtonBits;
        private System.Windows.Forms.Button buttonBigInfo;
        public System.Windows.Forms.HScrollBar hScrollBarChart;
        public System.Windows.Forms.TrackBar trackBarChart;
        public System.Windows.Forms.OpenFileDialog openFileDialogStream;
        public System.Windows.Forms.Button buttonStreamPlayer;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slowComputerToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Packet;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketOffset;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketError;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketPriority;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketPID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketScramble;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketAdaptation;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketType;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketAbs;
        private System.Windows.Forms.DataGridViewTextBoxColumn PacketBlank;
        public System.Windows.Forms.Button buttonDetach;
        private System.Windows.Forms.Panel panelTransport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem panasonicGH1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem panasonicTM700ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unknownCameraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autodetectCameraToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem quickTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem panasonicGH2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extractVideoElementaryStreamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decodeElementaryStreamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interpret108050iAsHacked108025pToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureJMSPDecoderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickTestTimeToolStripMenuItem;
    }
}
