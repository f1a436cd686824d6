using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using DRAVARIO;

namespace Tests
{
	// The wizard driven in the test process on a temporary copy of the settings files
	[TestFixture]
	public class WizardTests
	{
		static void Check(RadioButton[] choices, int index)
		{
			choices[index].Checked = true;
			Wizard.Pump();
		}

		static void Enter041(PANEL041 page, string id, string year, string month, string day)
		{
			page.proIdTBox.Text = id;
			page.yearTBox.Text = year;
			page.monthTBox.Text = month;
			page.dayTBox.Text = day;
		}

		// Next, Back and Cancel follow the Action rows, a RADIO choice picks the row, and
		// Back from an input page to 3 or 23 clears it
		[Test]
		public void FlowFollowsActionRows()
		{
			using(Wizard w = new Wizard(Files.WizardDir(null)))
			{
				Assert.AreEqual("PANEL001", w.PageName);
				w.Press("nextBtn");
				Assert.AreEqual("PANEL003", w.PageName);
				w.Press("backBtn");
				Assert.AreEqual("PANEL001", w.PageName);
				w.Press("nextBtn");
				PANEL003 p003 = (PANEL003)w.Page;
				Assert.IsFalse(p003.nextBtn.Enabled);
				Check(p003.rdoCollection, 1);
				Assert.IsTrue(p003.nextBtn.Enabled);
				w.Press("nextBtn");
				Assert.AreEqual("PANEL051", w.PageName);
				((PANEL051)w.Page).proIdTBox.Text = "1234567890";
				w.Press("backBtn");
				Assert.AreEqual("PANEL003", w.PageName);
				Assert.AreEqual("", ((PANEL051)w.Find("PANEL051")).proIdTBox.Text);
				Assert.IsFalse(p003.nextBtn.Enabled);
				Check(p003.rdoCollection, 2);
				w.Press("nextBtn");
				Assert.AreEqual("PANEL022", w.PageName);
				Check(((PANEL022)w.Page).rdoCollection, 0);
				w.Press("nextBtn");
				Assert.AreEqual("PANEL023", w.PageName);
				Check(((PANEL023)w.Page).rdoCollection, 1);
				w.Press("nextBtn");
				Assert.AreEqual("PANEL612", w.PageName);
				((PANEL612)w.Page).proIdTBox.Text = "1234567890";
				w.Press("backBtn");
				Assert.AreEqual("PANEL023", w.PageName);
				Assert.AreEqual("", ((PANEL612)w.Find("PANEL612")).proIdTBox.Text);
				w.Press("cancelBtn");
				Assert.AreEqual("PANEL131", w.PageName);
				CollectionAssert.IsEmpty(w.Boxes);
			}
		}

		// A bad number or a past date shows the error and keeps the page; good input is written
		[Test]
		public void CustomerNumberAndSupportEndAreChecked()
		{
			using(Wizard w = new Wizard(Files.WizardDir("PANEL041")))
			{
				PANEL041 p = (PANEL041)w.Page;
				Enter041(p, "ABCDEFGHIJ", "2031", "1", "2");
				w.Press("nextBtn");
				Assert.AreEqual("PANEL041", w.PageName);
				Assert.IsNotEmpty(p.userNoErr.Text);
				Assert.IsEmpty(p.supportEndErr.Text);
				Enter041(p, "1234567890", "2001", "1", "2");
				w.Press("nextBtn");
				Assert.AreEqual("PANEL041", w.PageName);
				Assert.IsEmpty(p.userNoErr.Text);
				Assert.IsNotEmpty(p.supportEndErr.Text);
				Assert.AreEqual("", Files.Get(w.Necprms, "/PP/Balloon/UserID"));
				Enter041(p, "1234567890", "2031", "1", "2");
				w.Press("nextBtn");
				Assert.AreEqual("PANEL042", w.PageName);
				Assert.AreEqual("1234567890", Files.Get(w.Necprms, "/PP/Balloon/UserID"));
				Assert.AreEqual("2031/1/2 HH:MM:SS", Files.Get(w.Necprms, "/PP/Balloon/SupportEND"));
				Assert.AreEqual("ON", Files.Get(w.Necprms, "/PP/Balloon/Support"));
				CollectionAssert.IsEmpty(w.Boxes);
			}
			// A number-only page
			using(Wizard w = new Wizard(Files.WizardDir("PANEL611")))
			{
				PANEL611 p = (PANEL611)w.Page;
				p.proIdTBox.Text = "ABCDEFGHIJ";
				w.Press("nextBtn");
				Assert.AreEqual("PANEL611", w.PageName);
				Assert.IsNotEmpty(p.userIdErr.Text);
				p.proIdTBox.Text = "1234567890";
				w.Press("nextBtn");
				Assert.AreEqual("PANEL621", w.PageName);
				Assert.AreEqual("1234567890", Files.Get(w.Necprms, "/PP/Balloon/UserID"));
				CollectionAssert.IsEmpty(w.Boxes);
			}
		}

		// Only years before 3000 pass as the support end
		[Test]
		public void SupportEndYearMustBeBefore3000()
		{
			using(Wizard w = new Wizard(Files.WizardDir("PANEL041")))
			{
				PANEL041 p = (PANEL041)w.Page;
				Enter041(p, "1234567890", "3000", "1", "1");
				w.Press("nextBtn");
				Assert.AreEqual("PANEL041", w.PageName);
				Assert.IsNotEmpty(p.supportEndErr.Text);
				Enter041(p, "1234567890", "2999", "12", "31");
				w.Press("nextBtn");
				Assert.AreEqual("PANEL042", w.PageName);
			}
		}

		// Page 42 records PPSPACK and a reminder 30 days before the support end
		[Test]
		public void Close42RecordsPpspack()
		{
			string dir = Files.WizardDir("PANEL042");
			Files.Set(Path.Combine(dir, "necprms.xml"), "/PP/Balloon/SupportEND", "2031/3/31 HH:MM:SS");
			using(Wizard w = new Wizard(dir))
			{
				w.Press("nextBtn");
				Assert.IsTrue(w.Dialog.IsDisposed);
				Assert.AreEqual("PPSPACK", Files.Get(w.AppInfo, "/apinfo/Contract"));
				Assert.AreEqual("None", Files.Get(w.AppInfo, "/apinfo/form"));
				Assert.AreEqual("OFF", Files.Get(w.Necprms, "/PP/Balloon/ProcessID"));
				Assert.AreEqual(new DateTime(2031, 3, 1), DateTime.Parse(Files.Get(w.Necprms, "/PP/Balloon/ontimer")));
				CollectionAssert.IsEmpty(w.Boxes);
			}
		}

		// A link page's OK records OTHER
		[Test]
		public void Close622RecordsOther()
		{
			using(Wizard w = new Wizard(Files.WizardDir("PANEL622")))
			{
				w.Press("nextBtn");
				Assert.IsTrue(w.Dialog.IsDisposed);
				Assert.AreEqual("OTHER", Files.Get(w.AppInfo, "/apinfo/Contract"));
				Assert.AreEqual("None", Files.Get(w.AppInfo, "/apinfo/form"));
				Assert.AreEqual("OFF", Files.Get(w.Necprms, "/PP/Balloon/ProcessID"));
				CollectionAssert.IsEmpty(w.Boxes);
			}
		}

		// 8 and 131 go to the tray with Status IconOnly and the reminder date; 131's No closes
		[Test]
		public void ClosesToTray()
		{
			// 8: STOP stored by page 9's row, plus 7 days
			string dir = Files.WizardDir("PANEL008");
			Files.Set(Path.Combine(dir, "necprms.xml"), "/PP/Balloon/STOP", "2030/01/01 0:00:00");
			using(Wizard w = new Wizard(dir))
			{
				w.Press("nextBtn");
				Assert.IsFalse(w.Dialog.IsDisposed);
				Assert.IsFalse(w.Dialog.Visible);
				Assert.IsTrue(((Timer)w.Private("timMain")).Enabled);
				Assert.AreEqual("IconOnly", Files.Get(w.AppInfo, "/apinfo/Status"));
				Assert.AreEqual(new DateTime(2030, 1, 8), DateTime.Parse(Files.Get(w.Necprms, "/PP/Balloon/ontimer")));
				CollectionAssert.IsEmpty(w.Boxes);
			}
			// 131 Yes: the row stores STOP now, then the reminder a day later
			using(Wizard w = new Wizard(Files.WizardDir("PANEL131")))
			{
				w.Press("nextBtn");
				Assert.IsFalse(w.Dialog.IsDisposed);
				Assert.AreEqual("IconOnly", Files.Get(w.AppInfo, "/apinfo/Status"));
				double days = (DateTime.Parse(Files.Get(w.Necprms, "/PP/Balloon/ontimer")) - DateTime.Now).TotalDays;
				Assert.That(days, Is.InRange(0.99, 1.0));
				CollectionAssert.IsEmpty(w.Boxes);
			}
			// 131 No: ProcessID Disable, closed with form None and no tray
			dir = Files.WizardDir("PANEL131");
			Files.Set(Path.Combine(dir, "appinfo.xml"), "/apinfo/form", "Wizard");
			using(Wizard w = new Wizard(dir))
			{
				w.Press("cancelBtn");
				Assert.IsTrue(w.Dialog.IsDisposed);
				Assert.AreEqual("Disable", Files.Get(w.Necprms, "/PP/Balloon/ProcessID"));
				Assert.AreEqual("None", Files.Get(w.AppInfo, "/apinfo/form"));
				Assert.AreEqual("Other", Files.Get(w.AppInfo, "/apinfo/Status"));
				CollectionAssert.IsEmpty(w.Boxes);
			}
		}

		// In the tray, the icon's menu item asks for the wizard; the timer, once ontimer has
		// passed, asks for the balloon
		[Test]
		public void TrayMenuAndTimer()
		{
			using(Wizard w = new Wizard(Files.WizardDir("PANEL131")))
			{
				w.Press("nextBtn");
				((MenuItem)w.Private("menuItem1")).PerformClick();
				Wizard.Pump();
				Assert.IsTrue(w.Dialog.IsDisposed);
				Assert.AreEqual("Wizard", Files.Get(w.AppInfo, "/apinfo/form"));
			}
			string dir = Files.WizardDir("PANEL008");
			Files.Set(Path.Combine(dir, "necprms.xml"), "/PP/Balloon/STOP", "2000/01/01 0:00:00");
			using(Wizard w = new Wizard(dir))
			{
				w.Press("nextBtn");
				Timer timer = (Timer)w.Private("timMain");
				Assert.IsTrue(timer.Enabled);
				timer.Interval = 100;
				Assert.IsTrue(Files.WaitFor(() => { Wizard.Pump(); return w.Dialog.IsDisposed; }, 10));
				Assert.AreEqual("Balloon", Files.Get(w.AppInfo, "/apinfo/form"));
				Assert.IsFalse(((NotifyIcon)w.Private("notifyIcon1")).Visible);
				CollectionAssert.IsEmpty(w.Boxes);
			}
		}

		// The support link is the OEM or the other URL, by the OS serial number
		[TestCase("00330-80000-00000-AAOEM", "/PP/URL/OEM")]
		[TestCase("00330-80000-00000-AA123", "/PP/URL/ETC")]
		public void SupportLinkFollowsSerialNumber(string serial, string url)
		{
			Environment.SetEnvironmentVariable("OS_SERIALNUMBER", serial);
			try
			{
				using(Wizard w = new Wizard(Files.WizardDir("PANEL042")))
				{
					Assert.AreEqual(Files.Get(w.Necprms, url), ((PANEL042)w.Page).lnkSupport.Text);
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("OS_SERIALNUMBER", null);
			}
		}

		// With Support ON the wizard opens on page 21, showing the stored support end
		[Test]
		public void Page21ShowsStoredSupportEnd()
		{
			string dir = Files.WizardDir(null);
			Files.Set(Path.Combine(dir, "necprms.xml"), "/PP/Balloon/Support", "ON");
			Files.Set(Path.Combine(dir, "necprms.xml"), "/PP/Balloon/SupportEND", "2031/02/03 0:00:00");
			using(Wizard w = new Wizard(dir))
			{
				PANEL021 p = (PANEL021)w.Page;
				Assert.AreEqual("2031", p.yearLabel.Text);
				Assert.AreEqual("02", p.monthLabel.Text);
				Assert.AreEqual("03", p.dayLabel.Text);
			}
		}
	}
}
