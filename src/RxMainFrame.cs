using System;
using System.Windows.Forms;

namespace GarnoNo
{
	/// <summary>
	/// Main window: the table of persons with its Shuffle button, the list of chapters that opens
	/// ChpStructForm, and a button that opens Form2.
	/// </summary>
	public class RxMainFrame : Form
	{
		PersonDataTable personTable = new PersonDataTable();
		private DataGridView dgvPersons;
		private Button btnShuffle;
		private ListBox lstChapters;
		private Button btnChapter;
		private Button btnForm2;
		private System.ComponentModel.IContainer components = null;
		
		public RxMainFrame()
		{
			InitializeComponent();
			this.dgvPersons.DataSource = personTable.getPDT();
		}
		
		/// <summary>
		/// Keeps every column unsortable, so that a grid row index stays the person's index in the table.
		/// </summary>
		void dgvPersons_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
		{
			e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
		}
		
		/// <summary>
		/// A click on an IO check box writes the tick into the table row and toggles the person in the list.
		/// </summary>
		void dgvPersons_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && dgvPersons.Columns[e.ColumnIndex].DataPropertyName == "IO")
			{
				dgvPersons.EndEdit();
				personTable.setChecked(e.RowIndex);
			}
		}
		
		void btnShuffle_Click(object sender, EventArgs e)
		{
			personTable.shuffleRows();
		}
		
		/// <summary>
		/// With no chapter chosen SelectedIndex is -1, which ChpStructForm shows without title and picture.
		/// </summary>
		void btnChapter_Click(object sender, EventArgs e)
		{
			new ChpStructForm(lstChapters.SelectedIndex).Show();
		}
		
		void btnForm2_Click(object sender, EventArgs e)
		{
			new Form2().Show();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.dgvPersons = new System.Windows.Forms.DataGridView();
			this.btnShuffle = new System.Windows.Forms.Button();
			this.lstChapters = new System.Windows.Forms.ListBox();
			this.btnChapter = new System.Windows.Forms.Button();
			this.btnForm2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvPersons)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvPersons
			// 
			this.dgvPersons.AllowUserToAddRows = false;
			this.dgvPersons.AllowUserToDeleteRows = false;
			this.dgvPersons.Location = new System.Drawing.Point(12, 12);
			this.dgvPersons.Name = "dgvPersons";
			this.dgvPersons.Size = new System.Drawing.Size(650, 240);
			this.dgvPersons.TabIndex = 0;
			this.dgvPersons.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvPersons_ColumnAdded);
			this.dgvPersons.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPersons_CellContentClick);
			// 
			// btnShuffle
			// 
			this.btnShuffle.Location = new System.Drawing.Point(12, 262);
			this.btnShuffle.Name = "btnShuffle";
			this.btnShuffle.Size = new System.Drawing.Size(100, 30);
			this.btnShuffle.TabIndex = 1;
			this.btnShuffle.Text = "Shuffle";
			this.btnShuffle.UseVisualStyleBackColor = true;
			this.btnShuffle.Click += new System.EventHandler(this.btnShuffle_Click);
			// 
			// lstChapters
			// 
			this.lstChapters.Items.AddRange(new object[] {
			"Chapter 1",
			"Chapter 2",
			"Chapter 3",
			"Chapter 4",
			"Chapter 5",
			"Chapter 6",
			"Chapter 7"});
			this.lstChapters.Location = new System.Drawing.Point(680, 12);
			this.lstChapters.Name = "lstChapters";
			this.lstChapters.Size = new System.Drawing.Size(120, 108);
			this.lstChapters.TabIndex = 2;
			// 
			// btnChapter
			// 
			this.btnChapter.Location = new System.Drawing.Point(680, 130);
			this.btnChapter.Name = "btnChapter";
			this.btnChapter.Size = new System.Drawing.Size(120, 30);
			this.btnChapter.TabIndex = 3;
			this.btnChapter.Text = "Chapter Structure";
			this.btnChapter.UseVisualStyleBackColor = true;
			this.btnChapter.Click += new System.EventHandler(this.btnChapter_Click);
			// 
			// btnForm2
			// 
			this.btnForm2.Location = new System.Drawing.Point(680, 262);
			this.btnForm2.Name = "btnForm2";
			this.btnForm2.Size = new System.Drawing.Size(120, 30);
			this.btnForm2.TabIndex = 4;
			this.btnForm2.Text = "Form2";
			this.btnForm2.UseVisualStyleBackColor = true;
			this.btnForm2.Click += new System.EventHandler(this.btnForm2_Click);
			// 
			// RxMainFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(815, 304);
			this.Controls.Add(this.btnForm2);
			this.Controls.Add(this.btnChapter);
			this.Controls.Add(this.lstChapters);
			this.Controls.Add(this.btnShuffle);
			this.Controls.Add(this.dgvPersons);
			this.Name = "RxMainFrame";
			this.Text = "GarnoNo";
			((System.ComponentModel.ISupportInitialize)(this.dgvPersons)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
