public sealed partial class MainForm
{
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.statusStrip = new System.Windows.Forms.StatusStrip();
		this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
		this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
		this.statusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
		this.statusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
		this.splitContainer1 = new System.Windows.Forms.SplitContainer();
		this.tabControl = new System.Windows.Forms.TabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.label5 = new System.Windows.Forms.Label();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.trackBar1 = new System.Windows.Forms.TrackBar();
		this.label3 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.trackBar2 = new System.Windows.Forms.TrackBar();
		this.button1 = new System.Windows.Forms.Button();
		this.button2 = new System.Windows.Forms.Button();
		this.button3 = new System.Windows.Forms.Button();
		this.button4 = new System.Windows.Forms.Button();
		this.progressBar = new System.Windows.Forms.ProgressBar();
		this.tabPage2 = new System.Windows.Forms.TabPage();
		this.label6 = new System.Windows.Forms.Label();
		this.textBox3 = new System.Windows.Forms.TextBox();
		this.label7 = new System.Windows.Forms.Label();
		this.textBox4 = new System.Windows.Forms.TextBox();
		this.label8 = new System.Windows.Forms.Label();
		this.textBox5 = new System.Windows.Forms.TextBox();
		this.textBox2 = new System.Windows.Forms.TextBox();
		this.toolStrip = new System.Windows.Forms.ToolStrip();
		this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
		this.timer = new System.Windows.Forms.Timer(this.components);
		this.statusStrip.SuspendLayout();
		this.splitContainer1.Panel1.SuspendLayout();
		this.splitContainer1.Panel2.SuspendLayout();
		this.splitContainer1.SuspendLayout();
		this.tabControl.SuspendLayout();
		this.tabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
		this.tabPage2.SuspendLayout();
		this.toolStrip.SuspendLayout();
		this.SuspendLayout();
		// 
		// statusStrip
		// 
		this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statusLabel1,
			this.statusLabel2,
			this.statusLabel3,
			this.statusLabel4});
		this.statusStrip.Location = new System.Drawing.Point(0, 458);
		this.statusStrip.Name = "statusStrip";
		this.statusStrip.Size = new System.Drawing.Size(800, 22);
		// 
		// statusLabel1
		// 
		this.statusLabel1.Name = "statusLabel1";
		this.statusLabel1.Size = new System.Drawing.Size(60, 17);
		this.statusLabel1.Text = "Pages: 0";
		// 
		// statusLabel2
		// 
		this.statusLabel2.Name = "statusLabel2";
		this.statusLabel2.Size = new System.Drawing.Size(70, 17);
		this.statusLabel2.Text = "E-mails: 0";
		// 
		// statusLabel3
		// 
		this.statusLabel3.Name = "statusLabel3";
		this.statusLabel3.Size = new System.Drawing.Size(70, 17);
		this.statusLabel3.Text = "Threads: 0";
		// 
		// statusLabel4
		// 
		this.statusLabel4.Name = "statusLabel4";
		this.statusLabel4.Size = new System.Drawing.Size(545, 17);
		this.statusLabel4.Spring = true;
		this.statusLabel4.Text = "Ready";
		this.statusLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// splitContainer1
		// 
		this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
		this.splitContainer1.Location = new System.Drawing.Point(0, 0);
		this.splitContainer1.Name = "splitContainer1";
		this.splitContainer1.Panel1.Controls.Add(this.tabControl);
		this.splitContainer1.Panel2.Controls.Add(this.textBox2);
		this.splitContainer1.Panel2.Controls.Add(this.toolStrip);
		this.splitContainer1.Size = new System.Drawing.Size(800, 458);
		this.splitContainer1.SplitterDistance = 440;
		// 
		// tabControl
		// 
		this.tabControl.Controls.Add(this.tabPage1);
		this.tabControl.Controls.Add(this.tabPage2);
		this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabControl.Location = new System.Drawing.Point(0, 0);
		this.tabControl.Name = "tabControl";
		this.tabControl.SelectedIndex = 0;
		this.tabControl.Size = new System.Drawing.Size(440, 458);
		// 
		// tabPage1
		// 
		this.tabPage1.Controls.Add(this.label5);
		this.tabPage1.Controls.Add(this.textBox1);
		this.tabPage1.Controls.Add(this.label1);
		this.tabPage1.Controls.Add(this.label2);
		this.tabPage1.Controls.Add(this.trackBar1);
		this.tabPage1.Controls.Add(this.label3);
		this.tabPage1.Controls.Add(this.label4);
		this.tabPage1.Controls.Add(this.trackBar2);
		this.tabPage1.Controls.Add(this.button1);
		this.tabPage1.Controls.Add(this.button2);
		this.tabPage1.Controls.Add(this.button3);
		this.tabPage1.Controls.Add(this.button4);
		this.tabPage1.Controls.Add(this.progressBar);
		this.tabPage1.Location = new System.Drawing.Point(4, 22);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Size = new System.Drawing.Size(432, 432);
		this.tabPage1.Text = "Search";
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(8, 8);
		this.label5.Name = "label5";
		this.label5.Text = "Start URLs (one a line):";
		// 
		// textBox1
		// 
		this.textBox1.Location = new System.Drawing.Point(8, 28);
		this.textBox1.Multiline = true;
		this.textBox1.Name = "textBox1";
		this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.textBox1.Size = new System.Drawing.Size(344, 150);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(8, 192);
		this.label1.Name = "label1";
		this.label1.Text = "Threads:";
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(80, 192);
		this.label2.Name = "label2";
		this.label2.Text = "5";
		// 
		// trackBar1
		// 
		this.trackBar1.Location = new System.Drawing.Point(110, 186);
		this.trackBar1.Maximum = 20;
		this.trackBar1.Minimum = 1;
		this.trackBar1.Name = "trackBar1";
		this.trackBar1.Size = new System.Drawing.Size(242, 45);
		this.trackBar1.Value = 5;
		this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(8, 242);
		this.label3.Name = "label3";
		this.label3.Text = "Depth:";
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(80, 242);
		this.label4.Name = "label4";
		this.label4.Text = "2";
		// 
		// trackBar2
		// 
		this.trackBar2.Location = new System.Drawing.Point(110, 236);
		this.trackBar2.Maximum = 10;
		this.trackBar2.Name = "trackBar2";
		this.trackBar2.Size = new System.Drawing.Size(242, 45);
		this.trackBar2.Value = 2;
		this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar2_ValueChanged);
		// 
		// button1
		// 
		this.button1.Location = new System.Drawing.Point(8, 292);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(80, 28);
		this.button1.Text = "Start";
		this.button1.Click += new System.EventHandler(this.button1_Click);
		// 
		// button2
		// 
		this.button2.Location = new System.Drawing.Point(96, 292);
		this.button2.Name = "button2";
		this.button2.Size = new System.Drawing.Size(80, 28);
		this.button2.Text = "Pause";
		this.button2.Click += new System.EventHandler(this.button2_Click);
		// 
		// button3
		// 
		this.button3.Location = new System.Drawing.Point(184, 292);
		this.button3.Name = "button3";
		this.button3.Size = new System.Drawing.Size(80, 28);
		this.button3.Text = "Stop";
		this.button3.Click += new System.EventHandler(this.button3_Click);
		// 
		// button4
		// 
		this.button4.Location = new System.Drawing.Point(272, 292);
		this.button4.Name = "button4";
		this.button4.Size = new System.Drawing.Size(80, 28);
		this.button4.Text = "Save";
		this.button4.Click += new System.EventHandler(this.button4_Click);
		// 
		// progressBar
		// 
		this.progressBar.Location = new System.Drawing.Point(8, 332);
		this.progressBar.Name = "progressBar";
		this.progressBar.Size = new System.Drawing.Size(344, 20);
		// 
		// tabPage2
		// 
		this.tabPage2.Controls.Add(this.label6);
		this.tabPage2.Controls.Add(this.textBox3);
		this.tabPage2.Controls.Add(this.label7);
		this.tabPage2.Controls.Add(this.textBox4);
		this.tabPage2.Controls.Add(this.label8);
		this.tabPage2.Controls.Add(this.textBox5);
		this.tabPage2.Location = new System.Drawing.Point(4, 22);
		this.tabPage2.Name = "tabPage2";
		this.tabPage2.Size = new System.Drawing.Size(432, 432);
		this.tabPage2.Text = "System";
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(8, 12);
		this.label6.Name = "label6";
		this.label6.Text = "Drive size:";
		// 
		// textBox3
		// 
		this.textBox3.Location = new System.Drawing.Point(100, 8);
		this.textBox3.Name = "textBox3";
		this.textBox3.ReadOnly = true;
		this.textBox3.Size = new System.Drawing.Size(252, 20);
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.Location = new System.Drawing.Point(8, 40);
		this.label7.Name = "label7";
		this.label7.Text = "Disk model:";
		// 
		// textBox4
		// 
		this.textBox4.Location = new System.Drawing.Point(100, 36);
		this.textBox4.Name = "textBox4";
		this.textBox4.ReadOnly = true;
		this.textBox4.Size = new System.Drawing.Size(252, 20);
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(8, 68);
		this.label8.Name = "label8";
		this.label8.Text = "MAC address:";
		// 
		// textBox5
		// 
		this.textBox5.Location = new System.Drawing.Point(100, 64);
		this.textBox5.Name = "textBox5";
		this.textBox5.ReadOnly = true;
		this.textBox5.Size = new System.Drawing.Size(252, 20);
		// 
		// textBox2
		// 
		this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.textBox2.Location = new System.Drawing.Point(0, 25);
		this.textBox2.Multiline = true;
		this.textBox2.Name = "textBox2";
		this.textBox2.ReadOnly = true;
		this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.textBox2.Size = new System.Drawing.Size(356, 433);
		// 
		// toolStrip
		// 
		this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripSeparator1});
		this.toolStrip.Location = new System.Drawing.Point(0, 0);
		this.toolStrip.Name = "toolStrip";
		this.toolStrip.Size = new System.Drawing.Size(356, 25);
		// 
		// toolStripButton1
		// 
		this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		this.toolStripButton1.Name = "toolStripButton1";
		this.toolStripButton1.Size = new System.Drawing.Size(35, 22);
		this.toolStripButton1.Text = "Save";
		this.toolStripButton1.Click += new System.EventHandler(this.button4_Click);
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
		// 
		// saveFileDialog
		// 
		this.saveFileDialog.DefaultExt = "txt";
		this.saveFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
		// 
		// timer
		// 
		this.timer.Interval = 500;
		this.timer.Tick += new System.EventHandler(this.timer_Tick);
		// 
		// MainForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(800, 480);
		this.Controls.Add(this.splitContainer1);
		this.Controls.Add(this.statusStrip);
		this.Name = "MainForm";
		this.Text = "EmailSearcher";
		this.Load += new System.EventHandler(this.MainForm_Load);
		this.statusStrip.ResumeLayout(false);
		this.statusStrip.PerformLayout();
		this.splitContainer1.Panel1.ResumeLayout(false);
		this.splitContainer1.Panel2.ResumeLayout(false);
		this.splitContainer1.Panel2.PerformLayout();
		this.splitContainer1.ResumeLayout(false);
		this.tabControl.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
		this.tabPage2.ResumeLayout(false);
		this.tabPage2.PerformLayout();
		this.toolStrip.ResumeLayout(false);
		this.toolStrip.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
