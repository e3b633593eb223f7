/*
 * Drives the gun batteries and checks the weights, broadside, magazine, shell figures, report text
 * and status messages that come from them. Each test first calls EnterHull and then MainBattery,
 * which fills battery gun1 with a base layout. The tests then change single boxes and read the
 * results back through Figure, Number, Shown and Status. The assertions come straight after a Text
 * change, so they expect the figures to be recalculated by then. The one exception is the
 * hand-entered shell weight, which is followed by a simulated key-up.
 */
using System.Windows.Forms;
using NUnit.Framework;
using SpringSharp;

namespace WarshipDesign.Tests
{
	public class GunTests : FormTest
	{
		/// <summary>8 x 15 in guns in 4 twin turrets on barbettes, two of them raised.</summary>
		protected gunControl MainBattery(string barrels = "8", string calibre = "15")
		{
			gunControl gun = Get<gunControl>("gun1");
			gun.barrelsBox.Text = barrels;
			gun.calibreBox.Text = calibre;
			gun.mountsBox.Text = "4";
			gun.mountNumberG1.SelectedIndex = 3;
			gun.mountChoice.SelectedIndex = 3;
			gun.superMountG1Box.Text = "2";
			// Returns the control so that callers can change more boxes of the same battery.
			return gun;
		}

		[Test]
		public void BatteriesGiveWeightsBroadsideAndMagazine()
		{
			EnterHull();
			MainBattery();
			gunControl second = Get<gunControl>("gun2");
			second.barrelsBox.Text = "12";
			second.calibreBox.Text = "6";
			second.mountChoice.SelectedIndex = 6;
			// Captured before battery 1 is changed at the end, so that the later weight can be
			// compared with this one.
			float weight = Figure("gunsWeight");
			Assert.Greater(Figure("gun1Weight"), 0f);
			Assert.Greater(Figure("gun2Weight"), 0f);
			Assert.AreEqual(weight, Number("v_gunsWeightBox"), 1f);
			// The multipliers 8 and 12 are the barrel counts set above, so the broadside is the
			// sum of barrels times shell weight for each battery, within 1 lb.
			Assert.AreEqual(8 * Figure("shellWeight1") + 12 * Figure("shellWeight2"), Figure("broadside"), 1f);
			Assert.Greater(Figure("magazine"), 0f);
			Assert.Greater(Figure("recoil"), 0f);
			// Shell damage is expected to be flotation divided by the main battery's shell weight,
			// to within 0.1.
			Assert.AreEqual(Figure("flotation") / Figure("shellWeight1"), Figure("shellDamage"), 0.1f);
			Assert.AreEqual(4, Get<gunControl>("gun1").mountsG1);
			Assert.AreEqual("4", Get<gunControl>("gun1").v_deckG1Box.Text);
			StringAssert.StartsWith("OK", Status);
			// Ten barrels in the same four mounts must make the guns heavier than the weight
			// captured before the change.
			Get<gunControl>("gun1").barrelsBox.Text = "10";
			Assert.Greater(Figure("gunsWeight"), weight);
			Menu("&Report", "&Create");
			// The report writes the broadside with the "n0" format, so the expected text is built
			// with the same format.
			StringAssert.Contains("Weight of broadside " + Figure("broadside").ToString("n0") + " lbs", Shown("reportBox"));

			// Each battery button shows its battery on the Guns page, whose layout pictures paint.
			System.Exception paintFailure = null;
			// Exceptions thrown while painting on the UI thread go to Application.ThreadException
			// and do not reach the test. This handler keeps the most recent one so that it can be
			// asserted afterwards.
			System.Threading.ThreadExceptionEventHandler failed = (sender, e) => paintFailure = e.Exception;
			Application.ThreadException += failed;
			try
			{
				// The Guns page is selected first, because the batteries are shown and painted
				// there.
				Get<DevComponents.DotNetBar.TabControl>("tabControl1").SelectedTab = Get<DevComponents.DotNetBar.TabItem>("stripGun");
				string[] buttons = { "mainBatterybtn", "secBatterybtn", "thrBatterybtn", "fouBatterybtn", "fivBatterybtn" };
				for (int battery = 1; battery <= 5; battery++)
				{
					// Battery n uses buttons[n - 1] and the control named "gun" + n.
					Get<DevComponents.DotNetBar.ButtonItem>(buttons[battery - 1]).RaiseClick();
					// Refresh paints at once, and DoEvents pumps the queued messages, so that any
					// paint failure happens inside the try block.
					form.Refresh();
					Application.DoEvents();
					Assert.IsTrue(Get<gunControl>("gun" + battery).Visible);
				}
			}
			finally { Application.ThreadException -= failed; }
			Assert.IsNull(paintFailure);
		}

		[Test]
		public void BatteryWithoutBarrelsAddsNoWeight()
		{
			EnterHull();
			// A calibre without barrels must add no weight.
			Get<gunControl>("gun2").calibreBox.Text = "6";
			Assert.AreEqual(0f, Figure("gun2Weight"));
			Assert.AreEqual(0f, Figure("gunsWeight"));
			gunControl gun = MainBattery();
			// The chained assignment clears calibre first and then barrels. Both empty boxes must
			// then read as zero.
			gun.barrelsBox.Text = gun.calibreBox.Text = "";
			Assert.AreEqual(0, gun.barrels);
			Assert.AreEqual(0f, gun.calibre);
			Assert.AreEqual(0f, Figure("gunsWeight"));
		}

		[Test]
		public void RaisedMountsOfTheSecondGroupFireOverTheFirst()
		{
			EnterHull();
			// Ten barrels in five mounts, with no raised mount in the first group and one raised
			// mount in the second.
			gunControl gun = MainBattery("10");
			gun.mountsBox.Text = "5";
			gun.superMountG1Box.Text = "0";
			gun.mountNumberG2.SelectedIndex = 3;
			gun.superMountG2Box.Text = "1";
			Menu("&Report", "&Create");
			StringAssert.Contains("raised mount - superfiring", Shown("reportBox"));
		}

		[Test]
		public void GunsThatDoNotFillTheirMountsAreFlagged()
		{
			EnterHull();
			gunControl gun = MainBattery();
			// Eight barrels cannot be spread evenly over three mounts, so the mismatch message is
			// expected. Four mounts clears it again.
			gun.mountsBox.Text = "3";
			Assert.AreEqual("Main Battery guns do not match the guns per mount", Status);
			gun.mountsBox.Text = "4";
			StringAssert.StartsWith("OK", Status);
		}

		[Test]
		public void ShellWeightFarFromTheFormulaIsFlagged()
		{
			EnterHull();
			gunControl gun = MainBattery();
			gun.shellWeightBox.Text = "9000";
			// The shell weight is only checked on key-up, so the test raises OnKeyUp after setting
			// the text. The value 9000 is flagged as too heavy, and 1700 is accepted as close
			// enough to the formula.
			Key(gun.shellWeightBox, Keys.D0, "OnKeyUp");
			Assert.AreEqual("Main Battery Shell weight too heavy", Status);
			gun.shellWeightBox.Text = "1700";
			Key(gun.shellWeightBox, Keys.D0, "OnKeyUp");
			StringAssert.StartsWith("OK", Status);
		}
	}
}
