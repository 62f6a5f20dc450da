/*
 * Covers the advanced settings dialog: OK writes Settings.ini and the owning main window applies
 * the values, presets set which quick commands are checked, and Cancel writes nothing. Dialog
 * shows a dialog owned by the given main window on the given page.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CylaTec;
using Xunit;

public class SettingsTests
{
	static AdvancedSettingsDialog Dialog(Form1 owner, int tab = 0)
	{
		AdvancedSettingsDialog dialog = new AdvancedSettingsDialog(tab) { Owner = owner };
		dialog.Show();
		return dialog;
	}

	[Fact]
	public void OK_saves_the_settings_and_the_main_window_applies_them()
	{
		using (Form1 form = Helpers.Open(0, "OpacityFadeOutTimer=2"))
		{
			using (AdvancedSettingsDialog dialog = Dialog(form))
			{
				dialog.Get<RadioButton>("_OpacityEnabled").Checked = dialog.Get<CheckBox>("_AlwaysOnTopChk").Checked = true;
				dialog.Get<TrackBar>("_OpacityLevel").Value = 50;
				dialog.Get<CheckBox>("_QC_Kill").Checked = false;
				// Calls the swatch handler with a colour panel as sender, as a click would; the
				// main window's buttons then take that colour, checked through its red component.
				dialog.Call("Swatch_Click", dialog.Get<Panel>("_FGColor2"), EventArgs.Empty);
				dialog.Get<Button>("_OK_Button").PerformClick();
			}
			// Gives the main window time to apply the saved settings before they are checked.
			Helpers.Pump(500);
			Assert.Equal(0.5, form.Opacity, 2);
			Assert.False(form.Get<Timer>("_OpacityTimer").Enabled);
			Assert.False(form.Get<ToolStripMenuItem>("_QC_KillMenuItem").Available);
			Assert.True(form.TopMost);
			Assert.Equal(85, form.Get<Button>("_KillPlayerBtn").ForeColor.R);
			// Reopening shows the saved level, so OK persisted it rather than only applying it.
			using (AdvancedSettingsDialog dialog = Dialog(form))
				Assert.Equal(50, dialog.Get<TrackBar>("_OpacityLevel").Value);
		}
	}

	[Fact]
	public void Presets_check_their_commands_and_Cancel_saves_nothing()
	{
		using (Form1 form = Helpers.Open(0))
		using (AdvancedSettingsDialog dialog = Dialog(form, 4))
		{
			Func<string, string> preset = name =>
			{
				dialog.Get<Button>(name).PerformClick();
				return string.Join(" ", Helpers.Descendants(dialog).OfType<CheckBox>().Where(box => box.Name.StartsWith("QC_") && box.Checked).Select(box => box.Name.Substring(3)));
			};
			Assert.Equal("Goto Tele Destroy MDestroy LockRadius5 LockRadius10 ItemInfo LockdownItem RoofCreator PropEdit", preset("_QC_CommonBuilder"));
			// The second list lacks Destroy and the other builder commands, so a preset clears
			// earlier checks instead of adding to them.
			Assert.Equal("Goto Tele MTele TeleTo Where SummonPlayer GetInfo Kill Ressurect Jail Hide Kick ConcealMe RevealMe HelpQueue", preset("_QC_CommonSeer"));
			dialog.Get<Button>("_Cancel_Button").PerformClick();
			Assert.DoesNotContain("QC_", File.ReadAllText(Path.Combine(Helpers.Folder, "Settings.ini")));
		}
	}
}
