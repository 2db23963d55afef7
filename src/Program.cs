using System;
using System.Windows.Forms;
namespace updater
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
