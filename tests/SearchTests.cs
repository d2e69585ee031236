/*
 * Runs whole searches against a local PageServer and checks which addresses are found, which pages
 * are fetched and how the status bar counts them. Sorted puts results in ordinal order, so the
 * assertions do not depend on which thread finishes first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

public class SearchTests
{
	[Fact]
	public void SearchFindsEachAddressOnceAndFollowsLinksToTheDepth()
	{
		Dictionary<string, string> pages = new Dictionary<string, string>();
		pages["/a"] = "<a href='/b'>x@one.com</a> x@one.com <a href=\"c#top\">c</a>";
		pages["/b"] = "y@two.org x@one.com <A HREF=/a>a</A> <a href='/d'>d</a> <a href='mailto:m@five.com'>";
		pages["/c"] = "z@three.net <a href='/b'>b</a>";
		pages["/d"] = "deep@four.com <a href='/e'>e</a>";
		pages["/e"] = "too@deep.com";
		using (PageServer server = new PageServer(pages))
		using (MainForm form = new MainForm())
		{
			PageServer.Search(form, "\r\n" + server.Root + "a\r\n\r\n", 3, 2);
			string[] found = MainFormTests.Find<TextBox>(form, "textBox2").Lines;
			Assert.Equal(new[] { "deep@four.com", "m@five.com", "x@one.com", "y@two.org", "z@three.net" }, Sorted(found));
			Assert.Equal(new[] { "/a", "/b", "/c", "/d" }, Sorted(server.Hits.Keys));
			// /a and /b link to each other and /b is reached from both /a and /c, yet every page
			// must be fetched exactly once.
			Assert.DoesNotContain(server.Hits.Values, hits => hits != 1);
			Assert.Equal("Pages: 4", PageServer.Status(form, 0));
			Assert.Equal("E-mails: 5", PageServer.Status(form, 1));
		}
	}

	[Fact]
	public void EmptyUrlBoxFetchesNothingAndEndsAtOnce()
	{
		using (MainForm form = new MainForm())
		{
			// Whitespace-only input yields zero pages and an empty result box, and the search must
			// still reach Finished.
			PageServer.Search(form, " \r\n", 2, 1);
			Assert.Equal("Pages: 0", PageServer.Status(form, 0));
			Assert.Equal(string.Empty, MainFormTests.Find<TextBox>(form, "textBox2").Text);
		}
	}

	[Fact]
	public void PageThatFailsToLoadIsCountedAndTheSearchEnds()
	{
		using (PageServer server = new PageServer(new Dictionary<string, string>()))
		using (MainForm form = new MainForm())
		{
			// /missing gets a 404 and "not a url" cannot be fetched at all; both still count,
			// giving Pages: 2.
			PageServer.Search(form, server.Root + "missing\r\nnot a url", 2, 1);
			Assert.Equal("Pages: 2", PageServer.Status(form, 0));
			Assert.Equal("E-mails: 0", PageServer.Status(form, 1));
		}
	}

	private static string[] Sorted(IEnumerable<string> items)
	{
		List<string> list = new List<string>(items);
		list.Sort(System.StringComparer.Ordinal);
		return list.ToArray();
	}
}
