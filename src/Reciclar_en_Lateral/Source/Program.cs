using System;
using System.Windows.Forms;

namespace Reciclar_en_Lateral
{
	internal sealed class Program
	{
		/// <summary>
		/// Punto de entrada principal de la aplicación
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Both calls must come before any window is created.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
