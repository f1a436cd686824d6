using System.IO;
using NUnit.Framework;

namespace Tests
{
	[TestFixture]
	public class WatchdogTests
	{
		// Job 1: a watchdog pass, after its own five-minute first wait
		[Test]
		public void PassRestoresSettingsAndStartsNoticeTool()
		{
			string dir = Files.CopyBin();
			string appinfo = Path.Combine(dir, "appinfo.xml");
			Files.Set(appinfo, "/apinfo/Contract", "PPSPACK");
			using(new Started(dir, "WELVIFEN.exe", ""))
			{
				// default.xml: ProcessID OFF, ontimer in the past; no necprms.xml and no backup
				Assert.IsTrue(Files.WaitFor(() => Started.Pids(dir, "DRAVARIO.EXE", "/s").Count > 0, 400), "DRAVARIO.EXE /s not started");
				Assert.IsTrue(File.Exists(Path.Combine(dir, "necprms.xml")));
				Assert.AreEqual("None", Files.Get(appinfo, "/apinfo/Contract"));
			}
		}
	}
}
