/*
 * Checks the main window's starting controls and the disk size shown on the System tab. It also
 * supplies Find, which the other test classes use to reach controls by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
	internal static T Find<T>(Form form, string name) where T : Control
	{
		// Searches child controls recursively and takes the first match; with no match, indexing
		// the empty array throws IndexOutOfRangeException.
		return (T)form.Controls.Find(name, true)[0];
	}

	[Fact]
	public void MainWindowHoldsTheSearchControls()
	{
		using (MainForm form = new MainForm())
		{
			Assert.True(Find<TextBox>(form, "textBox1").Multiline);
			Assert.Equal("5", Find<Label>(form, "label2").Text);
			Find<TrackBar>(form, "trackBar2").Value = 3;
			// Moving trackBar2 must update label4 through its ValueChanged handler.
			Assert.Equal("3", Find<Label>(form, "label4").Text);
			Assert.Equal("Start", Find<Button>(form, "button1").Text);
			Assert.True(Find<TextBox>(form, "textBox2").ReadOnly);
			Assert.Equal(4, Find<StatusStrip>(form, "statusStrip").Items.Count);
			Assert.Equal(2, Find<TabControl>(form, "tabControl").TabPages.Count);
		}
	}

	[Fact]
	public void SecondTabShowsTheSizeOfTheFirstDisk()
	{
		// The expected size comes from the first /sys/block entry in ordinal order that has a
		// device subdirectory.
		List<string> disks = new List<string>(Directory.GetDirectories("/sys/block"));
		disks.RemoveAll(disk => !Directory.Exists(disk + "/device"));
		disks.Sort(StringComparer.Ordinal);
		// The sysfs size file counts 512-byte sectors, so a size of 2048 gives 1048576; with no
		// such disk, an empty box is expected.
		string size = disks.Count == 0 ? string.Empty : (long.Parse(File.ReadAllText(disks[0] + "/size").Trim()) * 512).ToString();
		using (MainForm form = new MainForm())
		{
			form.Show();
			Assert.Equal(size, Find<TextBox>(form, "textBox3").Text);
			Assert.Equal(string.Empty, Find<TextBox>(form, "textBox5").Text);
		}
	}
}
