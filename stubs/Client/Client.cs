// Stand-in for the game client: a window titled like the client whose text box prints each line typed into it,
// then the program's own entry point in the same process (under Mono, AppActivate and SendKeys reach only the
// process's own windows).
using System;
using System.Windows.Forms;

static class Client
{
	[STAThread]
	static void Main()
	{
		Form window = new Form { Text = "Ultima Online" };
		TextBox box = new TextBox { Multiline = true, Dock = DockStyle.Fill };
		box.KeyPress += (sender, e) => { if (e.KeyChar == '\r') Console.WriteLine(box.Lines[box.Lines.Length - 1]); };
		window.Controls.Add(box);
		window.Show();
		typeof(CylaTec.Form1).Assembly.EntryPoint.Invoke(null, null);
	}
}
