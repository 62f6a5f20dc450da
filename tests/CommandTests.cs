/*
 * Drives the main window through reflection and checks what its commands produce: text typed into
 * a window's multiline text box, prompts when an entry or the client is missing, and quick-command
 * menu items hidden by settings. Each test builds its form with Helpers.Open, which rewrites
 * Settings.ini first.
 */
using System.Linq;
using System.Windows.Forms;
using CylaTec;
using Xunit;

public class CommandTests
{
	[Fact]
	public void Buttons_and_quick_commands_type_into_the_client()
	{
		using (Form window = new Form { Text = "Ultima Online" })
		using (Form1 form = Helpers.Open(0))
		{
			// The final assertion reads the typed commands back from this box's lines, in click
			// order.
			TextBox client = new TextBox { Multiline = true, Dock = DockStyle.Fill };
			window.Controls.Add(client);
			window.Show();
			Helpers.Pump();
			Assert.Equal("Admin Build Items Item Tweak NPC NPC Tweak GM Travel Tools Settings", string.Join(" ", form.Get<TabControl>("_TabControl1").TabPages.Cast<TabPage>().Select(page => page.Text)));
			form.Get<Button>("_KillPlayerBtn").PerformClick();
			form.Get<ToolStripMenuItem>("_QC_TeleMenuItem").PerformClick();
			form.Get<TabControl>("_TabControl1").SelectedIndex = 7;
			Helpers.Answer("100 200 0", form.Get<Button>("_GoXYZBtn").PerformClick);
			Helpers.Answer("", form.Get<Button>("_GoXYZBtn").PerformClick);
			Helpers.Pump();
			Assert.Equal(new[] { ".kill", ".tele", ".goxyz 100 200 0", "" }, client.Lines);
		}
	}

	[Fact]
	public void A_placeholder_needs_a_selected_entry_and_a_client()
	{
		using (Form1 form = Helpers.Open(1))
		{
			Assert.Equal(new[] { "Select an entry first." }, Helpers.Answer("", form.Get<Button>("_CreatePackBtn1").PerformClick));
			// No window with a text box is open in this test, so the quick command reports the
			// client as missing.
			Assert.Equal(new[] { "The client is not running." }, Helpers.Answer("", form.Get<ToolStripMenuItem>("_QC_SaveShardMenuItem").PerformClick));
		}
	}

	[Fact]
	public void Quick_commands_are_hidden_by_their_dialog_box_names()
	{
		// Setting keys use internal names while the menu shows other captions, such as QC_MDestroy
		// for "Destroy Multiple"; the expected order follows the menu, not the settings.
		using (Form1 form = Helpers.Open(0, "QC_Goto=False", "QC_MDestroy=False", "QC_Destroy=False", "QC_LockdownItem=False"))
		{
			ToolStripItemCollection items = form.Get<ToolStripMenuItem>("_CommandsMenuItem").DropDownItems;
			Assert.Equal(new[] { "Goto", "Destroy", "Destroy Multiple", "Lock Down" }, items.OfType<ToolStripMenuItem>().Where(item => !item.Available).Select(item => item.Text));
		}
	}
}
