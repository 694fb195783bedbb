namespace StopWatch.Forms
{
    partial class FloatingStopwatch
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloatingStopwatch));
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerDisplay1 = new StopWatch.Controls.TimerDisplay();
            this.customPanel1 = new StopWatch.Controls.CustomPanel();
            this.btnClose = new StopWatch.Controls.SmallButton();
            this.btnLap = new StopWatch.Controls.SmallButton();
            this.btnStart = new StopWatch.Controls.SmallButton();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 10;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // timerDisplay1
            // 
            this.timerDisplay1.DigitColor = System.Drawing.Color.SlateGray;
            this.timerDisplay1.DigitText = "00:00:00.00";
            this.timerDisplay1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timerDisplay1.Location = new System.Drawing.Point(5, 5);
            this.timerDisplay1.Name = "timerDisplay1";
            this.timerDisplay1.ShowSplit = false;
            this.timerDisplay1.Size = new System.Drawing.Size(421, 63);
            this.timerDisplay1.TabIndex = 2;
            this.timerDisplay1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timerDisplay1_MouseDown);
            this.timerDisplay1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.timerDisplay1_MouseMove);
            // 
            // customPanel1
            // 
            this.customPanel1.Controls.Add(this.btnClose);
            this.customPanel1.Controls.Add(this.btnLap);
            this.customPanel1.Controls.Add(this.btnStart);
            this.customPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.customPanel1.Location = new System.Drawing.Point(5, 68);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(421, 40);
            this.customPanel1.TabIndex = 1;
            this.customPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timerDisplay1_MouseDown);
            this.customPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.timerDisplay1_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.ButtonImage = global::StopWatch.Properties.Resources.navigate_close;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(386, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(32, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLap
            // 
            this.btnLap.ButtonImage = global::StopWatch.Properties.Resources.stopwatch_reset1;
            this.btnLap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLap.Location = new System.Drawing.Point(44, 5);
            this.btnLap.Name = "btnLap";
            this.btnLap.Size = new System.Drawing.Size(32, 32);
            this.btnLap.TabIndex = 1;
            this.btnLap.Click += new System.EventHandler(this.btnLap_Click);
            // 
            // btnStart
            // 
            this.btnStart.ButtonImage = global::StopWatch.Properties.Resources.stopwatch_run1;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStart.Location = new System.Drawing.Point(6, 5);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(32, 32);
            this.btnStart.TabIndex = 0;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // FloatingStopwatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(431, 113);
            this.Controls.Add(this.timerDisplay1);
            this.Controls.Add(this.customPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FloatingStopwatch";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "FloatingStopwatch";
            this.Load += new System.EventHandler(this.FloatingStopwatch_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FloatingStopwatch_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timerDisplay1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.timerDisplay1_MouseMove);
            this.customPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private StopWatch.Controls.CustomPanel customPanel1;
        private System.Windows.Forms.Timer tmrRefresh;
        private StopWatch.Controls.TimerDisplay timerDisplay1;
        public StopWatch.Controls.SmallButton btnStart;
        public StopWatch.Controls.SmallButton btnLap;
        private StopWatch.Controls.SmallButton btnClose;
    }
}
