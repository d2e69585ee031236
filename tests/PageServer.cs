/*
 * Hosts test pages over HTTP on a free loopback port and gives the UI tests helpers that fill in
 * the search controls, click Start and pump Windows messages until the status bar shows a wanted
 * text. The constructor starts a background thread that answers requests one at a time until
 * Dispose closes the listener. Start, WaitFor, Pump and Status run on the test's own thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Serves the given pages on 127.0.0.1 and counts the requests for each path.
internal sealed class PageServer : IDisposable
{
	private readonly HttpListener listener = new HttpListener();

	public readonly Dictionary<string, string> Pages;

	public readonly Dictionary<string, int> Hits = new Dictionary<string, int>();

	public readonly string Root;

	public int Delay;

	public PageServer(Dictionary<string, string> pages)
	{
		Pages = pages;
		// Binding to port 0 lets the system pick a free port; the probe is stopped so HttpListener
		// can claim that port.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
		probe.Stop();
		listener.Prefixes.Add(Root);
		listener.Start();
		// A background thread does not keep the test process alive if Dispose is never reached.
		new Thread(Serve) { IsBackground = true }.Start();
	}

	private void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				// GetContext throws once Dispose closes the listener, which ends this loop and the
				// thread.
				context = listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			string path = context.Request.Url.AbsolutePath;
			lock (Hits)
			{
				// The hit is counted before the delay, so a request is recorded even if its
				// response is never read.
				Hits[path] = Hits.ContainsKey(path) ? Hits[path] + 1 : 1;
			}
			// Delay is read on every request, so a value set by an object initializer after
			// construction still applies.
			Thread.Sleep(Delay);
			string page;
			// Unknown paths get status 404 with the body "not found".
			context.Response.StatusCode = Pages.TryGetValue(path, out page) ? 200 : 404;
			byte[] body = Encoding.ASCII.GetBytes(page ?? "not found");
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}

	public void Dispose()
	{
		listener.Close();
	}

	// Starts a search from the form's own controls and pumps its messages until the status bar says it ended.
	public static void Search(MainForm form, string urls, int threads, int depth)
	{
		Start(form, urls, threads, depth);
		WaitFor(form, "Finished");
	}

	public static void Start(MainForm form, string urls, int threads, int depth)
	{
		form.Show();
		MainFormTests.Find<TextBox>(form, "textBox1").Text = urls;
		MainFormTests.Find<TrackBar>(form, "trackBar1").Value = threads;
		MainFormTests.Find<TrackBar>(form, "trackBar2").Value = depth;
		MainFormTests.Find<Button>(form, "button1").PerformClick();
	}

	public static void WaitFor(MainForm form, string status)
	{
		// Gives up after 30 seconds; the assertion then reports the status text actually shown.
		Pump(() => Status(form, 3) == status, 30);
		Assert.Equal(status, Status(form, 3));
	}

	public static void Pump(Func<bool> done, double seconds)
	{
		DateTime end = DateTime.Now.AddSeconds(seconds);
		// done is checked before each round, so a condition that already holds returns at once;
		// Pump(() => false, s) is a plain wait that keeps messages flowing.
		while (!done() && DateTime.Now < end)
		{
			// DoEvents runs the form's queued messages, timer ticks and handlers, so UI updates
			// arrive while the test thread waits.
			Application.DoEvents();
			Thread.Sleep(20);
		}
	}

	public static string Status(MainForm form, int index)
	{
		// Index 0 holds pages, 1 e-mails, 2 threads and 3 the state text.
		return MainFormTests.Find<StatusStrip>(form, "statusStrip").Items[index].Text;
	}
}
