/*
 * Drives the Stop, Pause and Save controls against a local PageServer and checks the status bar,
 * the result box and the server's hit counts. Chain builds a linear run of slow pages so a search
 * is still running when a button is clicked. Start launches that search and pumps messages until
 * the first page has been counted.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ControlTests
{
	// A chain of pages, each with its own address and a link to the next.
	private static PageServer Chain(int length)
	{
		Dictionary<string, string> pages = new Dictionary<string, string>();
		for (int i = 0; i < length; i++)
		{
			// Page i holds one address and links to /(i+1), so Chain(10) ends with /9 linking to
			// /10, which the server answers with 404.
			pages["/" + i] = "user" + i + "@chain.com <a href='/" + (i + 1) + "'>next</a>";
		}
		// A 150 ms delay on every request keeps the crawl busy long enough for Stop or Pause to
		// land mid-chain.
		return new PageServer(pages) { Delay = 150 };
	}

	private static void Start(MainForm form, PageServer server)
	{
		PageServer.Start(form, server.Root + "0", 5, 10);
		// Returns once the page counter leaves zero, or after 10 seconds.
		PageServer.Pump(() => PageServer.Status(form, 0) != "Pages: 0", 10);
	}

	[Fact]
	public void StopEndsEveryWorkerKeepsTheAddressesAndAllowsANewSearch()
	{
		using (PageServer server = Chain(10))
		using (MainForm form = new MainForm())
		{
			Start(form, server);
			MainFormTests.Find<Button>(form, "button3").PerformClick();
			PageServer.WaitFor(form, "Stopped");
			Assert.Equal("Threads: 0", PageServer.Status(form, 2));
			string[] found = MainFormTests.Find<TextBox>(form, "textBox2").Lines;
			// Stop lands mid-chain, so only part of the ten pages have been read, each adding one
			// address.
			Assert.InRange(found.Length, 1, 9);
			// Every chain page has its own address, so the number of addresses must equal the
			// number of distinct paths the server saw.
			Assert.Equal(server.Hits.Count, found.Length);
			Assert.Equal("E-mails: " + found.Length, PageServer.Status(form, 1));
			// A new search from /5 at depth 0 fetches only that page, and the result box must hold
			// just its address, with the earlier ones gone.
			PageServer.Search(form, server.Root + "5", 2, 0);
			Assert.Equal(new[] { "user5@chain.com" }, MainFormTests.Find<TextBox>(form, "textBox2").Lines);
		}
	}

	[Fact]
	public void PauseHoldsThePageCountUntilResumed()
	{
		using (PageServer server = Chain(6))
		using (MainForm form = new MainForm())
		{
			Start(form, server);
			Button pause = MainFormTests.Find<Button>(form, "button2");
			pause.PerformClick();
			Assert.Equal("Resume", pause.Text);
			// Waits long enough for any request already in flight at Pause to finish, then checks
			// that the count stays still for another 0.8 s.
			PageServer.Pump(() => false, 1.2);
			string held = PageServer.Status(form, 0);
			PageServer.Pump(() => false, 0.8);
			Assert.Equal(held, PageServer.Status(form, 0));
			pause.PerformClick();
			PageServer.WaitFor(form, "Finished");
			// Chain(6) serves /0 to /5, and the last link to /6 gets a 404; with depth 10 all
			// seven fetches are counted, the failed one included.
			Assert.Equal("Pages: 7", PageServer.Status(form, 0));
		}
	}

	[Fact]
	public void SaveWritesTheFoundAddressesOneALine()
	{
		Dictionary<string, string> pages = new Dictionary<string, string>();
		pages["/"] = "first@save.com second@save.com first@save.com";
		using (PageServer server = new PageServer(pages))
		using (MainForm form = new MainForm())
		{
			PageServer.Search(form, server.Root, 1, 0);
			string file = Path.GetTempFileName();
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			((SaveFileDialog)typeof(MainForm).GetField("saveFileDialog", flags).GetValue(form)).FileName = file;
			typeof(MainForm).GetMethod("SaveEmails", flags).Invoke(form, null);
			Assert.Equal(new[] { "first@save.com", "second@save.com" }, File.ReadAllLines(file));
			File.Delete(file);
		}
	}
}
