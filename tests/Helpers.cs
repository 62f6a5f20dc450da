/*
 * Reflection and message-pump helpers that let every test open the main window with chosen
 * settings, reach its private fields and handlers, and answer the modal dialogs its commands
 * raise. Open writes Settings.ini beside the assembly, so all tests share one file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CylaTec;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Helpers
{
	public static string Folder => Path.GetDirectoryName(typeof(Form1).Assembly.Location);

	/// <summary>
	/// The field is looked up by exact name on the runtime type; a wrong name makes GetField return
	/// null and the call throw.
	/// </summary>
	public static T Get<T>(this object owner, string field) => (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

	public static object Call(this object owner, string method, params object[] args) => owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

	public static void Pump(int milliseconds = 100)
	{
		// Calling DoEvents every 10 ms until the time runs out lets timers, layout and queued
		// events run between steps.
		for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; System.Threading.Thread.Sleep(10))
			Application.DoEvents();
	}

	// The main window, shown on the given tab with only the given settings
	public static Form1 Open(int tab, params string[] settings)
	{
		File.WriteAllLines(Path.Combine(Folder, "Settings.ini"), new[] { "[Settings]" }.Concat(settings));
		Form1 form = new Form1();
		form.Show();
		form.Get<TabControl>("_TabControl1").SelectedIndex = tab;
		Pump();
		return form;
	}

	// Runs the action; each modal window it opens is recorded (its message or title), given the reply and closed with OK.
	public static List<string> Answer(string reply, Action action)
	{
		List<string> seen = new List<string>();
		// This timer ticks on the UI thread, also inside the modal loop that keeps action from
		// returning, so it can close the dialogs action waits on; an action that opens none
		// returns an empty list.
		Timer timer = new Timer { Interval = 200 };
		timer.Tick += (sender, e) =>
		{
			foreach (Form modal in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
			{
				FieldInfo message = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				seen.Add(message != null ? (string)message.GetValue(modal) : modal.Text);
				foreach (TextBox box in Descendants(modal).OfType<TextBox>())
					box.Text = reply;
				Descendants(modal).OfType<Button>().First(button => button.Text == "OK").PerformClick();
			}
		};
		timer.Start();
		action();
		timer.Stop();
		return seen;
	}

	public static IEnumerable<Control> Descendants(Control parent) => parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
}
