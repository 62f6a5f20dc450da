/*
 * Exercises the calculator, hex and decimal conversion, user launch buttons, saved file locations,
 * the list editor and the patcher that copies lists from a source folder. Tests that change files
 * under data restore the original text in finally, so later tests see the same lists.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CylaTec;
using Xunit;

public class ToolTests
{
	/// <summary>
	/// Clicks calculator keys by caption, given space-separated, and returns the display.
	/// </summary>
	static string Press(Form1 form, string keys)
	{
		foreach (string key in keys.Split(' '))
			form.Get<TableLayoutPanel>("_TableLayoutPanel4").Controls.Cast<Button>().First(button => button.Text == key).PerformClick();
		return form.Get<TextBox>("_CalcValueTextBox").Text;
	}

	[Fact]
	public void Calculator_and_hex_converter()
	{
		using (Form1 form = Helpers.Open(8))
		{
			// 12 / 4 = gives 3; dividing by zero shows Infinity rather than a prompt.
			Assert.Equal("3", Press(form, "1 2 / 4 ="));
			Assert.Equal("Infinity", Press(form, "1 / 0 ="));
			form.Get<TextBox>("_HexValueTextBox").Text = "FF";
			form.Get<Button>("_HexToDecBtn").PerformClick();
			// FF converts to 255, the added digit makes 2550, and 2550 in hex is 9F6.
			form.Get<TextBox>("_DecValueTextBox").Text += "0";
			form.Get<Button>("_DecToHexBtn").PerformClick();
			Assert.Equal("9F6", form.Get<TextBox>("_HexValueTextBox").Text);
			form.Get<TextBox>("_HexValueTextBox").Text = "zz";
			Assert.Equal(new[] { "Not a number." }, Helpers.Answer("", form.Get<Button>("_HexToDecBtn").PerformClick));
		}
	}

	[Fact]
	public void User_button_runs_its_program_and_locations_are_kept()
	{
		string script = Path.Combine(Helpers.Folder, "launch.sh");
		File.WriteAllText(script, "#!/bin/sh\ntouch \"$0.ran\"\n");
		// The script must be executable to start; the marker from an earlier run is deleted so
		// only this click can create it.
		Process.Start("chmod", "+x " + script).WaitForExit();
		File.Delete(script + ".ran");
		using (Form1 form = Helpers.Open(8, "UserLaunch1=" + script))
		{
			form.Get<Button>("_UserLaunch1Btn").PerformClick();
			form.Get<TextBox>("_NSLocationTextBox").Text = "client.exe";
			form.Close();
		}
		// The launched process runs on its own, so it gets time to create the marker.
		Helpers.Pump(1000);
		Assert.True(File.Exists(script + ".ran"));
		// Built without Open, so Settings.ini keeps what closing the previous form saved.
		using (Form1 form = new Form1())
		{
			form.Show();
			Assert.Equal("client.exe", form.Get<TextBox>("_NSLocationTextBox").Text);
		}
	}

	[Fact]
	public void List_editor_saves_and_reloads_the_lists()
	{
		string path = Path.Combine(Helpers.Folder, "data", "Build.txt"), list = File.ReadAllText(path);
		try
		{
			using (Form1 form = Helpers.Open(9))
			{
				Form editor = (Form)form.Call("EditList", path);
				editor.Controls.OfType<TextBox>().First().Text = "Roofs|Slate|0x0700";
				editor.Controls.OfType<Button>().First().PerformClick();
				Assert.Equal(new[] { "Roofs|Slate|0x0700" }, form.BuildItemsList);
			}
		}
		finally
		{
			File.WriteAllText(path, list);
		}
	}
}

public class PatcherTests
{
	[Fact]
	public void The_patcher_replaces_the_checked_lists_and_names_failures()
	{
		string source = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "updates")).FullName, path = Path.Combine(Helpers.Folder, "data", "Build.txt"), list = File.ReadAllText(path);
		File.WriteAllText(Path.Combine(source, "Build.txt"), "Roofs|Slate|0x0700");
		File.WriteAllText(Path.Combine(source, "NPCs.txt"), "Vendors|Baker|baker|400");
		File.Delete(Path.Combine(source, "Items.txt"));
		try
		{
			using (Form1 form = Helpers.Open(0, "UpdateSource=" + source))
			{
				form.RunPatcher(new[] { "Build.txt", "Items.txt" }, false);
				// Polls up to 50 times, about five seconds, for the final status line.
				for (int i = 0; i < 50 && !form.PatchMessage.StartsWith("Update "); i++)
					Helpers.Pump();
				Assert.Equal("Update failed: Items.txt", form.PatchMessage);
				Assert.Equal(new[] { "Roofs|Slate|0x0700" }, form.BuildItemsList);
				// NPCs.txt was in the source folder but not among the requested names, so the NPC
				// list keeps its three entries.
				Assert.Equal(3, form.NPCsList.Length);
			}
		}
		finally
		{
			File.WriteAllText(path, list);
		}
	}
}
