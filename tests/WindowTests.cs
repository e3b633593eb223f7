using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;
using SpringSharp;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace WarshipDesign.Tests
{
	public class WindowTests : FormTest
	{
		/// <summary>
		/// Clicks the item whose text matches exactly in the single MenuStrip hosted by the named
		/// Bar. Single throws if there is no such strip or item, or more than one.
		/// </summary>
		private void ClickBar(string menu, string item)
		{
			MenuStrip strip = Get<Bar>(menu).Controls.OfType<MenuStrip>().Single();
			strip.Items.OfType<ToolStripItem>().Single(i => i.Text == item).PerformClick();
		}

		private void ClickToolBar(string bar, string item)
		{
			ToolStrip strip = Get<Bar>(bar).Controls.OfType<ToolStrip>().Single();
			strip.Items.OfType<ToolStripItem>().Single(i => i.Text == item).PerformClick();
		}

		/// <summary>
		/// The sidebar copies the normal displacement of 13,750. After the window moves 40 px, the
		/// sidebar's left edge must be at form.Left + form.Width - 1, overlapping the window by one
		/// pixel.
		/// </summary>
		[Test]
		public void SidebarOpensWithTheFiguresFollowsTheWindowAndCloses()
		{
			EnterHull();
			Form sidebar = Get<Form>("SidebarCom");
			ClickBar("mainmenu", ">>");
			Assert.IsTrue(sidebar.Visible);
			Assert.IsTrue(ItemVisible("btnSClose"));
			Assert.IsFalse(ItemVisible("btnSOpen"));
			Assert.AreEqual("13,750", sidebar.Controls.Find("dispNormalFly", true).Single().Text);
			form.Left += 40;
			Assert.AreEqual(form.Left + form.Width - 1, sidebar.Left);
			ClickBar("mainmenu", "<<");
			Assert.IsFalse(sidebar.Visible);
			Assert.IsTrue(ItemVisible("btnSOpen"));
		}

		[Test]
		public void NewShipWindowIsIndependentAndAsksBeforeClosing()
		{
			EnterHull();
			int before = Application.OpenForms.Count;
			Menu("&File", "Open &New Ship Window");
			Form1 second = Application.OpenForms.OfType<Form1>().Single(f => f != form);
			Form1 first = form;
			// The helpers act on the form field, so it is pointed at the second window here. The
			// finally block sets it back to the first window for the rest of the test.
			form = second;
			try
			{
				// The new window starts empty, with displacement 0, and offers Close instead of
				// Exit.
				Assert.AreEqual(0f, Figure("displacement"));
				Assert.IsTrue(Get<DotNetBarManager>("dotNetBarManager1").GetItem("mnuClose").Visible);
				Assert.IsFalse(Get<DotNetBarManager>("dotNetBarManager1").GetItem("mnuExit").Visible);
				Type("lengthWLBox", "300");
				// After an edit, closing is expected to raise exactly one prompt before the window
				// is disposed.
				Assert.AreEqual(1, Answering(() => Menu("&File", "&Close")));
				Assert.IsTrue(second.IsDisposed);
			}
			finally
			{
				form = first;
			}
			// The first window still holds its 500 ft length, which shows the two windows are
			// independent.
			Assert.AreEqual(500f, Figure("length"));
		}

		[Test]
		public void PageKeysMoveBetweenPagesAndBatteryButtonsSwitchBatteries()
		{
			TabControl tabs = Get<TabControl>("tabControl1");
			Control length = Get<Control>("lengthWLBox");
			length.Focus();
			// Keys.Next is Page Down and Keys.Prior is Page Up, and each moves one page.
			Key(length, Keys.Next);
			Assert.AreSame(Get<TabItem>("stripFreeboard"), tabs.SelectedTab);
			Control stem = Get<Control>("freeStemBox");
			stem.Focus();
			Key(stem, Keys.Prior);
			Assert.AreSame(Get<TabItem>("stripHull"), tabs.SelectedTab);
			tabs.SelectedTab = Get<TabItem>("stripGun");
			// The toolbar's battery button shows only gun2 and checks its own button.
			ClickToolBar("bar2", "2nd Battery");
			Assert.IsTrue(Get<gunControl>("gun2").Visible);
			Assert.IsFalse(Get<gunControl>("gun1").Visible);
			Assert.IsTrue(Get<ButtonItem>("secBatterybtn").Checked);
		}

		[Test]
		public void FreeboardPictureSavesAsPngAndDepthLockHoldsTheDepth()
		{
			EnterHull();
			Type("freeFDForBox", "20");
			Get<TabControl>("tabControl1").SelectedTab = Get<TabItem>("stripFreeboard");
			string picture = TempFile("freeboard.png");
			Answering(() => ClickToolBar("bar1", "Save Picture..."), Get<SaveFileDialog>("picSave"), picture);
			// A PNG file starts with the bytes 0x89 'P' 'N' 'G'.
			CollectionAssert.AreEqual(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(picture).Take(4).ToArray());
			Get<ButtonX>("depthLockBtn").PerformClick();
			Assert.AreEqual("Depth Locked", Get<ButtonX>("depthLockBtn").Text);
			// With the depth locked, changing the draught lowers the forward freeboard from 20 to
			// 18. The freeboard gives way so that the depth is held.
			Type("draughtNormBox", "27");
			Assert.AreEqual("18", Shown("freeFDForBox"));
			Get<ButtonX>("depthLockBtn").PerformClick();
			Assert.AreEqual("Depth Unlocked", Get<ButtonX>("depthLockBtn").Text);
		}

		[Test]
		public void PoundsAndKilogramsConvertAndKeepThePounds()
		{
			gunControl gun = Get<gunControl>("gun1");
			gun.barrelsBox.Text = "2";
			gun.calibreBox.Text = "12";
			float pounds = Figure("shellWeight1");
			// 0.45359236 kg per lb, so the metric box shows the pounds converted to kilograms.
			Assert.AreEqual(pounds * 0.45359236f, float.Parse(gun.shellMetricBox.Text), 0.01f);
			Get<TabControl>("tabControl1").SelectedTab = Get<TabItem>("stripGun");
			// The button enables the metric box for typing in a value.
			gun.shellWeightBtnX.PerformClick();
			Assert.IsTrue(gun.shellMetricBox.Enabled);
			gun.shellMetricBox.Text = "400";
			Key(gun.shellMetricBox, Keys.D0, "OnKeyUp");
			// 400 kg ÷ 0.45359236 ≈ 881.85 lb, which is the value stored in pounds.
			Assert.AreEqual(400f / 0.45359236f, Figure("shellWeight1"), 0.01f);
		}

		[Test]
		public void BadEntriesShowTheirErrorUntilFixed()
		{
			Type("lengthWLBox", "abc");
			Assert.AreEqual("Error : Input value must be floating point", Status);
			Type("lengthWLBox", "500");
			StringAssert.StartsWith("OK", Status);
			Type("speedMaxBox", "-21");
			Assert.AreEqual("Error : Input value must be positive", Status);
			Type("speedMaxBox", "21");
			StringAssert.StartsWith("OK", Status);
			// A blank entry reads as zero and raises no error. The same holds for shafts, where
			// the screws field is reset from 4 to 0.
			Type("lengthWLBox", "");
			Assert.AreEqual(0f, Figure("length"));
			Type("shaftsBox", "4");
			Type("shaftsBox", "");
			Assert.AreEqual(0, Get<int>("screws"));
		}
	}
}
