using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using GARRIMEX.Class.CommonStructure;
using DRAVARIO.Dialogs;

namespace Tests
{
	// The programs' folder and settings files
	static class Files
	{
		public static readonly string Bin = Path.GetDirectoryName(typeof(WizardDialog).Assembly.Location);

		// A temporary folder holding what the build puts in bin/
		public static string CopyBin()
		{
			string dir = Path.Combine(Path.GetTempPath(), "notice-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			foreach(string f in new string[] { "DRAVARIO.EXE", "WELVIFEN.exe", "GARRIMEX.dll", "WMI.dll", "default.xml", "appinfo.xml" })
				File.Copy(Path.Combine(Bin, f), Path.Combine(dir, f));
			return dir;
		}

		// A folder as Program leaves it before the wizard: necprms.xml from default.xml, optionally
		// with the first page (the MESBLN row) pointed at the page under test
		public static string WizardDir(string firstPage)
		{
			string dir = CopyBin();
			File.Copy(Path.Combine(dir, "default.xml"), Path.Combine(dir, "necprms.xml"));
			if(firstPage != null)
				Set(Path.Combine(dir, "necprms.xml"), "/PP/Action/MESBLN/NEXT", "<R><G PANEL=\"" + firstPage + "\" /></R>");
			return dir;
		}

		// The paths as Program.Main builds them
		public static AppFileInfo Info(string dir)
		{
			AppFileInfo info = new AppFileInfo();
			info.CurrentDirName = dir;
			info.NECPRMS_FilePath = dir + @"\" + "necprms.xml";
			info.DEFAULT_FilePath = dir + @"\" + "default.xml";
			info.NECPRMS_BK_FilePath = dir + @"\" + "necprms.bak";
			info.APP_INFO_FilePath = dir + @"\" + "appinfo.xml";
			return info;
		}

		public static string Get(string file, string xpath)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(file);
			return doc.SelectSingleNode(xpath).InnerText;
		}

		public static void Set(string file, string xpath, string innerXml)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(file);
			doc.SelectSingleNode(xpath).InnerXml = innerXml;
			doc.Save(file);
		}

		// Entries of one source in a Mono local event log folder
		public static int LogEntries(string eventDir, string source)
		{
			int n = 0;
			if(Directory.Exists(eventDir))
				foreach(string f in Directory.GetFiles(eventDir, "*.log", SearchOption.AllDirectories))
					if(File.ReadAllText(f).Contains("Source: " + source))
						n++;
			return n;
		}

		public static bool WaitFor(Func<bool> done, int seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while(!done())
			{
				if(DateTime.Now > end)
					return false;
				Thread.Sleep(250);
			}
			return true;
		}
	}

	// A program started from its folder as the README starts it; Dispose ends every process
	// running from that folder, the ones it started included
	class Started : IDisposable
	{
		public readonly string Dir;
		public readonly string EventDir;
		public readonly Process Process;

		public Started(string dir, string exe, string args)
		{
			Dir = dir;
			EventDir = Path.Combine(dir, "eventlog");
			ProcessStartInfo si = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, exe) + "\" " + args);
			si.UseShellExecute = false;
			si.WorkingDirectory = dir;
			si.EnvironmentVariables["MONO_IOMAP"] = "all";
			si.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + EventDir;
			Process = Process.Start(si);
		}

		[DllImport("libc")]
		private static extern int readlink(string path, byte[] buf, int size);

		// Processes that run a file of dir or run in it, whose command line holds every word given
		public static List<int> Pids(string dir, params string[] words)
		{
			List<int> pids = new List<int>();
			foreach(string proc in Directory.GetDirectories("/proc"))
			{
				int pid;
				if(!int.TryParse(Path.GetFileName(proc), out pid) || pid == System.Diagnostics.Process.GetCurrentProcess().Id)
					continue;
				try
				{
					string cmd = File.ReadAllText(proc + "/cmdline").Replace('\0', ' ');
					byte[] link = new byte[4096];
					int n = readlink(proc + "/cwd", link, link.Length);
					string cwd = n > 0 ? Encoding.UTF8.GetString(link, 0, n) : "";
					bool mine = cmd.Contains(dir) || (cwd == dir && cmd.Contains("mono"));
					foreach(string w in words)
						mine = mine && cmd.Contains(w);
					if(mine)
						pids.Add(pid);
				}
				catch
				{
					// ended meanwhile
				}
			}
			return pids;
		}

		public void Dispose()
		{
			foreach(int pid in Pids(Dir))
			{
				try { System.Diagnostics.Process.GetProcessById(pid).Kill(); } catch { }
			}
			Files.WaitFor(() => Pids(Dir).Count == 0, 10);
		}
	}

	// Windows on the X display; Mono names each control's window after its text (in
	// _NET_WM_NAME, which getwindowname reads; WM_NAME, which xdotool searches, is not UTF-8)
	static class Screen
	{
		// Visible windows whose whole name is the text given
		public static List<string> Windows(string name)
		{
			ProcessStartInfo si = new ProcessStartInfo("sh", "-c 'for w in $(xdotool search --onlyvisible --name \"\"); do echo \"$w $(xdotool getwindowname $w)\"; done'");
			si.UseShellExecute = false;
			si.RedirectStandardOutput = true;
			si.StandardOutputEncoding = Encoding.UTF8;
			Process p = Process.Start(si);
			List<string> found = new List<string>();
			string line;
			while((line = p.StandardOutput.ReadLine()) != null)
			{
				int space = line.IndexOf(' ');
				if(space > 0 && line.Substring(space + 1) == name)
					found.Add(line.Substring(0, space));
			}
			p.WaitForExit();
			return found;
		}

		public static bool Shown(string name, int seconds)
		{
			return Files.WaitFor(() => Windows(name).Count > 0, seconds);
		}

		public static void Click(string name)
		{
			Process.Start("xdotool", "mousemove --window " + Windows(name)[0] + " 8 8 click 1").WaitForExit();
		}
	}

	// The wizard driven in the test process. A message box it puts up is closed and its caption
	// kept in Boxes, so a failing step fails the test instead of waiting for a click.
	class Wizard : IDisposable
	{
		public readonly string Dir;
		public readonly WizardDialog Dialog;
		public readonly List<string> Boxes = new List<string>();
		private System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer();

		public Wizard(string dir)
		{
			Dir = dir;
			guard.Interval = 200;
			guard.Tick += delegate
			{
				foreach(Form f in new ArrayList(Application.OpenForms))
				{
					if(f.GetType().Name == "MessageBoxForm")
					{
						Boxes.Add(f.Text);
						f.Close();
					}
				}
			};
			guard.Start();
			Dialog = new WizardDialog(Files.Info(dir));
			Dialog.Show();
			Pump();
		}

		public string Necprms { get { return Path.Combine(Dir, "necprms.xml"); } }
		public string AppInfo { get { return Path.Combine(Dir, "appinfo.xml"); } }

		// The page now shown, or null when the dialog is closed or in the tray
		public Control Page
		{
			get
			{
				if(Dialog.IsDisposed || !Dialog.Visible)
					return null;
				foreach(Control c in Dialog.Controls)
					if(c.Visible && c.Name.StartsWith("PANEL"))
						return c;
				return null;
			}
		}

		public string PageName { get { return Page == null ? null : Page.Name; } }

		public Control Find(string name)
		{
			return Dialog.Controls[name];
		}

		// nextBtn, backBtn or cancelBtn of the page shown
		public void Press(string button)
		{
			Control page = Page;
			((Button)page.GetType().GetField(button).GetValue(page)).PerformClick();
			Pump();
		}

		public object Private(string field)
		{
			return typeof(WizardDialog).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Dialog);
		}

		public static void Pump()
		{
			for(int i = 0; i < 5; i++)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		public void Dispose()
		{
			guard.Stop();
			guard.Dispose();
			if(!Dialog.IsDisposed)
				Dialog.Dispose();
		}
	}
}
