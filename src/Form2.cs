	/*
	 * Creates an empty form titled Form2 whose only resource is a component container, which
	 * Dispose releases when disposing is true.
	 */
	using System.Windows.Forms;

	namespace GarnoNo
	{
		public class Form2 : Form
		{
			private System.ComponentModel.IContainer components = null;
			
			public Form2()
			{
				InitializeComponent();
			}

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
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "Form2";
		}
	}
}
