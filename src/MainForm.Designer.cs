namespace StopWatch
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
            this.components = new System.ComponentModel.Container();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFloating = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDigital = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.timerDisplay1 = new StopWatch.Controls.TimerDisplay();
            this.timerDisplay2 = new StopWatch.Controls.TimerDisplay();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnLap = new System.Windows.Forms.Button();
            this.txtLaps = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 10;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFloating,
            this.mnuDigital,
            this.mnuSave});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(400, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuFloating
            // 
            this.mnuFloating.Name = "mnuFloating";
            this.mnuFloating.Text = "Floating window";
            this.mnuFloating.Click += new System.EventHandler(this.mnuFloating_Click);
            // 
            // mnuDigital
            // 
            this.mnuDigital.Checked = true;
            this.mnuDigital.CheckOnClick = true;
            this.mnuDigital.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuDigital.Name = "mnuDigital";
            this.mnuDigital.Text = "Digital display";
            this.mnuDigital.CheckedChanged += new System.EventHandler(this.mnuDigital_CheckedChanged);
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Text = "Save laps as HTML...";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // timerDisplay1
            // 
            this.timerDisplay1.DigitColor = System.Drawing.Color.SlateGray;
            this.timerDisplay1.DigitText = "00:00:00.00";
            this.timerDisplay1.Location = new System.Drawing.Point(12, 30);
            this.timerDisplay1.Name = "timerDisplay1";
            this.timerDisplay1.ShowSplit = false;
            this.timerDisplay1.Size = new System.Drawing.Size(376, 60);
            this.timerDisplay1.TabIndex = 1;
            // 
            // timerDisplay2
            // 
            this.timerDisplay2.DigitColor = System.Drawing.Color.SlateGray;
            this.timerDisplay2.DigitText = "00:00:00.00";
            this.timerDisplay2.Location = new System.Drawing.Point(12, 96);
            this.timerDisplay2.Name = "timerDisplay2";
            this.timerDisplay2.ShowSplit = true;
            this.timerDisplay2.Size = new System.Drawing.Size(376, 36);
            this.timerDisplay2.TabIndex = 2;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 140);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 26);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnLap
            // 
            this.btnLap.Location = new System.Drawing.Point(98, 140);
            this.btnLap.Name = "btnLap";
            this.btnLap.Size = new System.Drawing.Size(80, 26);
            this.btnLap.TabIndex = 4;
            this.btnLap.Text = "Reset";
            this.btnLap.Click += new System.EventHandler(this.btnLap_Click);
            // 
            // txtLaps
            // 
            this.txtLaps.Location = new System.Drawing.Point(12, 174);
            this.txtLaps.Multiline = true;
            this.txtLaps.Name = "txtLaps";
            this.txtLaps.ReadOnly = true;
            this.txtLaps.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLaps.Size = new System.Drawing.Size(376, 140);
            this.txtLaps.TabIndex = 5;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "html";
            this.saveFileDialog1.Filter = "HTML files (*.html)|*.html";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 326);
            this.Controls.Add(this.txtLaps);
            this.Controls.Add(this.btnLap);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.timerDisplay2);
            this.Controls.Add(this.timerDisplay1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Stopwatch";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuFloating;
        private System.Windows.Forms.ToolStripMenuItem mnuDigital;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private StopWatch.Controls.TimerDisplay timerDisplay1;
        private StopWatch.Controls.TimerDisplay timerDisplay2;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnLap;
        private System.Windows.Forms.TextBox txtLaps;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
