/*
 * Checks ChpStructForm through its named controls: chapter numbers 0 to 6 each get a picture and
 * their own title, number 7 gets neither, and the close button ends a shown form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarnoNo.Tests
{
	public class ChpStructFormTests
	{
		[Fact]
		public void eachChapterShowsItsOwnTitleAndAPicture()
		{
			String[] titles = Enumerable.Range(0, 7).Select(chapter =>
			{
				using (ChpStructForm form = new ChpStructForm(chapter))
				{
					Assert.NotNull(RxMainFrameTests.find<PictureBox>(form, "picBoxStructure").Image);
					return RxMainFrameTests.find<Label>(form, "lblChapterText").Text;
				}
			}).ToArray();
			Assert.Equal("Web and Mobile Testing", titles[3]);
			// Empty titles are dropped before counting, so seven distinct titles means no chapter
			// is left blank or shares a title.
			Assert.Equal(7, titles.Where(title => title != "").Distinct().Count());
		}

		[Fact]
		public void aNumberOutsideTheChaptersShowsNoTitleAndNoPicture()
		{
			using (ChpStructForm form = new ChpStructForm(7))
			{
				Assert.Equal("", RxMainFrameTests.find<Label>(form, "lblChapterText").Text);
				Assert.Null(RxMainFrameTests.find<PictureBox>(form, "picBoxStructure").Image);
			}
		}

		[Fact]
		public void closeClosesTheForm()
		{
			ChpStructForm form = new ChpStructForm(0);
			form.Show();
			RxMainFrameTests.find<Button>(form, "btnClose").PerformClick();
			Assert.False(form.Visible);
			// IsDisposed shows that the click closes the form, since a form opened with Show is
			// disposed when it is closed.
			Assert.True(form.IsDisposed);
		}
	}
}
