/*
 * Checks the armour figures Form1 derives from typed thicknesses, lengths and heights. The main
 * belt is tested against a weight worked by hand, and the total and its share of displacement
 * against the sum of the parts. A millimetre entry is tested against its inch equal, and the deck
 * weight against its type and the forecastle length. Each test starts from the FormTest sample
 * hull, with its 500 ft waterline.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NUnit.Framework;
using SpringSharp;

namespace WarshipDesign.Tests
{
	public class ArmourTests : FormTest
	{
		[Test]
		public void ArmourWeightsAndTotalsFollowTheEntries()
		{
			EnterHull();
			Type("armBeltMainBox", "12");
			Type("armBeltMainLengthBox", "300");
			Type("armBeltMainHeightBox", "10");
			// Both sides: 2 x 300 x 10 sq ft x 12 in x 40.8 lbs / 2240.
			Assert.AreEqual(1311.4f, Figure("armWeightBeltMain"), 0.1f);
			// The box shows 1311.43 tons rounded to whole tons with a group separator.
			Assert.AreEqual("1,311", Shown("v_armWeightBeltMainBox"));
			Type("armBeltEndsBox", "4");
			Type("armBeltEndsLengthBox", "150");
			Type("armBeltEndsHeightBox", "8");
			Type("armDeckBox", "3");
			Type("armCTForBox", "12");
			gunControl gun = Get<gunControl>("gun1");
			gun.barrelsBox.Text = "8";
			gun.calibreBox.Text = "15";
			gun.mountsBox.Text = "4";
			gun.mountNumberG1.SelectedIndex = 3;
			gun.mountChoice.SelectedIndex = 3;
			gun.armFaceBox.Text = "15";
			Assert.Greater(Figure("armWeightGun1"), 0f);
			Assert.Greater(Figure("armWeightDeck"), 0f);
			Assert.Greater(Figure("armWeightCT"), 0f);
			float total = Figure("armWeightBeltMain") + Figure("armWeightBeltEnds") + Figure("armWeightDeck") + Figure("armWeightCT") + Figure("armWeightGun1");
			Assert.AreEqual(total, Figure("armWeight"), 0.5f);
			Assert.AreEqual(total, Number("v_armWeightTotalBox"), 1f);
			Assert.AreEqual(total / Figure("displacement"), Figure("pctArmWeight"), 0.001f);
			// Belt cover is belt length over 65% of the waterline: 300 / (0.65 x 500) = 300 / 325,
			// about 0.923.
			Assert.AreEqual(300f / (0.65f * 500f), Figure("armBeltCover"), 0.001f);
			Type("armBeltMainBox", "24");
			// Weight is linear in thickness: 2 x 1311.43 = 2622.86 tons.
			Assert.AreEqual(2622.9f, Figure("armWeightBeltMain"), 0.1f);
			Menu("&Report", "&Create");
			StringAssert.Contains("Belts: " + Figure("armWeightBelts").ToString("n0") + " tons", Shown("reportBox"));
		}

		[Test]
		public void MillimetresGiveTheWeightOfTheirImperialEqual()
		{
			EnterHull();
			Type("armBeltMainLengthBox", "300");
			Type("armBeltMainHeightBox", "10");
			Type("armBeltMainBox", "12");
			float imperial = Figure("armWeightBeltMain");
			Get<ComboBox>("scaleChoiceArmour").SelectedIndex = 1;
			// Switching the scale rewrites the typed 12 in as 12 x 25.4 = 304.8 mm.
			Assert.AreEqual(304.8f, float.Parse(Shown("armBeltMainBox")), 0.01f);
			Assert.AreEqual(imperial, Figure("armWeightBeltMain"), 0.5f);
			// 609.6 mm is 24 in, twice the first thickness, so the weight doubles.
			Type("armBeltMainBox", "609.6");
			Assert.AreEqual(2 * imperial, Figure("armWeightBeltMain"), 0.5f);
		}

		[Test]
		public void DeckWeightFollowsItsTypeAndTheForecastleLength()
		{
			EnterHull();
			Type("armDeckBox", "3");
			ComboBox types = Get<ComboBox>("armDeckTypeChoice");
			HashSet<float> weights = new HashSet<float>();
			for (int i = 0; i < types.Items.Count; i++)
			{
				types.SelectedIndex = i;
				weights.Add(Figure("armWeightDeck"));
			}
			// The HashSet keeps only distinct weights, so two deck types of equal weight would
			// fail this count.
			Assert.AreEqual(7, weights.Count);
			// A longer forecastle takes its thinner deck over more of the length, whenever it comes.
			float deck = Figure("armWeightDeck");
			Type("lengthFCBox", "40");
			Assert.Less(Figure("armWeightDeck"), deck);
		}
	}
}
