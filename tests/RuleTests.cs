using System;
using System.IO;
using NUnit.Framework;
using Watchdog = GARRIMEX.Class.CommonFunction.CommonFunctionS;
using Notice = DRAVARIO.Class.CommonFunction.CommonFunctionS;

namespace Tests
{
	[TestFixture]
	public class RuleTests
	{
		// The XML helpers of both parts report a missing file or node instead of throwing, and
		// leave the file as it was
		[Test]
		public void XmlHelpersFailOnMissingFileOrNode()
		{
			string dir = Files.CopyBin();
			string missing = Path.Combine(dir, "necprms.xml");
			string appinfo = Path.Combine(dir, "appinfo.xml");
			string before = File.ReadAllText(appinfo);

			Assert.AreEqual("XML_Read_Error", Watchdog.Read_XML(missing, "/PP/Balloon/ProcessID"));
			Assert.AreEqual("XML_Read_Error", Watchdog.Read_XML(appinfo, "/apinfo/Nothing"));
			Assert.IsFalse(Watchdog.Write_XML(missing, "/PP/Balloon/ProcessID", "OFF"));
			Assert.IsFalse(Watchdog.Write_XML(appinfo, "/apinfo/Nothing", "x"));

			Assert.AreEqual("XML_Read_Error", Notice.Read_XML(missing, "/PP/Balloon/ProcessID"));
			Assert.AreEqual("XML_Read_Error", Notice.Read_XML(appinfo, "/apinfo/Nothing"));
			Assert.IsFalse(Notice.Write_XML(missing, "/PP/Balloon/ProcessID", "OFF"));
			Assert.IsFalse(Notice.Write_XML(appinfo, "/apinfo/Nothing", "x"));

			Assert.IsFalse(File.Exists(missing));
			Assert.AreEqual(before, File.ReadAllText(appinfo));
		}

		// The watchdog's Error_Proc logs each error and ends the loop (-1) at the second one
		[Test]
		public void WatchdogErrorProcEndsLoopAtSecondLoggedError()
		{
			string setting = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
			Assert.IsNotNull(setting, "run with MONO_EVENTLOG_TYPE=local:<folder> as the README does");
			string eventDir = setting.Substring("local:".Length);
			int logged = Files.LogEntries(eventDir, "NECPPS");

			Assert.AreEqual(1, Watchdog.Error_Proc(0));
			Assert.AreEqual(-1, Watchdog.Error_Proc(1));
			Assert.AreEqual(logged + 2, Files.LogEntries(eventDir, "NECPPS"));
		}
	}
}
