/*
 * Drives RxMainFrame the way a user would. Each test shows a new frame, finds controls by Name
 * with find, and reads the grid as first and last name pairs in row order. It presses buttons with
 * PerformClick, and openedBy returns the form that a button opened, which the test then disposes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GarnoNo.Tests
{
	public class RxMainFrameTests
	{
		/// <summary>
		/// Searches the whole control tree; a missing name throws an index exception on the empty
		/// array and never returns null.
		/// </summary>
		internal static T find<T>(Control form, String name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		static String[] namesInGrid(DataGridView grid)
		{
			// Reads cells by column name in the grid's current order, so after a shuffle the array
			// shows the new order.
			return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["FirstName"].Value + " " + row.Cells["LastName"].Value).ToArray();
		}

		static T openedBy<T>(Button button) where T : Form
		{
			button.PerformClick();
			// Last takes the most recently opened form of type T, the one the click just showed.
			return Application.OpenForms.OfType<T>().Last();
		}

		[Fact]
		public void showsTheEightPersons()
		{
			using (RxMainFrame frame = new RxMainFrame())
			{
				frame.Show();
				DataGridView grid = find<DataGridView>(frame, "dgvPersons");
				Assert.Equal(new[] { "IO", "FirstName", "LastName", "Age", "Gender", "Department" }, grid.Columns.Cast<DataGridViewColumn>().Select(column => column.Name));
				Assert.Equal(new[] { "John Public", "Mary Bach", "Henry Rogers", "Thomas Bach", "Cindy Public", "Hanna Perry", "Will Thomas", "Nicole Wallace" }, namesInGrid(grid));
			}
		}

		[Fact]
		public void aTickedPersonStaysTheOnlyTickedOneAfterAShuffle()
		{
			using (RxMainFrame frame = new RxMainFrame())
			{
				frame.Show();
				DataGridView grid = find<DataGridView>(frame, "dgvPersons");
				// Columns must be unsortable, so that grid row 2 is table row 2 when the click is
				// handled.
				Assert.All(grid.Columns.Cast<DataGridViewColumn>(), column => Assert.Equal(DataGridViewColumnSortMode.NotSortable, column.SortMode));
				grid.CurrentCell = grid[0, 2];
				grid.BeginEdit(false);
				// Calls the protected raiser by reflection, so the frame's handler runs for the IO
				// column, row 2, as after a real click.
				typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 2) });
				Assert.Equal(true, grid[0, 2].Value);
				find<Button>(frame, "btnShuffle").PerformClick();
				// The indexed Where keeps the names whose IO cell is ticked. The tick must have
				// moved with the person who was at row 2.
				Assert.Equal(new[] { "Henry Rogers" }, namesInGrid(grid).Where((name, row) => (bool)grid[0, row].Value));
			}
		}

		[Fact]
		public void shuffleKeepsEachPersonOnceInANewOrder()
		{
			using (RxMainFrame frame = new RxMainFrame())
			{
				frame.Show();
				DataGridView grid = find<DataGridView>(frame, "dgvPersons");
				String[] before = namesInGrid(grid);
				// Checks three shuffles, so a shuffle that returns the starting order by chance
				// doesn't fail the test; only one must differ.
				String[][] shuffled = Enumerable.Range(0, 3).Select(n => { find<Button>(frame, "btnShuffle").PerformClick(); return namesInGrid(grid); }).ToArray();
				Assert.All(shuffled, names => Assert.Equal(before.OrderBy(name => name), names.OrderBy(name => name)));
				Assert.Contains(shuffled, names => !names.SequenceEqual(before));
			}
		}

		[Fact]
		public void chapterButtonOpensTheChosenChapterOrNoneWithoutAChoice()
		{
			using (RxMainFrame frame = new RxMainFrame())
			{
				frame.Show();
				Button chapter = find<Button>(frame, "btnChapter");
				// Nothing is selected yet, so the button passes -1 and the label stays empty.
				using (ChpStructForm none = openedBy<ChpStructForm>(chapter))
				{
					Assert.Equal("", find<Label>(none, "lblChapterText").Text);
				}
				find<ListBox>(frame, "lstChapters").SelectedIndex = 3;
				using (ChpStructForm chosen = openedBy<ChpStructForm>(chapter))
				{
					Assert.Equal("Web and Mobile Testing", find<Label>(chosen, "lblChapterText").Text);
				}
			}
		}

		[Fact]
		public void form2ButtonOpensForm2()
		{
			using (RxMainFrame frame = new RxMainFrame())
			{
				frame.Show();
				using (Form2 second = openedBy<Form2>(find<Button>(frame, "btnForm2")))
				{
					Assert.True(second.Visible);
				}
			}
		}
	}
}
