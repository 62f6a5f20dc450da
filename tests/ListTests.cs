/*
 * Checks list searches on several tabs, the NPC animation preview and the map's mouse coordinates.
 * Find types into a toolbar search box and calls its KeyDown handler with Enter directly, which is
 * how every search here runs.
 */
using System.Windows.Forms;
using CylaTec;
using Xunit;

public class ListTests
{
	static void Find(Form1 form, string box, string text)
	{
		ToolStripTextBox search = form.Get<ToolStripTextBox>(box);
		search.Text = text;
		form.Call("SearchBox_KeyDown", search, new KeyEventArgs(Keys.Enter));
	}

	[Fact]
	public void Searches_select_items_and_show_their_id_and_art()
	{
		using (Form1 form = Helpers.Open(1))
		{
			// A decimal ID is accepted: 26 is shown as 0x001A.
			Find(form, "_SearchIDMenuItem1", "26");
			Assert.Equal("0x001A", form.Get<Label>("_BldngItemID").Text);
			Assert.NotNull(form.Get<PictureBox>("_BldngItemPreview").Image);
			form.Get<TabControl>("_TabControl1").SelectedIndex = 2;
			Find(form, "_SearchNameMenuItem2", "BROAD");
			Assert.Equal("0x0F5E", form.Get<Label>("_ItemItemID").Text);
			Assert.Equal(new[] { "Not found." }, Helpers.Answer("", () => Find(form, "_SearchIDMenuItem2", "0x1")));
		}
	}

	[Fact]
	public void NPC_preview_animates_or_says_there_is_no_animation()
	{
		using (Form1 form = Helpers.Open(4))
		{
			Find(form, "_SearchByNameTextBox3", "orc");
			// The timer handler is called directly so exactly one frame advances without waiting
			// for the interval.
			form.Call("NPCAnimationTimer_Tick", null, null);
			Assert.Equal(1, form.NPCAnimationFrame);
			Assert.True(form.Get<Timer>("_NPCAnimationTimer").Enabled);
			// This entry has no animation frames, so the tick leaves the length at zero, clears
			// the image and shows the error label.
			Find(form, "_SearchByNameTextBox3", "wisp");
			form.Call("NPCAnimationTimer_Tick", null, null);
			Assert.Equal(0, form.NPCAnimationLength);
			Assert.Null(form.Get<PictureBox>("_NPCPreviewImage").Image);
			Assert.True(form.Get<Label>("_NPCAnimationError").Visible);
		}
	}

	[Fact]
	public void The_map_tracks_the_mouse_at_each_zoom()
	{
		using (Form1 form = Helpers.Open(7, "TrackLocation=True"))
		{
			Label coordinates = form.Get<Label>("_TravelCoordsText");
			Find(form, "_SearchByNameTextBox4", "britain");
			Assert.Equal("1434 1699 0", coordinates.Text);
			// Pixel 0,0 is the map's top-left corner; after zooming in the same pixel reads nearer
			// the searched point 1434 1699, as the view covers less ground.
			form.Call("PictureBox3_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
			Assert.Equal("1368 1656", coordinates.Text);
			form.Get<Button>("_ZoomInMapBtn").PerformClick();
			form.Call("PictureBox3_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
			Assert.Equal("1400 1672", coordinates.Text);
		}
	}
}
