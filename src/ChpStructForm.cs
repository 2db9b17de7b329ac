/*
 * Shows a fixed-size window with a chapter title, a structure picture and a Close button. The
 * numbered constructor picks the title and loads the picture from the images folder beside the
 * executable, while the parameterless one keeps the designer defaults. Dispose releases the loaded
 * picture.
 */
using System;
using System.Windows.Forms;

namespace GarnoNo
{
	/// <summary>
	/// Description of ChpStructForm.
	/// </summary>
	public class ChpStructForm : Form
	{
		/// <summary>
		/// Set by the constructor's switch and left null when the chapter number matches no case.
		/// </summary>
		String chptitle;
		int chapter = 0;
		private PictureBox picBoxStructure;
		private Label lblChapterText;
		private Button btnClose;
		private System.ComponentModel.IContainer components = null;
		
		public ChpStructForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Maps chpnumber 0 to 6 onto a title and chapterNN.png, where NN is one higher: 3 gives
		/// "Web and Mobile Testing" and chapter04.png. Any other value loads no picture.
		/// Image.FromFile throws if the file is missing or is not a valid image.
		/// </summary>
		public ChpStructForm(int chpnumber)
		{
			InitializeComponent();
			switch(chpnumber)
			{
				case 0:
					this.chptitle = "Ranorex Studio Fundamentals";
					this.picBoxStructure.Image = System.Drawing.Image.FromFile(Application.StartupPath + "/images/chapter01.png");
					break;
				case 1:
					this.chptitle = "Ranorex Studio Advanced";
					this.picBoxStructure.Image = System.Drawing.Image.FromFile(Application.StartupPath + "/images/chapter02.png");
					break;
				case 2:
					this.chptitle = "Ranorex Studio Expert";
					this.picBoxStructure.Image = System.Drawing.Image.FromFile(Application.StartupPath + "/images/chapter03.png");
					break;
				case 3:
					this.chptitle = "Web and Mobile Testing";
					this.picBoxStructure.Image = System.Drawing.Image.FromFile(Application.StartupPath + "/images/chapter04.png");
					break;
				case 4:
					this.chptitle = "Interfaces and Connectivity";
					this.picBoxStructure.Image = System.Drawing.Image.FromFile(Application.StartupPath + "/images/chapter05.png");
					break;
				case 5:
					this.chptitle = "Ranorex Studio System Details";
					this.picBoxStructure.Image = System.Drawing.Image.FromFile(Application.StartupPath + "/images/chapter06.png");
					break;
				case 6:
					this.chptitle = "Hands-on Application Topics";
					this.picBoxStructure.Image = System.Drawing.Image.FromFile(Application.StartupPath + "/images/chapter07.png");
					break;
			}			
			// Runs after the switch, so an unmatched number replaces the designer text "Topics of
			// Chapter" with the null title.
			this.lblChapterText.Text = chptitle;
		}
		void pictureBox1_Click(object sender, EventArgs e)
		{
			
		}
		
		void CloseBox(object sender,EventArgs e)
		{			
			Close();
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
			// An image from Image.FromFile keeps its file open until it is disposed, so the
			// picture is released here along with the designer components.
			if (disposing && (picBoxStructure.Image != null))
			{
				picBoxStructure.Image.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.picBoxStructure = new System.Windows.Forms.PictureBox();
			this.lblChapterText = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.picBoxStructure)).BeginInit();
			this.SuspendLayout();
			// 
			// picBoxStructure
			// 
			this.picBoxStructure.Location = new System.Drawing.Point(26, 33);
			this.picBoxStructure.Name = "picBoxStructure";
			this.picBoxStructure.Size = new System.Drawing.Size(694, 340);
			this.picBoxStructure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picBoxStructure.TabIndex = 0;
			this.picBoxStructure.TabStop = false;
			this.picBoxStructure.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// lblChapterText
			// 
			this.lblChapterText.AutoSize = true;
			this.lblChapterText.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblChapterText.Location = new System.Drawing.Point(22, 9);
			this.lblChapterText.Name = "lblChapterText";
			this.lblChapterText.Size = new System.Drawing.Size(138, 21);
			this.lblChapterText.TabIndex = 1;
			this.lblChapterText.Text = "Topics of Chapter";
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClose.Location = new System.Drawing.Point(26, 383);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 30);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.CloseBox);
			// 
			// ChpStructForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(746, 423);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblChapterText);
			this.Controls.Add(this.picBoxStructure);
			this.Name = "ChpStructForm";
			this.Text = "Chapter Structure";
			((System.ComponentModel.ISupportInitialize)(this.picBoxStructure)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
