using System.ComponentModel;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
	private bool isRunning;

	private bool stopRequested;

	private int threadCount;

	private int activeCount;

	private bool isPaused;

	private int depth;

	private string currentUrl;

	private int pageCount;

	private string[] urlList;

	private IContainer components;

	private StatusStrip statusStrip;

	private SplitContainer splitContainer1;

	private TextBox textBox1;

	private TrackBar trackBar1;

	private TrackBar trackBar2;

	private SplitContainer splitContainer2;

	private TabControl tabControl;

	private TabPage tabPage1;

	private Label label1;

	private Label label2;

	private Label label3;

	private Label label4;

	private TabPage tabPage2;

	private ToolStripStatusLabel statusLabel1;

	private ToolStripStatusLabel statusLabel2;

	private ToolStripStatusLabel statusLabel3;

	private ToolStripStatusLabel statusLabel4;

	private SplitContainer splitContainer3;

	private ToolStrip toolStrip;

	private ToolStripButton toolStripButton1;

	private ImageList imageList;

	private ToolStripSeparator toolStripSeparator1;

	private SaveFileDialog saveFileDialog;

	private TextBox textBox2;

	private TextBox textBox3;

	private TextBox textBox4;

	private TextBox textBox5;

	private Label label5;

	private Label label6;

	private Button button1;

	private Button button2;

	private Button button3;

	private ProgressBar progressBar;

	private Label label7;

	private TextBox textBox6;

	private Label label8;

	private Button button4;

	private Label label9;

	private Label label10;

	private TextBox textBox7;

	private TextBox textBox8;

	private Button button5;

	private Button button6;

	private System.Windows.Forms.Timer timer;

	private Label label11;

	private LinkLabel linkLabel1;

	private LinkLabel linkLabel2;

	private Label label12;

	private Hashtable visitedUrls = new Hashtable();

	private Queue urlQueue = new Queue();

	private Hashtable foundEmails = new Hashtable();

	private ArrayList emailList = new ArrayList();

	private object queueLock = new object();

	private string statusText = string.Empty;

	private System.Text.Encoding encoding = System.Text.Encoding.ASCII;

	private object emailLock = new object();

	private Hashtable workers = new Hashtable();

	public MainForm()
	{
		InitializeComponent();
	}

	private void trackBar1_ValueChanged(object sender, System.EventArgs e)
	{
		label2.Text = trackBar1.Value.ToString();
	}

	private void trackBar2_ValueChanged(object sender, System.EventArgs e)
	{
		label4.Text = trackBar2.Value.ToString();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
