using System.IO;
using System.Threading;
using NUnit.Framework;

namespace Tests
{
	[TestFixture]
	public class WatchdogTests
	{
		// A watchdog pass, after its own five-minute first wait
		[Test]
		public void PassRestoresSettingsAndStartsNoticeTool()
		{
			string dir = Files.CopyBin();
			string appinfo = Path.Combine(dir, "appinfo.xml");
			Files.Set(appinfo, "/apinfo/Contract", "PPSPACK");
			// A second watchdog whose ontimer is no date, started first so that its pass comes
			// before the notice tool runs
			string bad = Files.WizardDir(null);
			Files.Set(Path.Combine(bad, "necprms.xml"), "/PP/Balloon/ontimer", "");
			using(Started badRun = new Started(bad, "WELVIFEN.exe", ""))
			{
				Thread.Sleep(5000);
				using(new Started(dir, "WELVIFEN.exe", ""))
				{
					// default.xml: ProcessID OFF, ontimer in the past; no necprms.xml and no backup
					Assert.IsTrue(Files.WaitFor(() => Started.Pids(dir, "DRAVARIO.EXE", "/s").Count > 0, 400), "DRAVARIO.EXE /s not started");
					Assert.IsTrue(File.Exists(Path.Combine(dir, "necprms.xml")));
					Assert.AreEqual("None", Files.Get(appinfo, "/apinfo/Contract"));
				}
				// The bad ontimer is counted as one error, and the watchdog waits for its next pass
				Assert.AreEqual(1, Files.LogEntries(badRun.EventDir, "NECPPS"));
				Assert.IsFalse(badRun.Process.HasExited, "the watchdog ended");
			}
		}
	}
}
