/*
 * Builds the full design with EnterBattleship and checks the stability and seakeeping figures and
 * their report lines. It then tests how these figures respond to weight placed high, to trim, and
 * to deck torpedo mounts.
 */
using NUnit.Framework;
using SpringSharp;

namespace WarshipDesign.Tests
{
	public class PerformanceTests : FormTest
	{
		[Test]
		public void CompleteDesignShowsStabilityAndSeakeeping()
		{
			EnterBattleship();
			// As the report line says, a value below 1.00 is unstable, so the complete design must
			// be above it.
			Assert.Greater(Figure("stabilityAdj"), 1f);
			Assert.Greater(Figure("metacentre"), 0f);
			Assert.AreEqual(Figure("metacentre"), Number("v_metacentreBox"), 0.01f);
			Assert.Greater(Figure("rollPeriod"), 0f);
			Assert.Greater(Figure("steadinessAdj"), 0f);
			Assert.Greater(Figure("seaboatAdj"), 0f);
			StringAssert.StartsWith("OK", Status);
			Menu("&Report", "&Create");
			string report = Shown("reportBox");
			StringAssert.Contains("Stability (Unstable if below 1.00): " + Figure("stabilityAdj").ToString("n2"), report);
			StringAssert.Contains("Seaboat quality  (Average = 1.00): " + Figure("seaboatAdj").ToString("n2"), report);
		}

		[Test]
		public void WeightPiledHighIsFlaggedUnstable()
		{
			EnterBattleship();
			// Adding 2,500 t of weight above takes the stability below 1. The status check ignores
			// case, because only the word "stability" is expected in it.
			Type("miscWeightAboveBox", "2500");
			Assert.Less(Figure("stabilityAdj"), 1f);
			StringAssert.Contains("stability", Status.ToLower());
			Type("miscWeightAboveBox", "0");
			StringAssert.StartsWith("OK", Status);
		}

		[Test]
		public void TrimTradesStabilityForSteadiness()
		{
			EnterBattleship();
			// Trim 0 gives the baseline. Trim 100 must then lower the stability and raise the
			// steadiness.
			Type("trimBox", "0");
			float stability = Figure("stabilityAdj"), steadiness = Figure("steadinessAdj");
			Type("trimBox", "100");
			Assert.Less(Figure("stabilityAdj"), stability);
			Assert.Greater(Figure("steadinessAdj"), steadiness);
		}

		[Test]
		public void DeckTorpedoesTakeDeckSpaceAndWeight()
		{
			EnterHull();
			// Both mounts get the same four 21-inch, 20-long torpedoes, so the total weight must
			// be twice one mount's torpWeight. All of it goes on deck and none into the hull.
			foreach (string name in new[] { "torp1", "torp2" })
			{
				weaponControl torp = Get<weaponControl>(name);
				torp.numberBox.Text = "4";
				torp.sizeBox.Text = "21";
				torp.lengthBox.Text = "20";
			}
			Assert.Greater(Figure("torpDeckSpace"), 0f);
			Assert.AreEqual(0f, Figure("torpHullSpace"));
			Assert.AreEqual(2 * Get<weaponControl>("torp1").torpWeight, Figure("torpsWeight"), 0.01f);
			Assert.Greater(Figure("torpsWeight"), 0f);
		}
	}
}
