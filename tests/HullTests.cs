/*
 * Checks the hull figures that EnterHull produces: the displayed normal displacement, hull and
 * structure weight, cost, flotation, strength, and the ordering of the light, normal and full-load
 * displacements. It also covers showing lengths in metres, a hull failing under too much load, and
 * the hull lines of the report.
 */
using NUnit.Framework;

namespace WarshipDesign.Tests
{
	public class HullTests : FormTest
	{
		[Test]
		public void HullFiguresFollowTheEnteredHull()
		{
			EnterHull();
			Assert.AreEqual("13,750", Shown("v_dispNormalBox"));
			float hull = Figure("hullWeight"), cost = Figure("costPound");
			Assert.Greater(hull, 10000f);
			// The tolerance of 1 allows for the box showing a rounded value of the internal
			// figure.
			Assert.AreEqual(hull, Number("v_hullWeightBox"), 1f);
			Assert.Greater(Figure("structWeight"), 0f);
			Assert.Greater(cost, 0f);
			Assert.Greater(Figure("flotation"), 0f);
			Assert.Greater(Figure("strengthComp"), 0.5f);
			Assert.Greater(Figure("dispMaxLoad"), Figure("displacement"));
			Assert.Less(Figure("dispLight"), Figure("displacement"));
			Assert.IsTrue(ItemVisible("btnCreate"));
			// Lengthening from 500 to 600 must raise both the hull weight and the cost per pound.
			Type("lengthWLBox", "600");
			Assert.Greater(Figure("hullWeight"), hull);
			Assert.Greater(Figure("costPound"), cost);
		}

		[Test]
		public void MetresShowConvertedLengthsAndKeepTheFigures()
		{
			EnterHull();
			float displacement = Figure("displacement");
			Get<System.Windows.Forms.ComboBox>("scaleChoiceDimensions").SelectedIndex = 1;
			// Index 1 shows metres: 500 ft × 0.3048 = 152.4 m. The internal length stays at 500
			// ft, and the displacement is unchanged.
			Assert.AreEqual(152.4f, float.Parse(Shown("lengthWLBox")), 0.01f);
			Assert.AreEqual(500f, Figure("length"), 0.01f);
			Assert.AreEqual(displacement, Figure("displacement"), 1f);
		}

		[Test]
		public void OverloadedHullIsIncompleteUntilTheLoadGoes()
		{
			EnterHull();
			// Adding 12,500 t of vital weight to a 13,750 t hull takes the strength below 0.5. The
			// Incomplete button then replaces Create, and the status reports a design failure.
			// Setting the weight back to zero restores both.
			Type("miscWeightVitalBox", "12500");
			Assert.Less(Figure("strengthComp"), 0.5f);
			Assert.IsTrue(ItemVisible("btnIncomplete"));
			Assert.IsFalse(ItemVisible("btnCreate"));
			StringAssert.StartsWith("Design Failure", Status);
			Type("miscWeightVitalBox", "0");
			Assert.IsFalse(ItemVisible("btnIncomplete"));
			Assert.IsTrue(ItemVisible("btnCreate"));
			StringAssert.StartsWith("OK", Status);
		}

		[Test]
		public void ReportCarriesTheHullFigures()
		{
			EnterHull();
			Menu("&Report", "&Create");
			string report = Shown("reportBox");
			StringAssert.Contains("13,750 t normal", report);
			StringAssert.Contains("Hull, fittings & equipment: " + Shown("v_hullWeightBox") + " tons", report);
			// The report uses the "n0" and "n2" formats, so the expected strings are built with
			// the same formats.
			StringAssert.Contains("Structure weight / hull surface area: " + Figure("structWeight").ToString("n0"), report);
			StringAssert.Contains("- Overall: " + Figure("strengthComp").ToString("n2"), report);
		}
	}
}
