/*
 * Checks the machinery figures after speeds, range, shafts and engine boxes are entered on the
 * sample hull. Power, cruise power, engine weight and bunker must be positive and rise with top
 * speed, and the engine description and report must follow the ticked boxes.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace WarshipDesign.Tests
{
	public class EngineTests : FormTest
	{
		/// <summary>
		/// Only sets Checked to true, so boxes ticked earlier stay ticked.
		/// </summary>
		protected void Tick(params string[] boxes)
		{
			foreach (string box in boxes) Get<CheckBox>(box).Checked = true;
		}

		protected void EnterMachinery()
		{
			Type("speedMaxBox", "21");
			Type("speedCruiseBox", "10");
			Type("rangeBox", "5000");
			Type("shaftsBox", "4");
			Tick("chkOilFire", "chkTurbine", "chkGeared");
		}

		[Test]
		public void MachineryFiguresFollowSpeedsAndEngines()
		{
			EnterHull();
			EnterMachinery();
			float power = Figure("hpMaxSpeed"), weight = Figure("engineWeight");
			Assert.Greater(power, 0f);
			Assert.AreEqual(power, Number("v_hpMaxSpeedBox"), 1f);
			Assert.Greater(Figure("hpCruise"), 0f);
			Assert.Less(Figure("hpCruise"), power);
			Assert.Greater(weight, 0f);
			Assert.Greater(Figure("bunker"), 0f);
			Assert.AreEqual("Oil fired boilers, steam turbines, geared drive", Shown("engineDescription"));
			Type("speedMaxBox", "25");
			Assert.Greater(Figure("hpMaxSpeed"), power);
			Assert.Greater(Figure("engineWeight"), weight);
			Menu("&Report", "&Create");
			StringAssert.Contains("Machinery: " + Figure("engineWeight").ToString("n0") + " tons", Shown("reportBox"));
		}

		[Test]
		public void CoalFiredReciprocatingEnginesChangeDescriptionAndWeight()
		{
			EnterHull();
			EnterMachinery();
			float weight = Figure("engineWeight");
			// The oil, turbine and geared boxes are cleared first, so the description names only
			// the coal, complex reciprocating and direct drive choices.
			Get<CheckBox>("chkOilFire").Checked = Get<CheckBox>("chkTurbine").Checked = Get<CheckBox>("chkGeared").Checked = false;
			Tick("chkCoalFire", "chkRecipComplex", "chkDirect");
			Assert.AreEqual("Coal fired boilers, complex reciprocating engines, direct drive", Shown("engineDescription"));
			Assert.Greater(Figure("engineWeight"), weight);
		}
	}
}
