using System;
using System.ComponentModel;
using System.Collections;
using System.Net;
using System.Text.RegularExpressions;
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

	private static readonly Regex emailPattern = new Regex(@"[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,}");

	private static readonly Regex linkPattern = new Regex(@"href\s*=\s*[""']?([^""'\s>#]+)", RegexOptions.IgnoreCase);

	private void button1_Click(object sender, EventArgs e)
	{
		if (isRunning)
		{
			return;
		}
		urlList = textBox1.Lines;
		threadCount = trackBar1.Value;
		depth = trackBar2.Value;
		visitedUrls.Clear();
		urlQueue.Clear();
		foundEmails.Clear();
		emailList.Clear();
		pageCount = 0;
		currentUrl = string.Empty;
		stopRequested = false;
		isPaused = false;
		button2.Text = "Pause";
		foreach (string line in urlList)
		{
			string url = line.Trim();
			if (url.Length > 0)
			{
				urlQueue.Enqueue(new DictionaryEntry(url, 0));
			}
		}
		isRunning = true;
		SearchState search = new SearchState();
		lock (queueLock)
		{
			for (int i = 0; i < threadCount; i++)
			{
				Thread worker = new Thread(new ParameterizedThreadStart(Work));
				worker.IsBackground = true;
				workers.Add(worker, search);
				worker.Start(search);
			}
		}
		timer.Start();
	}

	private void Work(object state)
	{
		SearchState search = (SearchState)state;
		ResultCallback callback = new ResultCallback(AddResult);
		while (!search.Stopped)
		{
			DictionaryEntry entry = new DictionaryEntry();
			lock (queueLock)
			{
				if (urlQueue.Count == 0 && activeCount == 0)
				{
					break;
				}
				if (!isPaused && urlQueue.Count > 0)
				{
					entry = (DictionaryEntry)urlQueue.Dequeue();
					if (visitedUrls.Contains(entry.Key))
					{
						continue;
					}
					visitedUrls.Add(entry.Key, entry.Value);
					currentUrl = (string)entry.Key;
					activeCount++;
				}
			}
			if (entry.Key == null)
			{
				Thread.Sleep(100);
				continue;
			}
			try
			{
				callback(ScanPage((string)entry.Key, (int)entry.Value));
			}
			finally
			{
				lock (queueLock)
				{
					activeCount--;
				}
			}
		}
		lock (queueLock)
		{
			workers.Remove(Thread.CurrentThread);
			if (workers.Count == 0)
			{
				isRunning = false;
				statusText = stopRequested ? "Stopped" : "Finished";
			}
		}
	}

	private PageResult ScanPage(string url, int level)
	{
		PageResult result = new PageResult();
		result.SourceUrl = url;
		result.Emails = new ArrayList();
		Uri pageUri;
		string page;
		try
		{
			pageUri = new Uri(url);
			using (WebClient client = new WebClient())
			{
				page = encoding.GetString(client.DownloadData(pageUri));
			}
		}
		catch (Exception)
		{
			result.Status = PageStatus.Failed;
			return result;
		}
		foreach (Match match in emailPattern.Matches(page))
		{
			result.Emails.Add(match.Value);
		}
		if (level < depth)
		{
			foreach (Match match in linkPattern.Matches(page))
			{
				Uri link;
				if (Uri.TryCreate(pageUri, match.Groups[1].Value, out link) && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
				{
					lock (queueLock)
					{
						urlQueue.Enqueue(new DictionaryEntry(link.AbsoluteUri, level + 1));
					}
				}
			}
		}
		return result;
	}

	private void AddResult(PageResult result)
	{
		lock (emailLock)
		{
			foreach (string email in result.Emails)
			{
				if (!foundEmails.Contains(email))
				{
					foundEmails.Add(email, result.SourceUrl);
					emailList.Add(email);
				}
			}
			pageCount++;
		}
	}

	private void button2_Click(object sender, EventArgs e)
	{
		isPaused = !isPaused;
		button2.Text = isPaused ? "Resume" : "Pause";
	}

	private void button3_Click(object sender, EventArgs e)
	{
		lock (queueLock)
		{
			stopRequested = true;
			foreach (SearchState search in workers.Values)
			{
				search.Stopped = true;
			}
		}
	}

	private void button4_Click(object sender, EventArgs e)
	{
		if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
		{
			SaveEmails();
		}
	}

	private void SaveEmails()
	{
		lock (emailLock)
		{
			System.IO.File.WriteAllLines(saveFileDialog.FileName, (string[])emailList.ToArray(typeof(string)));
		}
	}

	private void timer_Tick(object sender, EventArgs e)
	{
		lock (emailLock)
		{
			if (textBox2.Lines.Length != emailList.Count)
			{
				textBox2.Lines = (string[])emailList.ToArray(typeof(string));
			}
			statusLabel1.Text = "Pages: " + pageCount;
			statusLabel2.Text = "E-mails: " + emailList.Count;
		}
		lock (queueLock)
		{
			statusLabel3.Text = "Threads: " + activeCount;
			statusLabel4.Text = isRunning ? currentUrl : statusText;
			progressBar.Maximum = pageCount + urlQueue.Count + activeCount;
			progressBar.Value = pageCount;
		}
		if (!isRunning)
		{
			timer.Stop();
		}
	}

	private void MainForm_Load(object sender, EventArgs e)
	{
		textBox3.Text = SystemInfo.GetDriveSizeSafe();
		textBox4.Text = SystemInfo.GetDiskModel();
		textBox5.Text = SystemInfo.GetMacAddress();
	}

	private void trackBar1_ValueChanged(object sender, EventArgs e)
	{
		label2.Text = trackBar1.Value.ToString();
	}

	private void trackBar2_ValueChanged(object sender, EventArgs e)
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
