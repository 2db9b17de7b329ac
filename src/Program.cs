using System;
using System.Windows.Forms;

namespace GarnoNo
{
	/// <summary>
	/// Class with program entry point.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Program entry point.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			// Must run before any window is created, otherwise it throws.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new RxMainFrame());
		}
		
	}
}
