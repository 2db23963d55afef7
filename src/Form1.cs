using System;
using System.Windows.Forms;
using Ionic.Zip;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Threading;
namespace updater
{
	public partial class Form1 : Form
	{
		
		public Form1()
		{
			InitializeComponent();
			Thread.Sleep(1000);
			downloadf();
			copy();
			this.start();
			Environment.Exit(1);
		}
		public void downloadf(){
		 WebClient Client = new WebClient ();
		 Client.DownloadFile("http://updates.example/downloads/main.zip", Environment.CurrentDirectory+"/main.zip");

			Thread.Sleep(1000);

			using (ZipFile zip = ZipFile.Read("main.zip")) {
			 try
   {
    // process (enumerate) each entry in the zip file
    foreach (ZipEntry e in zip)
    {
     e.Extract(Environment.CurrentDirectory+"/", ExtractExistingFileAction.OverwriteSilently);
    }
   }
   catch (Exception ex1)
   {
    MessageBox.Show(ex1.Message);
   }
  }
			 
		}
		public void copy(){
			if(File.Exists(Environment.CurrentDirectory+"/weather.exe")){
				File.Copy(Environment.CurrentDirectory+"/weather.exe",Environment.CurrentDirectory+"/weather.exe.old", true);
				File.Delete(Environment.CurrentDirectory+"/weather.exe");
			}
			File.Copy(Environment.CurrentDirectory+"/main/weather.exe",Environment.CurrentDirectory+"/weather.exe");

		}
		public void start(){
			Process update = new Process();
			update.StartInfo.FileName = "weather.exe";
			update.Start();
		}
	}
}
