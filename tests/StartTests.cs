/*
 * Runs the tool as its own process from a fresh copy of bin/ for each test. Each test checks the
 * windows it shows and the XML files it leaves behind. They cover which page opens, how
 * necprms.xml, necprms.bak and appinfo.xml are repaired at start-up, and what happens when a
 * settings file is missing. SetUp reads the first wizard page's L1 text from default.xml, so the
 * tests recognise that page whatever its wording.
 */
using System.IO;
using NUnit.Framework;

namespace Tests
{
	// The notice tool started as a program, from a copy of bin/
	[TestFixture]
	public class StartTests
	{
		string dir, necprms, appinfo, firstPage;

		[SetUp]
		public void CopyBin()
		{
			dir = Files.CopyBin();
			necprms = Path.Combine(dir, "necprms.xml");
			appinfo = Path.Combine(dir, "appinfo.xml");
			firstPage = Files.Get(Path.Combine(dir, "default.xml"), "/PP/Message/MES001/L1");
		}

		// From a shortcut, necprms.xml is made from default.xml and the wizard opens on page 001
		[Test]
		public void ShortcutStartRepairsAndOpensFirstPage()
		{
			Files.Set(appinfo, "/apinfo/Contract", "PPSPACK");
			Files.Set(appinfo, "/apinfo/Status", "IconOnly");
			Files.Set(appinfo, "/apinfo/form", "Balloon");
			using(new Started(dir, "DRAVARIO.EXE", ""))
			{
				Assert.IsTrue(Screen.Shown(firstPage, 30), "page 001 not shown");
				Assert.AreEqual("OFF", Files.Get(Path.Combine(dir, "necprms.bak"), "/PP/Balloon/ProcessID"));
				Assert.AreEqual("None", Files.Get(appinfo, "/apinfo/Contract"));
				Assert.AreEqual("Other", Files.Get(appinfo, "/apinfo/Status"));
				Assert.AreEqual("None", Files.Get(appinfo, "/apinfo/form"));
			}
		}

		// The start-up repairs, seen in necprms.bak, which is taken after them
		[TestCase("PANEL022", "None", "1111111111", "None", Description = "unfinished session: rolled back from necprms.bak")]
		[TestCase("OFF", "OTHER", "", "None", Description = "Contract OTHER: back to default.xml")]
		[TestCase("Disable", "PPSPACK", "2222222222", "PPSPACK", Description = "Contract PPSPACK: ProcessID OFF")]
		public void StartUpRepairs(string processId, string contract, string userId, string contractAfter)
		{
			// necprms.bak is left holding UserID 1111111111, while necprms.xml holds 2222222222
			// and the case's ProcessID. The UserID later found in necprms.bak therefore shows
			// which repair ran. With PANEL022 the older 1111111111 comes back, with OTHER the
			// value from default.xml, and with PPSPACK the newer 2222222222 is kept.
			File.Copy(Path.Combine(dir, "default.xml"), necprms);
			Files.Set(necprms, "/PP/Balloon/UserID", "1111111111");
			File.Copy(necprms, Path.Combine(dir, "necprms.bak"));
			Files.Set(necprms, "/PP/Balloon/ProcessID", processId);
			Files.Set(necprms, "/PP/Balloon/UserID", "2222222222");
			Files.Set(appinfo, "/apinfo/Contract", contract);
			using(new Started(dir, "DRAVARIO.EXE", ""))
			{
				Assert.IsTrue(Screen.Shown(firstPage, 30), "page 001 not shown");
				string bak = Path.Combine(dir, "necprms.bak");
				// In every case ProcessID ends as OFF in necprms.bak, and the wizard still opens
				// on page 001.
				Assert.AreEqual("OFF", Files.Get(bak, "/PP/Balloon/ProcessID"));
				Assert.AreEqual(userId, Files.Get(bak, "/PP/Balloon/UserID"));
				Assert.AreEqual(contractAfter, Files.Get(appinfo, "/apinfo/Contract"));
			}
		}

		// /s shows the balloon; its click records form Wizard and the wizard follows
		[Test]
		public void ServiceStartBalloonClickOpensWizard()
		{
			string balloon = Files.Get(Path.Combine(dir, "default.xml"), "/PP/Message/MESBLN/L0");
			using(new Started(dir, "DRAVARIO.EXE", "/s"))
			{
				// With /s only the balloon appears at first. Clicking it must close the balloon
				// and open the first page.
				Assert.IsTrue(Screen.Shown(balloon, 30), "balloon not shown");
				Assert.IsEmpty(Screen.Windows(firstPage));
				Screen.Click(balloon);
				Assert.IsTrue(Screen.Shown(firstPage, 30), "wizard not shown");
				Assert.IsEmpty(Screen.Windows(balloon));
			}
		}

		// Without default.xml or appinfo.xml: the error message, an event log entry, nothing opened
		[TestCase("default.xml")]
		[TestCase("appinfo.xml")]
		public void StartWithoutSettingsFileReportsError(string missing)
		{
			File.Delete(Path.Combine(dir, missing));
			using(Started s = new Started(dir, "DRAVARIO.EXE", ""))
			{
				// No event log entry may exist while the message is up. Exactly one is expected
				// after OK is pressed, and the process must exit within 20 seconds without
				// creating necprms.xml.
				Assert.IsTrue(Screen.Shown("Contosoからのお知らせ", 30), "no error message");
				Assert.AreEqual(0, Files.LogEntries(s.EventDir, "FENRELIO"));
				Assert.IsEmpty(Screen.Windows(firstPage));
				Screen.Click("OK");
				Assert.IsTrue(s.Process.WaitForExit(20000));
				Assert.AreEqual(1, Files.LogEntries(s.EventDir, "FENRELIO"));
				Assert.IsFalse(File.Exists(necprms));
			}
		}
	}
}
