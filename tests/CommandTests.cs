using System.IO;
using System.Linq;
using System.Windows.Forms;
using CylaTec;
using Xunit;

public class CommandTests
{
	[Fact]
	public void Opens_with_its_ten_tabs()
	{
		using (Form1 form = Helpers.Open())
			Assert.Equal("Admin Build Items Item Tweak NPC NPC Tweak GM Travel Tools Settings", string.Join(" ", form.Get<TabControl>("_TabControl1").TabPages.Cast<TabPage>().Select(page => page.Text)));
	}
}
