/*
 * Builds a plain-text design report for the ship and writes it into reportBox. It reads values the
 * form has already calculated, plus the current control selections, and then copies the finished
 * text to reportBoxMirror. reportMaker replaces the box text with a header line and then appends
 * sections in a fixed order: type classification, design failures, displacement, dimensions,
 * armament, armour, machinery, complement, cost, weight distribution, survivability and
 * seakeeping, hull form, space and strength comments, status and notes. It formats the shared form
 * fields rather than recalculating them, so those fields must already hold current values. The
 * fields it writes are trainwarn, MainGun and armBeltUnarmoured.
 */
using System;
using System.Windows.Forms;

namespace SpringSharp
{
	public partial class Form1 : Form
	{
		#region report maker
		/// <summary>
		/// Sends each repeated piece of the report through gunString, torpString, beltString and
		/// gunArmourString, and sends every unit conversion through metricCalc with a key string
		/// such as "feet2metres".
		/// </summary>
		private void reportMaker()
		{
			// Converts lbs per sq ft to kg per sq metre by dividing by the area factor and then
			// multiplying by the mass factor. The result is used only on the structure-weight line
			// near the end.
			float structRatio = structWeight/SqFEET2SqMETRES*POUNDS2KG;

			// The recoil line later labels the arc as restricted above 1.00. For example, a recoil
			// of 1.2 sets trainwarn, and trainwarn drives the end-on fire note under the main
			// guns.
			if (recoil > 1)
				trainwarn = true;
			else
				trainwarn = false;

			// Assigning Text rather than appending clears any earlier report. Every later step
			// appends to this line.
			reportBox.Text = shipNameBox.Text + ", "  + shipCountryBox.Text + " " + shipTypeBox.Text + " laid down " + dateHull;

			// The engine date is shown only when it differs from the hull date.
			if (dateHull != dateEngine)
				reportBox.AppendText(" (Engine " + dateEngine + ")");

			// Only gun1 and gun2 are checked for mount index 2, not gun3.
			if ((gun1.mountChoice.SelectedIndex == 2)||(gun2.mountChoice.SelectedIndex == 2))
				reportBox.AppendText("\nBarbette ship");

			// The braceless nested if needs all three conditions: layout index 4 or 10, mountAdj
			// above 0.6 and a hull date before 1895.
			if (gun1.layoutG1Choice.SelectedIndex == 4 || gun1.layoutG1Choice.SelectedIndex == 10)
				if (gun1.mountAdj > 0.6 && dateHull < 1895) reportBox.AppendText("\nCentral citadel ship");

			
			// Classifies the ship when any of gun1 to gun3 uses mount index 0. Belt armour weight
			// selects the armoured names. Back armour on a mount-0 group gives the casemate name.
			// Otherwise forecastle plus quarterdeck length below 0.5 selects broadside, and
			// anything else selects central battery.
			if (gun1.mountChoice.SelectedIndex == 0 || gun2.mountChoice.SelectedIndex == 0 || gun3.mountChoice.SelectedIndex == 0)
			{
				if (armWeightBelts > 0)
				{
					// Each test pairs a group's mount choice with that same group's back armour,
					// so back armour on a group with a different mount does not count.
					if ((gun1.mountChoice.SelectedIndex == 0 && armGun1Back > 0) || (gun2.mountChoice.SelectedIndex == 0 && armGun2Back > 0) || (gun3.mountChoice.SelectedIndex == 0 && armGun3Back > 0))
						reportBox.AppendText("\nArmoured Casemate Ship");
					else if (lengthFC + lengthQD < 0.5)
					{
						// Frigate or corvette depends on whether any mount-0 group has a positive
						// SubG1Adj. For example, gun2 on mount 0 with 120 t of belts, no back
						// armour, lengthFC 0.2 plus lengthQD 0.2 = 0.4 and gun2SubG1Adj 0.5 gives
						// "Armoured Frigate (Broadside ironclad)".
						if ((gun1.mountChoice.SelectedIndex == 0 && gun1SubG1Adj > 0)
							 || (gun2.mountChoice.SelectedIndex == 0 && gun2SubG1Adj > 0)
							 || (gun3.mountChoice.SelectedIndex == 0 && gun3SubG1Adj > 0))
							reportBox.AppendText("\nArmoured Frigate (Broadside ironclad)");
						else
							reportBox.AppendText("\nArmoured Corvette (Broadside ironclad)");
					}
					else
					{
						if ((gun1.mountChoice.SelectedIndex == 0 && gun1SubG1Adj > 0)
							 || (gun2.mountChoice.SelectedIndex == 0 && gun2SubG1Adj > 0)
							 || (gun3.mountChoice.SelectedIndex == 0 && gun3SubG1Adj > 0))
							reportBox.AppendText("\nArmoured Frigate (Central battery ironclad)");
						else
							reportBox.AppendText("\nArmoured Corvette (Central battery ironclad)");
					}
				}
				else
				{
					// With no belt weight, the same frigate or corvette test picks the unarmoured
					// label.
					if ((gun1.mountChoice.SelectedIndex == 0 && gun1SubG1Adj > 0)
							 || (gun2.mountChoice.SelectedIndex == 0 && gun2SubG1Adj > 0)
							 || (gun3.mountChoice.SelectedIndex == 0 && gun3SubG1Adj > 0))
						reportBox.AppendText("\nFrigate (Unarmoured)");
					else
						reportBox.AppendText("\nCorvette (Unarmoured)");
				}
			}

			// Layout index 12 also forces the end-on fire note under the main guns.
			if (gun1.layoutG1Choice.SelectedIndex == 12)
				reportBox.AppendText("\nArmoured gunboat");

			// A block coefficient must lie in the range greater than 0 and at most 1. Anything
			// outside that range, such as 1.05 or 0, is reported as impossible.
			if ((block > 1.0) || (block <= 0.0))
				reportBox.AppendText("\nDESIGN FAILURE: Displacement impossible with given dimensions");

			if (gunwarn)
				reportBox.AppendText("\nDESIGN FAILURE: Gun weight too much for hull");

			if (armourWarn)
				reportBox.AppendText("\nDESIGN FAILURE: Armour weight too much for hull");

			// This failure threshold of 0.5 is the lower bound of the open-sea strain caution
			// range near the end of the report.
			if (strengthComp < 0.5)
				reportBox.AppendText("\nDESIGN FAILURE: Overall load weight too much for hull");

			if (capsizewarn)
				reportBox.AppendText("\nDESIGN FAILURE: Ship will capsize");

			// The "n0" format rounds to whole numbers and uses the current culture's group
			// separator.
			reportBox.AppendText("\n\nDisplacement:\n\t" + dispLight.ToString("n0") + " t light; " + dispStandard.ToString("n0") + " t standard; "
						+ displacement.ToString("n0") + " t normal; " + dispMaxLoad.ToString("n0") + " t full load");

			// Imperial figures are written first. The metric line repeats them through metricCalc.
			reportBox.AppendText("\n\nDimensions: Length (overall / waterline) x beam x draught (normal/deep)\n\t(" + lengthOA.ToString("n2") + " ft / " +
					length.ToString("n2") + " ft) x " + beam.ToString("n2") + " ft ");

			// The bulge width appears only when bulges make the ship wider than the plain beam.
			// The metric line applies the same test.
			if (beamBulges > beam)
				reportBox.AppendText("(Bulges " + beamBulges.ToString("n2") + " ft) ");

			reportBox.AppendText("x (" + draught.ToString("n2") + " / " + draughtDeep.ToString("n2") + " ft)\n\t(" +
					metricCalc(lengthOA, "feet2metres").ToString("n2") + " m / " + metricCalc(length, "feet2metres").ToString("n2") + " m) x " +
					metricCalc(beam, "feet2metres").ToString("n2") + " m ");

			if (beamBulges > beam)
				reportBox.AppendText("(Bulges " + metricCalc(beamBulges, "feet2metres").ToString("n2") + " m) ");

			reportBox.AppendText(" x (" + metricCalc(draught, "feet2metres").ToString("n2")
					+ " / " + metricCalc(draughtDeep, "feet2metres").ToString("n2") + " m)");

			// The heading counts gun barrels and torpedo tubes together, so a torpedo-only ship
			// still gets it.
			if ((gun1.barrels + gun2.barrels + gun3.barrels + gun4.barrels + gun5.barrels + torp1.number + torp2.number) > 0)
				reportBox.AppendText("\n\nArmament:");

			if ((gun1.barrels + gun2.barrels + gun3.barrels + gun4.barrels + gun5.barrels) > 0)
			{
				// MainGun is true only while gun1's line and its notes are written. It is cleared
				// afterwards, so the calls for gun2 to gun5 see it as false.
				if (gun1.barrels > 0)
				{
					MainGun = true;
					// The type and mount names come from GunObject and MountObject, indexed by the
					// combo selections. Those indexes must be valid positions in the two
					// collections. Both mount groups, G1 and G2, are passed together with the
					// super and sub mount counts and the checkbox states.
					gunString(gun1.barrels, gun1.calibre, gun1.calLength, shellWeight1, gun1.magazine, gun1.GunObject[gun1.typeChoice.SelectedIndex].ToString(), gun1.MountObject[gun1.mountChoice.SelectedIndex].ToString(), dateGun1
						, gun1.mountsG1, gun1.mountNoG1Text, gun1LayoutG1Text, gun1.superMountG1, gun1.subMountG1, gun1.mountChoice.SelectedIndex, gun1.layoutG1Choice.SelectedIndex
						, gun1.mountsG2, gun1.mountNoG2Text, gun1LayoutG2Text, gun1.superMountG2, gun1.subMountG2, gun1.layoutG2Choice.SelectedIndex, freeGun1, gun1.superSuperChk.Checked, gun1.subSubChk.Checked);


					// The note appears for layout 12. It also appears when recoil set trainwarn,
					// but only if no gun-weight failure was reported.
					if (gun1.layoutG1Choice.SelectedIndex == 12 || (trainwarn && gunwarn == false))
						reportBox.AppendText("\n\t  Main guns limited to end-on fire");

					if (gun1TigerMode)
						reportBox.AppendText("\n\t  Aft Main mounts separated by engine room");

					MainGun = false;
				}

				// Gun groups 2 to 5 use the same argument pattern as gun1 but leave MainGun false.
				if (gun2.barrels > 0)
					gunString(gun2.barrels, gun2.calibre, gun2.calLength, shellWeight2, gun2.magazine, gun2.GunObject[gun2.typeChoice.SelectedIndex].ToString(), gun2.MountObject[gun2.mountChoice.SelectedIndex].ToString(), dateGun2
						, gun2.mountsG1, gun2.mountNoG1Text, gun2LayoutG1Text, gun2.superMountG1, gun2.subMountG1, gun2.mountChoice.SelectedIndex, gun2.layoutG1Choice.SelectedIndex
						, gun2.mountsG2, gun2.mountNoG2Text, gun2LayoutG2Text, gun2.superMountG2, gun2.subMountG2, gun2.layoutG2Choice.SelectedIndex, freeGun2, gun2.superSuperChk.Checked, gun2.subSubChk.Checked);

				if (gun3.barrels > 0)
					gunString(gun3.barrels, gun3.calibre, gun3.calLength, shellWeight3, gun3.magazine, gun3.GunObject[gun3.typeChoice.SelectedIndex].ToString(), gun3.MountObject[gun3.mountChoice.SelectedIndex].ToString(), dateGun3
						, gun3.mountsG1, gun3.mountNoG1Text, gun3LayoutG1Text, gun3.superMountG1, gun3.subMountG1, gun3.mountChoice.SelectedIndex, gun3.layoutG1Choice.SelectedIndex
						, gun3.mountsG2, gun3.mountNoG2Text, gun3LayoutG2Text, gun3.superMountG2, gun3.subMountG2, gun3.layoutG2Choice.SelectedIndex, freeGun3, gun3.superSuperChk.Checked, gun3.subSubChk.Checked);

				if (gun4.barrels > 0)
					gunString(gun4.barrels, gun4.calibre, gun4.calLength, shellWeight4, gun4.magazine, gun4.GunObject[gun4.typeChoice.SelectedIndex].ToString(), gun4.MountObject[gun4.mountChoice.SelectedIndex].ToString(), dateGun4
						, gun4.mountsG1, gun4.mountNoG1Text, gun4LayoutG1Text, gun4.superMountG1, gun4.subMountG1, gun4.mountChoice.SelectedIndex, gun4.layoutG1Choice.SelectedIndex
						, gun4.mountsG2, gun4.mountNoG2Text, gun4LayoutG2Text, gun4.superMountG2, gun4.subMountG2, gun4.layoutG2Choice.SelectedIndex, freeGun4, gun4.superSuperChk.Checked, gun4.subSubChk.Checked);

				if (gun5.barrels > 0)
					gunString(gun5.barrels, gun5.calibre, gun5.calLength, shellWeight5, gun5.magazine, gun5.GunObject[gun5.typeChoice.SelectedIndex].ToString(), gun5.MountObject[gun5.mountChoice.SelectedIndex].ToString(), dateGun5
						, gun5.mountsG1, gun5.mountNoG1Text, gun5LayoutG1Text, gun5.superMountG1, gun5.subMountG1, gun5.mountChoice.SelectedIndex, gun5.layoutG1Choice.SelectedIndex
						, gun5.mountsG2, gun5.mountNoG2Text, gun5LayoutG2Text, gun5.superMountG2, gun5.subMountG2, gun5.layoutG2Choice.SelectedIndex, freeGun5, gun5.superSuperChk.Checked, gun5.subSubChk.Checked);

				// The broadside weight is printed only when at least one gun group has barrels.
				reportBox.AppendText("\n      Weight of broadside " + broadside.ToString("n0") + " lbs / " + metricCalc(broadside, "pounds2kg").ToString("n0") + " kg");
			}

			if ((torp1.number + torp2.number) > 0)
			{
				// The location name is indexed by the current location selection, so that
				// selection must be a valid index.
				if (torp1.number > 0)
					torpString(torp1.number, torp1.size, torp1.length, torp1.torpWeight, torp1.loads, torp1.locationChoice.SelectedIndex, torp1.torpLocation[torp1.locationChoice.SelectedIndex].ToString());

				if (torp2.number > 0)
					torpString(torp2.number, torp2.size, torp2.length, torp2.torpWeight, torp2.loads, torp2.locationChoice.SelectedIndex, torp2.torpLocation[torp2.locationChoice.SelectedIndex].ToString());
			}

			// Armour weights of 0.01 t or less are treated as none throughout this section.
			if (armWeight > 0.01)
				reportBox.AppendText("\n\nArmour:");

			// The bulkhead and bulge entries are nested here. A bulge with no belt or bulkhead
			// weight is therefore not listed in this section.
			if ((armWeightBelts + armWeightBulkhead) > 0.01)
			{
				reportBox.AppendText("\n   - Belts:\t\tWidth (max)\tLength (avg)\t\tHeight (avg)");

				if (armWeightBeltMain > 0.01)
				{
					reportBox.AppendText("\n\tMain:\t");
					beltString(armBeltMain, armBeltMainLength, armBeltMainHeight);
				}

				if (armWeightBeltEnds > 0.01)
				{
					reportBox.AppendText("\n\tEnds:\t");
					beltString(armBeltEnds, armBeltEndsLength, armBeltEndsHeight);
					// The 0.999 factor counts belts that reach within 0.1% of waterline length as
					// full coverage. For example, a length of 500 with a 300 ft main belt and 150
					// ft ends gives 450 < 499.5, so 50 ft of unarmoured ends is reported.
					if (armBeltMainLength + armBeltEndsLength < length * 0.999f)
					{
						armBeltUnarmoured = length - armBeltMainLength - armBeltEndsLength;

						reportBox.AppendText("\n\t  " + armBeltUnarmoured.ToString("n2") + " ft / " + metricCalc(armBeltUnarmoured, "feet2metres").ToString("n2") + " m Unarmoured ends");
					}
				}
				else
					reportBox.AppendText("\n\tEnds:\tUnarmoured");

				if (armWeightBeltUpper > 0.01)
				{
					reportBox.AppendText("\n\tUpper:\t");
					beltString(armBeltUpper, armBeltUpperLength, armBeltUpperHeight);
				}


				if (armWeightBeltMain > 0.01)
				{
					// With "p0", a cover of 0.65 prints as 65 percent. The next line compares it
					// with roomHull, the below-water space fraction.
					reportBox.AppendText("\n\t  Main Belt covers " + armBeltCover.ToString("p0") + " of normal length");
					if (armBeltCover < roomHull)
						reportBox.AppendText("\n\t  Main belt does not fully cover magazines and engineering spaces");
				}

				if (armWeightBulkhead > 0.01)
				{
					reportBox.AppendText("\n\n   - Torpedo Bulkhead:\n\t\t");
					beltString(armBulkhead, armBulkheadLength, armBulkheadHeight);
				}

				// Bulges are listed when they carry armour or have a positive void weight.
				if (armWeightBulge > 0.01 || bulgeWeight > 0)
				{
					reportBox.AppendText("\n\n   - Hull Bulges:\n\t\t");
					beltString(armBulge, armBulgeLength, armBulgeHeight);
				}
			}

			// The blank separator line is added only when an earlier armour block was printed.
			if (armWeightGuns > 0.01)
			{
				if ((armWeightBelts + armWeightBulkhead) > 0.01)
					reportBox.AppendText("\n");

				reportBox.AppendText("\n   - Gun armour:\tFace (max)\tOther gunhouse (avg)\tBarbette/hoist (max)");

				// A row needs both some armour on that gun group and at least one barrel in it.
				if ((armGun1Face + armGun1Back + armGun1Bottom) > 0 && gun1.barrels > 0)
				{
					reportBox.AppendText("\n\tMain:\t");
					gunArmourString(armGun1Face, armGun1Back, armGun1Bottom);
				}

				if ((armGun2Face + armGun2Back + armGun2Bottom) > 0 && gun2.barrels > 0)
				{
					reportBox.AppendText("\n\t2nd:\t");
					gunArmourString(armGun2Face, armGun2Back, armGun2Bottom);
				}

				if ((armGun3Face + armGun3Back + armGun3Bottom) > 0 && gun3.barrels > 0)
				{
					reportBox.AppendText("\n\t3rd:\t");
					gunArmourString(armGun3Face, armGun3Back, armGun3Bottom);
				}

				if ((armGun4Face + armGun4Back + armGun4Bottom) > 0 && gun4.barrels > 0)
				{
					reportBox.AppendText("\n\t4th:\t");
					gunArmourString(armGun4Face, armGun4Back, armGun4Bottom);
				}

				if ((armGun5Face + armGun5Back + armGun5Bottom) > 0 && gun5.barrels > 0)
				{
					reportBox.AppendText("\n\t5th:\t");
					gunArmourString(armGun5Face, armGun5Back, armGun5Bottom);
				}
			}

			if (armWeightDeck > 0.01)
			{
				if ((armWeightBelts + armWeightBulkhead + armWeightGuns) > 0.01)
					reportBox.AppendText("\n");

				// The deck heading is the DeckObject entry for the current deck-type selection,
				// followed by inches and whole millimetres.
				reportBox.AppendText("\n   - " + DeckObject[armDeckTypeChoice.SelectedIndex].ToString() + ": " + armDeck.ToString("n2") + "\" / " +
					metricCalc(armDeck, "inch2mm").ToString("n0") + " mm");

				// Deck types below index 4 get the fore-and-aft wording.
				if (armDeckTypeChoice.SelectedIndex < 4)
					reportBox.AppendText(" For and Aft decks");

				// The forecastle and quarterdeck figures share one line, printed if either is
				// nonzero.
				if (armDeckFC + armDeckQD > 0)
					reportBox.AppendText("\n\tForecastle: " + armDeckFC.ToString("n2") + "\" / " + metricCalc(armDeckFC, "inch2mm").ToString("n0") +
						" mm  Quarter deck: " + armDeckQD.ToString("n2") + "\" / " + metricCalc(armDeckQD, "inch2mm").ToString("n0") + " mm");
			}

			// The separator is again added only when any earlier armour block printed.
			if (armWeightCT > 0.01)
			{
				if ((armWeightBelts + armWeightBulkhead + armWeightGuns + armWeightDeck) > 0.01)
					reportBox.AppendText("\n");

				reportBox.AppendText("\n   - Conning towers: Forward " + armCTFor.ToString("n2") + "\" / " + metricCalc(armCTFor, "inch2mm").ToString("n0") +
					" mm,  Aft " + armCTAft.ToString("n2") + "\" / " + metricCalc(armCTAft, "inch2mm").ToString("n0") + " mm");
			}

			reportBox.AppendText("\n\nMachinery:\n\t");

			// A top speed of exactly 0 replaces the whole machinery block, including every caution
			// below.
			if (speedMax == 0)
				reportBox.AppendText("Immobile floating battery");
			else
			{
				// fuelString, engineString and driveString are used as already built.
				reportBox.AppendText(fuelString + engineString + "\n\t" + driveString + ", ");

				// Chooses the singular or plural shaft wording.
				if (screws == 1)
					reportBox.AppendText(screws.ToString("n0") + " shaft, ");
				else
					reportBox.AppendText(screws.ToString("n0") + " shafts, ");

				reportBox.AppendText(hpMaxSpeed.ToString("n0"));

				// Horsepower is labelled ihp when either reciprocating option is checked, and shp
				// otherwise.
				if (chkRecipSimple.Checked || chkRecipComplex.Checked)
					reportBox.AppendText(" ihp / ");

				else
					reportBox.AppendText(" shp / ");

				reportBox.AppendText(metricCalc(hpMaxSpeed, "hp2kw").ToString("n0") + " Kw = " + speedMax.ToString("n2") +
					" kts\n\tRange " + range.ToString("n0") + "nm at ");

				// The cruise speed shown never exceeds top speed. If cruise speed is equal or
				// higher, top speed is printed instead.
				if (speedCruise < speedMax)
					reportBox.AppendText(speedCruise.ToString("n2") + " kts");

				else
					reportBox.AppendText(speedMax.ToString("n2") + " kts");

				// The bunker figure is scaled by 1.8. For example, a bunker of 1,000 prints as
				// 1,800 tons.
				reportBox.AppendText("\n\tBunker at max displacement = " + (bunker*1.8F).ToString("n0") + " tons");

				if (pctCoal > 0)
					reportBox.AppendText(" (" + pctCoal.ToString("n0") + "% coal)");

				// Works per shaft. For example, 60,000 hp on 2 shafts is 30,000, which exceeds the
				// 20,000 limit for reciprocating engines without turbines. Because of the else,
				// the 75,000 per-shaft caution (for example 160,000 on 2) shows only when the
				// first caution does not.
				if ((hpMaxSpeed / screws > 20000) && (chkTurbine.Checked == false) && (chkRecipSimple.Checked || chkRecipComplex.Checked))
					reportBox.AppendText("\n\t  Caution: Too much power for reciprocating engines");
				else if (hpMaxSpeed / screws > 75000)
					reportBox.AppendText("\n\t  Caution: Too much power for number of propellor shafts");

				// The light machinery caution applies when engineWeight is below a fifth of
				// engine.
				if (engineWeight < engine / 5)
					reportBox.AppendText("\n\t  Caution: Delicate, lightweight machinery");
			}

			// Crew is shown as a minimum to maximum range.
			reportBox.AppendText("\n\nComplement:\n\t" + crewMin.ToString("n0") + " - " + crewMax.ToString("n0"));

			// Costs are in millions with three decimals.
			reportBox.AppendText("\n\nCost:\n\t£" + costPound.ToString("n3") + " million / $" + costDollar.ToString("n3") + " million");

			// Guns and torpedoes are combined into one armament line. The guns sub-line appears
			// only when both are present, while the torpedo sub-line appears whenever torpedo
			// weight exists.
			reportBox.AppendText("\n\nDistribution of weights at normal displacement:\n\tArmament: " + (gunsWeight + torpsWeight).ToString("n0") + " tons, " + (pctGunsWeight + pctTorpsWeight).ToString("p1"));

			if ((gunsWeight > 0) && (torpsWeight > 0))
				reportBox.AppendText("\n\t   - Guns: " + gunsWeight.ToString("n0") + " tons, " + pctGunsWeight.ToString("p1"));

			if (torpsWeight > 0)
				reportBox.AppendText("\n\t   - Torpedoes: " + torpsWeight.ToString("n0") + " tons, " + pctTorpsWeight.ToString("p1"));


			if (armWeight > 0.01)
			{
				reportBox.AppendText("\n\tArmour: " + armWeight.ToString("n0") + " tons, " + pctArmWeight.ToString("p1"));

				if (armWeightBelts > 0.01)
					reportBox.AppendText("\n\t   - Belts: " + armWeightBelts.ToString("n0") + " tons, " + pctArmWeightBelts.ToString("p1"));

				if (armWeightBulkhead > 0.01)
					reportBox.AppendText("\n\t   - Torpedo bulkhead: " + armWeightBulkhead.ToString("n0") + " tons, " + pctArmWeightBulkhead.ToString("p1"));

				if (armWeightBulge > 0.01)
					reportBox.AppendText("\n\t   - Bulges: " + armWeightBulge.ToString("n0") + " tons, " + pctArmWeightBulge.ToString("p1"));

				if (armWeightGuns > 0.01)
					reportBox.AppendText("\n\t   - Armament: " + armWeightGuns.ToString("n0") + " tons, " + pctArmWeightGuns.ToString("p1"));

				if (armWeightDeck > 0.01)
					reportBox.AppendText("\n\t   - Armour Deck: " + armWeightDeck.ToString("n0") + " tons, " + pctArmWeightDeck.ToString("p1"));

				// The plural label is used when both towers have armour, and the singular label
				// when only one does. Either way the whole conning-tower weight is shown.
				if (armCTFor > 0.01 && armCTAft > 0.01)
					reportBox.AppendText("\n\t   - Conning Towers: " + armWeightCT.ToString("n0") + " tons, " + pctArmWeightCT.ToString("p1"));

				else if (armCTFor > 0.01 || armCTAft > 0.01)
					reportBox.AppendText("\n\t   - Conning Tower: " + armWeightCT.ToString("n0") + " tons, " + pctArmWeightCT.ToString("p1"));
			}

			reportBox.AppendText("\n\tMachinery: " + engineWeight.ToString("n0") + " tons, " + pctEngineWeight.ToString("p1"));

			// The hull weight is taken as the text already shown in v_hullWeightBox, not
			// reformatted here.
			reportBox.AppendText("\n\tHull, fittings & equipment: " + v_hullWeightBox.Text + " tons, " + pctHullWeight.ToString("p1"));

			reportBox.AppendText("\n\tFuel, ammunition & stores: " + loadWeight.ToString("n0") + " tons, " + pctLoadWeight.ToString("p1"));

			reportBox.AppendText("\n\tMiscellaneous weights: " + miscWeight.ToString("n0") + " tons, " + pctMiscWeight.ToString("p1"));

			// The breakdown lines appear only when total miscellaneous weight is above 0.01 t.
			if (miscWeight > 0.01)
			{
				if (miscWeightVital > 0.01)
					reportBox.AppendText("\n\t   - Hull below water: " + miscWeightVital.ToString("n0") + " tons");

				if (bulgeWeight > 0.01)
				{
					// The void weight is called bulge voids when bulges widen the beam, and hull
					// voids otherwise.
					if (beamBulges > beam)
						reportBox.AppendText("\n\t   - Bulge void weights: ");
					else
						reportBox.AppendText("\n\t   - Hull void weights: ");

					reportBox.AppendText(bulgeWeight.ToString("n0") + " tons");
				}

				if (miscWeightHull > 0.01)
					reportBox.AppendText("\n\t   - Hull above water: " + miscWeightHull.ToString("n0") + " tons");

				if (miscWeightDeck > 0.01)
					reportBox.AppendText("\n\t   - On freeboard deck: " + miscWeightDeck.ToString("n0") + " tons");

				if (miscWeightAbove > 0.01)
					reportBox.AppendText("\n\t   - Above deck: " + miscWeightAbove.ToString("n0") + " tons");
			}

			reportBox.AppendText("\n\nOverall survivability and seakeeping ability:");

			reportBox.AppendText("\n\tSurvivability (Non-critical penetrating hits needed to sink ship):\n\t  " + flotation.ToString("n0") +
				" lbs / ");

			// The shell equivalent uses gun1's calibre when gun1 has barrels. Otherwise the label
			// is fixed at 6 inches / 152 mm, and shellDamage is printed unchanged in both cases.
			if (gun1.barrels > 0)
				reportBox.AppendText(metricCalc(flotation, "pounds2kg").ToString("n0") + " Kg = " + shellDamage.ToString("n1") + " x " +
					gun1.calibre.ToString("n1") + " \" / " + metricCalc(gun1.calibre, "inch2mm").ToString("n0") + " mm shells or ");

			else
				reportBox.AppendText(metricCalc(flotation, "pounds2kg").ToString("n0") + " Kg = " + shellDamage.ToString("n1") + " x 6 \" / 152 mm shells or ");

			reportBox.AppendText(torpSurvive.ToString("n1") + " torpedoes");

			reportBox.AppendText("\n\tStability (Unstable if below 1.00): " + stabilityAdj.ToString("n2"));

			reportBox.AppendText("\n\tMetacentric height " + metacentre.ToString("n1") + " ft / " + metricCalc(metacentre, "feet2metres").ToString("n1") + " m");

			reportBox.AppendText("\n\tRoll period: " + rollPeriod.ToString("n1") + " seconds");

			reportBox.AppendText("\n\tSteadiness\t- As gun platform (Average = 50 %): " + steadinessAdj.ToString("n0") + " %");
			reportBox.AppendText("\n\t\t\t- Recoil effect (Restricted arc if above 1.00): " + recoil.ToString("n2"));

			reportBox.AppendText("\n\tSeaboat quality  (Average = 1.00): " + seaboatAdj.ToString("n2"));

			reportBox.AppendText("\n\nHull form characteristics:\n\t" + freeboardDescBox.Text + ",");

			// Selections 1 to 3 name special bows. Any other index, including 0 or no selection,
			// prints a normal bow.
			switch (bowChoice.SelectedIndex)
			{
				case 1:
					reportBox.AppendText("\n\t  a straight bulbous bow");
					break;

				case 2:
					reportBox.AppendText("\n\t  an extended bulbous bow");
					break;

				case 3:
					reportBox.AppendText("\n\t  a ram bow");
					break;

				default:
					reportBox.AppendText("\n\t  a normal bow");
					break;
			}

			// The stern follows the same pattern, with the default giving a cruiser stern.
			switch (sternChoice.SelectedIndex)
			{
				case 1:
					reportBox.AppendText(" and small transom stern");
					break;

				case 2:
					reportBox.AppendText(" and large transom stern");
					break;

				case 3:
					reportBox.AppendText(" and a round stern");
					break;

				default:
					reportBox.AppendText(" and a cruiser stern");
					break;
			}

			reportBox.AppendText("\n\tBlock coefficient (normal/deep): " + block.ToString("n3") + " / " + blockDeep.ToString("n3"));

			reportBox.AppendText("\n\tLength to Beam Ratio: " + lengthBeam.ToString("n2") + " : 1");

			reportBox.AppendText("\n\t'Natural speed' for length: " + speedNatural.ToString("n2") + " kts");

			reportBox.AppendText("\n\tPower going to wave formation at top speed: " + powerWave.ToString("n0") + " %");

			// The trim is the slider's raw integer value.
			reportBox.AppendText("\n\tTrim (Max stability = 0, Max steadiness = 100): " + steadinessBar.Value);

			reportBox.AppendText("\n\tBow angle (Positive = bow angles forward): " + lengthBow.ToString("n2") + " degrees");

			reportBox.AppendText("\n\tStern overhang: " + lengthStern.ToString("n2") + " ft / " + metricCalc(lengthStern, "feet2metres").ToString("n2") + " m");

			reportBox.AppendText("\n\tFreeboard (% = length of deck as a percentage of waterline length):\n\t\t\t\tFore end,\t Aft end");
			
			// Each freeboard row is split over two appends. The first ends on the metre number and
			// the second begins with its " m" unit.
			reportBox.AppendText("\n\t   - Forecastle:\t" + lengthFC.ToString("p2") + ",  " + freeStem.ToString("n2") + " ft / " + metricCalc(freeStem, "feet2metres").ToString("n2"));
			reportBox.AppendText(" m,  " + freeFCAft.ToString("n2") + " ft / " + metricCalc(freeFCAft, "feet2metres").ToString("n2") + " m");
			
			reportBox.AppendText("\n\t   - Forward deck:\t" + lengthFD.ToString("p2") + ",  " + freeFDFor.ToString("n2") + " ft / " + metricCalc(freeFDFor, "feet2metres").ToString("n2"));
			reportBox.AppendText(" m,  " + freeFDAft.ToString("n2") + " ft / " + metricCalc(freeFDAft, "feet2metres").ToString("n2") + " m");
			
			reportBox.AppendText("\n\t   - Aft deck:\t" + lengthAD.ToString("p2") + ",  " + freeADFor.ToString("n2") + " ft / " + metricCalc(freeADFor, "feet2metres").ToString("n2"));
			reportBox.AppendText(" m,  " + freeADAft.ToString("n2") + " ft / " + metricCalc(freeADAft, "feet2metres").ToString("n2") + " m");
			
			reportBox.AppendText("\n\t   - Quarter deck:\t" + lengthQD.ToString("p2") + ",  " + freeQDFor.ToString("n2") + " ft / " + metricCalc(freeQDFor, "feet2metres").ToString("n2"));
			reportBox.AppendText(" m,  " + freeStern.ToString("n2") + " ft / " + metricCalc(freeStern, "feet2metres").ToString("n2") + " m");
			
			reportBox.AppendText("\n\t   - Average freeboard:\t\t" + freeboard.ToString("n2") + " ft / " + metricCalc(freeboard, "feet2metres").ToString("n2") + " m");

			// The threshold is 1.1 times the square root of length, rounded to 2 places. For
			// example, a length of 400 gives 22.00 ft, so a stem freeboard of 20 ft reports a wet
			// bow.
			if (freeStem < Math.Round((1.1 * Math.Sqrt(length)), 2)) reportBox.AppendText("\n\tShip tends to be wet forward");

			reportBox.AppendText("\n\nShip space, strength and comments:");

			reportBox.AppendText("\n\tSpace\t- Hull below water (magazines/engines, low = better): " + roomHull.ToString("p1"));

			reportBox.AppendText("\n\t\t- Above water (accommodation/working, high = better): " + roomAbove.ToString("p1"));

			reportBox.AppendText("\n\tWaterplane Area: " + waterplaneArea.ToString("n0") + " Square feet or " +
				v_waterplaneMetricBox.Text + " Square metres");

			reportBox.AppendText("\n\tDisplacement factor (Displacement / loading): " + dispFactor.ToString("p0"));

			reportBox.AppendText("\n\tStructure weight / hull surface area: " + structWeight.ToString("n0") + " lbs/sq ft or " + structRatio.ToString("n0") + " Kg/sq metre");

			reportBox.AppendText("\n\tHull strength (Relative):");

			reportBox.AppendText("\n\t\t- Cross-sectional: " + strengthCross.ToString("n2"));

			reportBox.AppendText("\n\t\t- Longitudinal: " + strengthLong.ToString("n2"));

			reportBox.AppendText("\n\t\t- Overall: " + strengthComp.ToString("n2"));

			// The tender caution is suppressed when the capsize failure has already been printed.
			if (tenderwarn && !capsizewarn)
				reportBox.AppendText("\n\tCaution: Poor stability - excessive risk of capsizing");

			// Strength between 0.5 and 0.995 is flagged only for ships under 24 kts or over 4,000
			// t normal displacement.
			if (strengthComp >= 0.5 && strengthComp < 0.995)
			{
				if (speedMax < 24f || displacement > 4000f)
					reportBox.AppendText("\n\tCaution: Hull subject to strain in open-sea");
			}

			// The two space comments are copied from their labels' current text.
			reportBox.AppendText("\n\t" + roomHulllbl.Text + "\n\t" + roomAbovelbl.Text);

			// Each seakeeping flag adds its own line. No check here keeps them mutually exclusive.
			if (steady) reportBox.AppendText("\n\tShip has slow, easy roll, a good, steady gun platform");

			if (unsteady) reportBox.AppendText("\n\tShip has quick, lively roll, not a steady gun platform");

			if (badsea) reportBox.AppendText("\n\tCaution: Lacks seaworthiness - very limited seakeeping ability");

			if (poorsea) reportBox.AppendText("\n\tPoor seaboat, wet and uncomfortable, reduced performance in heavy weather");
				
			// The wording depends on whether the ship carries any gun weight.
			if (finesea)
			{
				reportBox.AppendText("\n\tExcellent seaboat, comfortable");

				if (gunsWeight > 0)
					reportBox.AppendText(", can fire her guns in the heaviest weather");

				else
					reportBox.AppendText(", rides out heavy weather easily");
			}

			if (goodsea) reportBox.AppendText("\n\tGood seaboat, rides out heavy weather easily");

			// The status bar text is appended unless it begins with "OK".
			if (!dotNetBarManager1.Bars["statusBar"].Items["status"].Text.StartsWith("OK"))
				reportBox.AppendText("\n\n" + dotNetBarManager1.Bars["statusBar"].Items["status"].Text);

			// The user's notes are always appended after a blank line, even when they are empty.
			reportBox.AppendText("\n\n" + addnotesBox.Text);

			// The mirror is updated last, so it receives the complete report.
			reportBoxMirror.Text = reportBox.Text;
		}
		#endregion
	}
}
