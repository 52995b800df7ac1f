/*
 * Starts the application with visual styles enabled and runs F_Main as its main form.
 */
using System;
using System.Windows.Forms;

namespace LorroRio
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new F_Main());
		}
	}
}
