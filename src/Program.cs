using System;
using System.Windows.Forms;

namespace ElriLix
{
	/// <summary>
	/// Starts the game.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
