using System;
using System.Windows.Forms;

namespace welltools_net
{
	/// <summary>
	/// The program's start.
	/// </summary>
	class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
