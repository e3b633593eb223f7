/*
 * Holds the edit handlers and calculation routines of a ship design form. Each edit handler parses
 * a box into a field and calls the matching calculation. Each calculation reads shared form
 * fields, stores its result in another field, writes display boxes, and then calls the routines
 * that depend on that result, so one edit can rerun much of the design. Values are passed through
 * fields rather than parameters, so the order of calls inside a routine decides which values a
 * later step sees. Dimensions are held in feet and converted only for display when a scale choice
 * has index 1. Warnings are set or cleared by passing statusCheck a pass flag with the message
 * text.
 */
namespace SpringSharp {
    using System;
    using System.Windows.Forms;


    public partial class Form1 : Form {
        #region Armour
        #region Belt
        /// <summary>
        /// Shared by the three end-belt boxes. The sender decides which field is reparsed: the
        /// thickness box gets the inch2mm conversion name, and the length and height boxes get
        /// feet2metres, each with the armour scale index. The end-belt weight is recalculated
        /// whichever box fired, even if the sender matches none of them.
        /// </summary>
        private void armBeltEndsEnter(Object sender, EventArgs e) {
            if (sender == armBeltEndsBox) {
                armBeltEnds = fpCheck(armBeltEndsBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
            }
            if (sender == armBeltEndsLengthBox) {
                armBeltEndsLength = fpCheck(armBeltEndsLengthBox.Text, "feet2metres", scaleChoiceArmour.SelectedIndex);
            }
            if (sender == armBeltEndsHeightBox) {
                armBeltEndsHeight = fpCheck(armBeltEndsHeightBox.Text, "feet2metres", scaleChoiceArmour.SelectedIndex);
            }
            armWeightBeltEndsCalc();
        }

        /// <summary>
        /// Follows the end-belt pattern for the upper belt: thickness takes inch2mm, length and
        /// height take feet2metres, and the upper-belt weight is always recalculated.
        /// </summary>
        private void armBeltUpperEnter(Object sender, EventArgs e) {
            if (sender == armBeltUpperBox) {
                armBeltUpper = fpCheck(armBeltUpperBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
            }
            if (sender == armBeltUpperLengthBox) {
                armBeltUpperLength = fpCheck(armBeltUpperLengthBox.Text, "feet2metres", scaleChoiceArmour.SelectedIndex);
            }
            if (sender == armBeltUpperHeightBox) {
                armBeltUpperHeight = fpCheck(armBeltUpperHeightBox.Text, "feet2metres", scaleChoiceArmour.SelectedIndex);
            }
            armWeightBeltUpperCalc();
        }

        /// <summary>
        /// The bulkhead has a fourth box, the void depth, which is read as feet2metres. Besides the
        /// bulkhead weight, that void is used by flotationCalc in the torpedo-survival figure.
        /// </summary>
        private void armBulkheadEnter(Object sender, EventArgs e) {
            if (sender == armBulkheadBox) {
                armBulkhead = fpCheck(armBulkheadBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
            }
            if (sender == armBulkheadLengthBox) {
                armBulkheadLength = fpCheck(armBulkheadLengthBox.Text, "feet2metres", scaleChoiceArmour.SelectedIndex);
            }
            if (sender == armBulkheadHeightBox) {
                armBulkheadHeight = fpCheck(armBulkheadHeightBox.Text, "feet2metres", scaleChoiceArmour.SelectedIndex);
            }
            if (sender == armBulkheadVoidBox) {
                armBulkheadVoid = fpCheck(armBulkheadVoidBox.Text, "feet2metres", scaleChoiceArmour.SelectedIndex);
            }
            armWeightBulkheadCalc();
        }

        /// <summary>
        /// A new bulkhead type reruns the weight from the stored thickness and sizes; no box is
        /// reparsed.
        /// </summary>
        private void armBulkheadTypeChoice_SelectedIndexChanged(Object sender, EventArgs e) {
            armWeightBulkheadCalc();
        }

        private void armBulgeEnter(Object sender, EventArgs e) {
            if (sender == armBulgeBox) {
                armBulge = fpCheck(armBulgeBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
            }
            if (sender == armBulgeLengthBox) {
                armBulgeLength = fpCheck(armBulgeLengthBox.Text, "feet2metres", scaleChoiceArmour.SelectedIndex);
            }
            if (sender == armBulgeHeightBox) {
                armBulgeHeight = fpCheck(armBulgeHeightBox.Text, "feet2metres", scaleChoiceArmour.SelectedIndex);
            }
            armWeightBulgeCalc();
        }

        /// <summary>
        /// Estimates belt and bulkhead sizes from hull fields held in feet. Example: length 500
        /// with forecastle and quarterdeck fractions 0.2 and 0.25 gives a main belt of 0.55 × 500 =
        /// 275 ft and ends of 500 − 275 − 0.02 = 224.98 ft. The main belt height is the smaller of
        /// 1.2 times the root of the beam and side draught plus freeDistributed.
        /// </summary>
        private void armBeltButton_Click(Object sender, EventArgs e) {
            armBeltMainLengthEst = (1f - lengthFC - lengthQD) * length;
            armBeltMainHeightEst = (float)Math.Min(1.2 * Math.Sqrt(beam), (draughtSide + freeDistributed));
            armBeltEndsLengthEst = length - armBeltMainLengthEst - 0.02f;
            armBeltUpperHeightEst = (float)Math.Min(8.0f, freeDistributed);
            armBulkheadHeightEst = draughtSide;

            // The estimate fields themselves are converted, so after this branch they hold metric
            // values rather than feet.
            if (scaleChoiceArmour.SelectedIndex == 1) {
                armBeltMainLengthEst *= FEET2METRES;
                armBeltMainHeightEst *= FEET2METRES;
                armBeltEndsLengthEst *= FEET2METRES;
                armBeltUpperHeightEst *= FEET2METRES;
                armBulkheadHeightEst *= FEET2METRES;
            }

            // Only box text is written here; no weight routine is called. The end-belt height
            // reuses the main-belt height, and the upper-belt and bulkhead lengths reuse the
            // main-belt length.
            armBeltMainLengthBox.Text = armBeltMainLengthEst.ToString("n2");
            armBeltMainHeightBox.Text = armBeltMainHeightEst.ToString("n2");
            armBeltEndsLengthBox.Text = armBeltEndsLengthEst.ToString("n2");
            armBeltEndsHeightBox.Text = armBeltMainHeightEst.ToString("n2");
            armBeltUpperLengthBox.Text = armBeltMainLengthEst.ToString("n2");
            armBeltUpperHeightBox.Text = armBeltUpperHeightEst.ToString("n2");
            armBulkheadLengthBox.Text = armBeltMainLengthEst.ToString("n2");
            armBulkheadHeightBox.Text = armBulkheadHeightEst.ToString("n2");
        }
        #endregion

        #region Gun Bank
        /// <summary>
        /// Each of the five gun groups owns its own face box. Only the matching gun's field is
        /// reparsed and only that gun's super calculation reruns, leaving the other four untouched.
        /// </summary>
        private void armFaceEnter(Object sender, EventArgs e) {
            if (sender == gun1.armFaceBox) {
                armGun1Face = fpCheck(gun1.armFaceBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun1SuperCalc();
            }
            if (sender == gun2.armFaceBox) {
                armGun2Face = fpCheck(gun2.armFaceBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun2SuperCalc();
            }
            if (sender == gun3.armFaceBox) {
                armGun3Face = fpCheck(gun3.armFaceBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun3SuperCalc();
            }
            if (sender == gun4.armFaceBox) {
                armGun4Face = fpCheck(gun4.armFaceBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun4SuperCalc();
            }
            if (sender == gun5.armFaceBox) {
                armGun5Face = fpCheck(gun5.armFaceBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun5SuperCalc();
            }
        }

        /// <summary>
        /// Back armour follows the same per-gun dispatch as the face boxes.
        /// </summary>
        private void armBackEnter(Object sender, EventArgs e) {
            if (sender == gun1.armBackBox) {
                armGun1Back = fpCheck(gun1.armBackBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun1SuperCalc();
            }
            if (sender == gun2.armBackBox) {
                armGun2Back = fpCheck(gun2.armBackBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun2SuperCalc();
            }
            if (sender == gun3.armBackBox) {
                armGun3Back = fpCheck(gun3.armBackBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun3SuperCalc();
            }
            if (sender == gun4.armBackBox) {
                armGun4Back = fpCheck(gun4.armBackBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun4SuperCalc();
            }
            if (sender == gun5.armBackBox) {
                armGun5Back = fpCheck(gun5.armBackBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun5SuperCalc();
            }
        }

        /// <summary>
        /// Bottom armour follows the same per-gun dispatch as the face and back boxes.
        /// </summary>
        private void armBottomEnter(Object sender, EventArgs e) {
            if (sender == gun1.armBottomBox) {
                armGun1Bottom = fpCheck(gun1.armBottomBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun1SuperCalc();
            }
            if (sender == gun2.armBottomBox) {
                armGun2Bottom = fpCheck(gun2.armBottomBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun2SuperCalc();
            }
            if (sender == gun3.armBottomBox) {
                armGun3Bottom = fpCheck(gun3.armBottomBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun3SuperCalc();
            }
            if (sender == gun4.armBottomBox) {
                armGun4Bottom = fpCheck(gun4.armBottomBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun4SuperCalc();
            }
            if (sender == gun5.armBottomBox) {
                armGun5Bottom = fpCheck(gun5.armBottomBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
                gun5SuperCalc();
            }
        }
        #endregion

        #region Deck
        /// <summary>
        /// The else-if chain reparses at most one of the three deck thicknesses. The deck weight is
        /// then recomputed with the currently selected deck type index.
        /// </summary>
        private void armDeckEnter(Object sender, EventArgs e) {
            if (sender == armDeckBox) {
                armDeck = fpCheck(armDeckBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
            } else if (sender == armDeckFCBox) {
                armDeckFC = fpCheck(armDeckFCBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
            } else if (sender == armDeckQDBox) {
                armDeckQD = fpCheck(armDeckQDBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
            }
            armWeightDeckCalc(armDeckTypeChoice.SelectedIndex);
        }

        private void armDeckTypeChoice_SelectedIndexChanged(Object sender, EventArgs e) {
            armWeightDeckCalc(armDeckTypeChoice.SelectedIndex);
        }
        #endregion

        #region Conning Tower
        /// <summary>
        /// Forward and aft conning tower thicknesses share one handler; the tower weight is
        /// recalculated after either edit.
        /// </summary>
        private void armCTEnter(Object sender, EventArgs e) {
            if (sender == armCTForBox) {
                armCTFor = fpCheck(armCTForBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
            } else if (sender == armCTAftBox) {
                armCTAft = fpCheck(armCTAftBox.Text, "inch2mm", scaleChoiceArmour.SelectedIndex);
            }
            armWeightCTCalc();
        }
        #endregion
        #endregion

        #region Machinery
        /// <summary>
        /// The bar holds thousandths of a knot, so a value of 25500 shows as 25.500. Only knotBar
        /// and the box text change here; speedMax is set by speedMaxEnter when the box is read.
        /// </summary>
        private void speedBar_Scroll(Object sender, EventArgs e) {
            knotBar = speedBar.Value / 1000f;
            speedMaxBox.Text = knotBar.ToString("n3");
        }

        /// <summary>
        /// The box is read with the "none" conversion, so no scale applies. The bar follows only
        /// for 0 to 50 knots, for example 25.5 → 25500. Outside that range speedMax keeps the typed
        /// value and the power routines still run.
        /// </summary>
        private void speedMaxEnter(Object sender, EventArgs e) {
            speedMax = fpCheck(speedMaxBox.Text, "none", 0);
            if (speedMax <= 50f && speedMax >= 0f) {
                speedBar.Value = (int)(speedMax * 1000f);
            }
            frictMaxCalc();
            hpMaxSpeedCalc();
            hpCruiseCalc();
        }

        /// <summary>
        /// Range feeds the hours of steaming in bunkerCalc.
        /// </summary>
        private void radiusEnter(Object sender, EventArgs e) {
            range = fpCheck(rangeBox.Text, "none", 0);
            bunkerCalc();
        }

        /// <summary>
        /// Cruising speed changes both fuel hours and cruising power, so both routines rerun.
        /// </summary>
        private void speedCruiseEnter(Object sender, EventArgs e) {
            speedCruise = fpCheck(speedCruiseBox.Text, "none", 0);
            bunkerCalc();
            hpCruiseCalc();
        }

        /// <summary>
        /// Checks power per shaft. The reciprocating warning applies at over 20,000 hp per shaft
        /// when a reciprocating box is ticked and turbines are not. The shaft warning applies at
        /// over 75,000 hp per shaft. Example: 90,000 hp on 4 shafts is 22,500 per shaft and warns
        /// only for reciprocating engines. When neither applies, both messages are passed with
        /// true.
        /// </summary>
        private void screwsEnter(Object sender, EventArgs e) {
            screws = integerCheck(shaftsBox.Text);

            if (hpMaxSpeed / screws > 20000f && !chkTurbine.Checked && (chkRecipSimple.Checked || chkRecipComplex.Checked)) {
                statusCheck(false, "Warning: Too much power for reciprocating engines");
            } else if (hpMaxSpeed / screws > 75000f) {
                statusCheck(false, "Warning: Too much power for number of propellor shafts");
            } else {
                statusCheck(true, "Warning: Too much power for reciprocating engines");
                statusCheck(true, "Warning: Too much power for number of propellor shafts");
            }

            // The shaft count decides the waterplane coefficient branch for the plain stern, so
            // the waterplane is recomputed.
            waterplaneAreaCalc();
        }

        /// <summary>
        /// Rebuilds the engine layout before range-checking the percentage, then reruns engine
        /// weight and fuel. The bunker split between coal and oil rates comes from pctCoal.
        /// </summary>
        private void pctCoalEnter(Object sender, EventArgs e) {
            pctCoal = fpCheck(pctCoalBox.Text, "none", 0);
            engineLayout();

            // The entry prompt for the coal percentage is always passed with true once a value has
            // been entered.
            statusCheck(true, "Enter percentage of bunker tonnage devoted to coal fired boilers");
            if (pctCoal <= 100.0f && pctCoal >= 0f) {
                statusCheck(true, "Percentage coal must be between 0% and 100%");
            } else {
                statusCheck(false, "Percentage coal must be between 0% and 100%");
            }
            engineCalc();
            bunkerCalc();
        }

        private void chkEngine_CheckedChanged(Object sender, EventArgs e) {
            // The sender is passed through unchanged; screwsEnter ignores both arguments and
            // rereads the shaft box, so the power-per-shaft warnings follow the newly ticked
            // engine types.
            if (sender == chkRecipSimple || sender == chkRecipComplex || sender == chkTurbine) {
                screwsEnter(shaftsBox.Text, null);
            }
            engineLayout();
        }
        #endregion

        #region Damage Control
        /// <summary>
        /// Marks the design as unsaved before anything else. The typed value is accepted for 0 to
        /// 100; only then does the bar move. stabilityCalc and steadinessAdjCalc run either way.
        /// </summary>
        private void steadinessEnter(Object sender, EventArgs e) {
            dotNetBarManager1.Bars["statusBar"].Items["unsaved"].Text = "(unsaved)";
            changeStatus();
            steadiness = integerCheck(trimBox.Text);

            if (steadiness >= 0 && steadiness <= 100) {
                statusCheck(true, "Trim must be 1 to 100");
            } else {
                statusCheck(false, "Trim must be 1 to 100");
            }

            if (steadiness >= 0 && steadiness <= 100) {
                steadinessBar.Value = steadiness;
            }
            stabilityCalc();
            steadinessAdjCalc();
        }

        /// <summary>
        /// Dragging the bar changes only the field and the box text; stability is not recalculated
        /// until steadinessEnter runs.
        /// </summary>
        private void steadinessBar_Scroll(Object sender, EventArgs e) {
            steadiness = steadinessBar.Value;
            trimBox.Text = steadiness.ToString();
        }
        #endregion

        #region Subroutines
        #region Dates
        /// <summary>
        /// Takes the square root of the year factor. Outside the open-menu path it re-enters the
        /// calibre handler for this gun, then recomputes shell weight and the gun's super
        /// calculation. The other four gun routines follow the same pattern.
        /// </summary>
        private float dateAdjGun1Calc() {
            dateAdjGun1 = (float)Math.Pow(dateAdjCalc(dateGun1), 0.5);
            if (!inOpenMenu) {
                gunCalibreEnter(gun1.calibreBox, null);
            }
            shellWeight1Calc();
            gun1SuperCalc();
            return dateAdjGun1;
        }

        private float dateAdjGun2Calc() {
            dateAdjGun2 = (float)Math.Pow(dateAdjCalc(dateGun2), 0.5);
            if (!inOpenMenu) {
                gunCalibreEnter(gun2.calibreBox, null);
            }
            shellWeight2Calc();
            gun2SuperCalc();
            return dateAdjGun2;
        }

        private float dateAdjGun3Calc() {
            dateAdjGun3 = (float)Math.Pow(dateAdjCalc(dateGun3), 0.5);
            if (!inOpenMenu) {
                gunCalibreEnter(gun3.calibreBox, null);
            }
            shellWeight3Calc();
            gun3SuperCalc();
            return dateAdjGun3;
        }

        private float dateAdjGun4Calc() {
            dateAdjGun4 = (float)Math.Pow(dateAdjCalc(dateGun4), 0.5);
            if (!inOpenMenu) {
                gunCalibreEnter(gun4.calibreBox, null);
            }
            shellWeight4Calc();
            gun4SuperCalc();
            return dateAdjGun4;
        }

        private float dateAdjGun5Calc() {
            dateAdjGun5 = (float)Math.Pow(dateAdjCalc(dateGun5), 0.5);
            if (!inOpenMenu) {
                gunCalibreEnter(gun5.calibreBox, null);
            }
            shellWeight5Calc();
            gun5SuperCalc();
            return dateAdjGun5;
        }

        /// <summary>
        /// Years outside 1850 to 1950 give 0, and years 1891 to 1950 give 1. From 1850 to 1890 the
        /// factor rises linearly: 1850 → 1 − 40/66.67 = 0.4, 1870 → 0.7, 1890 → 1. The per-gun
        /// callers then take the root, so 1850 gives about 0.632.
        /// </summary>
        private float dateAdjCalc(int checkDate) {
            if (checkDate < 1850 || checkDate > 1950) {
                return 0f;
            }
            if (checkDate <= 1890) {
                return 1 - (1890 - checkDate) / 66.666664f;
            }
            return 1f;
        }
        #endregion

        #region Other SubCalcs
        private float pctArmWeightCalc() {
            // Totals of the armour parts and their shown weights; the shares follow.
            armWeightBelts = armWeightBeltMain + armWeightBeltEnds + armWeightBeltUpper;
            armWeightGuns = armWeightGun1 + armWeightGun2 + armWeightGun3 + armWeightGun4 + armWeightGun5;
            armWeight = armWeightBelts + armWeightBulge + armWeightBulkhead + armWeightGuns + armWeightDeck + armWeightCT;
            v_armWeightBeltsBox.Text = armWeightBelts.ToString("n0");
            v_armWeightGunsBox.Text = armWeightGuns.ToString("n0");
            v_armWeightTotalBox.Text = armWeight.ToString("n0");
            pctArmWeightBelts = percentCalc(armWeightBelts, displacement);
            pctArmWeightBulge = percentCalc(armWeightBulge, displacement);
            pctArmWeightBulkhead = percentCalc(armWeightBulkhead, displacement);
            pctArmWeightGuns = percentCalc(armWeightGuns, displacement);
            pctArmWeightDeck = percentCalc(armWeightDeck, displacement);
            pctArmWeightCT = percentCalc(armWeightCT, displacement);
            // At zero displacement, armour that is not below displacement sets no warning and
            // armourWarn keeps its last value.
            if (armWeight < displacement) {
                armourWarn = false;
                statusCheck(true, "Design Failure: Reduce armour or increase Displacement");
            } else {
                if (displacement > 0) {
                    armourWarn = true;
                    statusCheck(false, "Design Failure: Reduce armour or increase Displacement");
                }
            }
            // The shares are fractions, not percents: 2,000 tons of armour on 10,000 tons gives
            // 0.2.
            pctArmWeight = percentCalc(armWeight, displacement);
            hullWeightCalc();
            return pctArmWeight;
        }

        /// <summary>
        /// Returns 0 for zero or negative displacement, so every share routine can be called before
        /// a displacement exists.
        /// </summary>
        private float percentCalc(float weightGroup, float displacement) {
            if (displacement > 0) {
                return weightGroup / displacement;
            }
            return 0f;
        }
        #endregion
        #endregion

        #region Calculations
        /// <summary>
        /// Works out the other end of the length pair from whichever length the user entered.
        /// </summary>
        private float lengthCalc() {
            // Bow overhang at the stem is freeboard at the stem times the tangent of the bow angle
            // in degrees. Example: 20 ft at 45° gives 20 ft.
            lengthStem = (float)(freeStem * Math.Tan(lengthBow * Math.PI / 180));

            // lengthWLStart means the waterline length is the input and the overall length is
            // derived; otherwise the overall length is the input and the waterline length is
            // derived.
            if (lengthWLStart) {
                lengthOA = length;

                // A ram counts only when its length is positive and the bow choice index is above
                // 1; then the longer of stem overhang and ram is used. Example: waterline 500,
                // stem 20, ram 15, stern 10 gives 530 overall.
                if (lengthRam > 0f && bowChoice.SelectedIndex > 1) {
                    lengthOA += Math.Max(lengthStem, lengthRam);
                } else if (lengthBow > 0f) {
                    lengthOA += lengthStem;
                }

                if (lengthStern > 0f) {
                    lengthOA += lengthStern;
                }
            } else {
                // The same additions are subtracted in reverse, so 530 overall with those values
                // gives back 500 on the waterline.
                length = lengthOA;

                if (lengthRam > 0f && bowChoice.SelectedIndex > 1) {
                    length -= Math.Max(lengthStem, lengthRam);
                } else if (lengthBow > 0f) {
                    length -= lengthStem;
                }

                if (lengthStern > 0f) {
                    length -= lengthStern;
                }
            }

            if (scaleChoiceDimensions.SelectedIndex == 1) {
                v_lengthOABox.Text = metricCalc(lengthOA, "feet2metres").ToString("n2") + " m";
                v_lengthWLBox.Text = metricCalc(length, "feet2metres").ToString("n2") + " m";
                // Only the derived length box is rewritten; the box the user typed in is left as
                // entered.
                if (lengthWLStart) {
                    lengthOABox.Text = metricCalc(lengthOA, "feet2metres").ToString("n2");
                } else {
                    lengthWLBox.Text = metricCalc(length, "feet2metres").ToString("n2");
                }
            } else {
                v_lengthOABox.Text = lengthOA.ToString("n2") + " ft";
                v_lengthWLBox.Text = length.ToString("n2") + " ft";

                if (!lengthWLStart) {
                    lengthWLBox.Text = length.ToString("n2");
                } else {
                    lengthOABox.Text = lengthOA.ToString("n2");
                }
            }

            if (lengthWLStart) {
                lengthBtnX.Text = v_lengthOABox.Text;
            } else {
                lengthBtnX.Text = v_lengthWLBox.Text;
            }

            // Nearly everything scales with length, so displacement, waterplane, fineness, torpedo
            // space, belt weights and belt cover are all rerun here.
            displacementCalc();
            waterplaneAreaCalc();
            coSharpCalc();
            torpDeckSpaceCalc();
            torpHullSpaceCalc();

            armWeightBeltMainCalc();
            armWeightBeltEndsCalc();
            armWeightBeltUpperCalc();
            armWeightBulkheadCalc();
            armBeltCoverCalc();

            return length;
        }

        /// <summary>
        /// With depthLock the hull depths stay fixed, so every freeboard box is rewritten as depth
        /// minus the new draught, converted when the scale index is 1.
        /// </summary>
        private float draughtCalc() {
            if (depthLock) {
                if (scaleChoiceDimensions.SelectedIndex == 0) {
                    freeStemBox.Text = (depthFCFor - draught).ToString();
                    freeFCAftBox.Text = (depthFCAft - draught).ToString();
                    freeFDForBox.Text = (depthFDFor - draught).ToString();
                    freeFDAftBox.Text = (depthFDAft - draught).ToString();
                    freeADForBox.Text = (depthADFor - draught).ToString();
                    freeADAftBox.Text = (depthADAft - draught).ToString();
                    freeQDForBox.Text = (depthQDFor - draught).ToString();
                    freeSternBox.Text = (depthQDAft - draught).ToString();
                } else {
                    freeStemBox.Text = metricCalc(depthFCFor - draught, "feet2metres").ToString();
                    freeFCAftBox.Text = metricCalc(depthFCAft - draught, "feet2metres").ToString();
                    freeFDForBox.Text = metricCalc(depthFDFor - draught, "feet2metres").ToString();
                    freeFDAftBox.Text = metricCalc(depthFDAft - draught, "feet2metres").ToString();
                    freeADForBox.Text = metricCalc(depthADFor - draught, "feet2metres").ToString();
                    freeADAftBox.Text = metricCalc(depthADAft - draught, "feet2metres").ToString();
                    freeQDForBox.Text = metricCalc(depthQDFor - draught, "feet2metres").ToString();
                    freeSternBox.Text = metricCalc(depthQDAft - draught, "feet2metres").ToString();
                }
            }
            // displacement × TON is a volume, so waterplaneArea / TON is the tons needed per foot
            // of extra draught. The full-load surplus divided by it is added to the normal
            // draught.
            draughtDeep = (draught + (dispMaxLoad - displacement) / (waterplaneArea / TON));

            if (scaleChoiceDimensions.SelectedIndex == 1) {
                v_draughtDeepBox.Text = metricCalc(draughtDeep, "feet2metres").ToString("n2");
            } else {
                v_draughtDeepBox.Text = draughtDeep.ToString("n2");
            }
            // Side draught is a fraction of draught that depends on block. For block 0.5:
            // 0.5^−3.56 ≈ 11.8, 1.006 − 0.066 ≈ 0.940, and (0.940 × 2 − 1) ≈ 0.88 of the draught.
            // For block 0.6 it is about 0.94.
            draughtSide = (float)(((1.006 - 0.0056 * Math.Pow(block, -3.56)) * 2 - 1) * draught);

            armWeightBulkheadCalc();
            return draught;
        }

        /// <summary>
        /// Works out displacement or block coefficient from the other, then reruns every routine
        /// that depends on displacement.
        /// </summary>
        private float displacementCalc() {
            // coBlockStart means the block coefficient is the input and displacement is derived.
            // Example: 500 × 80 × 25 × 0.5 = 500,000 cubic feet, divided by TON to give tons.
            if (coBlockStart) {
                displacement = length * beamBulges * draught * block / TON;
                displacementNormBox.Text = displacement.ToString("n0");
            } else {
                // Otherwise displacement is the input and block is the ratio of that volume to the
                // box of length, beam and draught.
                block = displacement / (length * beamBulges * draught / TON);
                blockNormBox.Text = block.ToString("n3");
                // The bar holds thousandths of block and moves only for 0.3 < block ≤ 1; other
                // values leave it where it was.
                if (block > 0.3 && block <= 1.0) {
                    blockBar.Value = (int)(block * 1000f);
                }
            }
            // Wetted surface and crew come first because power, accommodation and structure read
            // them further down this chain.
            wettedSurfaceCalc();
            crewMaxCalc();

            pctMiscWeight = percentCalc(miscWeight, displacement);

            broadsideCalc();

            pctGunsWeight = percentCalc(gunsWeight, displacement);

            bunkerCalc();
            loadWeightCalc();

            gun1SuperCalc();
            gun2SuperCalc();
            gun3SuperCalc();
            gun4SuperCalc();
            gun5SuperCalc();

            armWeightCTCalc();

            // The armour shares are set directly here and then again by pctArmWeightCalc, which
            // also refreshes the totals and the failure warning.
            pctArmWeightBelts = percentCalc(armWeightBelts, displacement);
            pctArmWeightBulkhead = percentCalc(armWeightBulkhead, displacement);
            pctArmWeightGuns = percentCalc(armWeightGuns, displacement);
            pctArmWeightDeck = percentCalc(armWeightDeck, displacement);
            pctArmWeightCT = percentCalc(armWeightCT, displacement);

            pctArmWeightCalc();
            bunkerCalc();
            dispFactorCalc();

            hullWeightCalc();
            costDollarCalc();
            roomHullCalc();
            strengthCrossCalc();
            strengthLongCalc();
            stabilityCalc();
            seaboatCalc();
            recoilCalc();
            flotationCalc();

            // The button caption shows whichever of the pair is derived, matching the length
            // button.
            v_dispNormalBox.Text = displacement.ToString("n0");
            if (coBlockStart) {
                blockBtnX.Text = displacementNormBox.Text;
            } else {
                blockBtnX.Text = blockNormBox.Text;
            }

            return displacement;
        }

        /// <summary>
        /// Stern choice 2 adds beam over fineness to the length, choice 1 adds half of that, and
        /// any other choice uses the waterline length. Example: beam 80 and coSharp 0.5 add 160 ft
        /// or 80 ft.
        /// </summary>
        private float lengthEffectCalc() {
            if (sternChoice.SelectedIndex == 2) {
                lengthEffect = beamBulges / coSharp + length;
            } else if (sternChoice.SelectedIndex == 1) {
                lengthEffect = beamBulges * 0.5f / coSharp + length;
            } else {
                lengthEffect = length;
            }

            speedNaturalCalc();
            hpMaxSpeedCalc();
            hpCruiseCalc();

            return lengthEffect;
        }

        /// <summary>
        /// The waterplane coefficient is found from block through the same midship term used for
        /// side draught, with block floored at 0.4 inside the formula. The first three branches are
        /// capped at 1.
        /// </summary>
        private float waterplaneAreaCalc() {
            if (sternChoice.SelectedIndex == 2) {
                coWaterPlane = (float)Math.Min((0.262 + 0.81 * (Math.Max(block, 0.4) / (1.006 - 0.0056 * Math.Pow(Math.Max(block, 0.4), -3.56)))), 1);
            } else if (sternChoice.SelectedIndex == 1) {
                coWaterPlane = (float)Math.Min((0.262 + 0.79 * (Math.Max(block, 0.4) / (1.006 - 0.0056 * (Math.Pow(Math.Max(block, 0.4), -3.56))))), 1);
            } else if (screws < 2 || block >= 0.75) {
                coWaterPlane = (float)Math.Min((0.175 + 0.875 * (Math.Max(block, 0.4) / (1.006 - 0.0056 * (Math.Pow(Math.Max(block, 0.4), -3.56))))), 1);
            } else {
                coWaterPlane = (float)(0.262 + 0.76 * (Math.Max(block, 0.4) / (1.006 - 0.0056 * (Math.Pow(Math.Max(block, 0.4), -3.56)))));
            }
            // Below block 0.4 the coefficient is reduced. At 0.35 it drops by 0.0281 − 0.05^1.55 ≈
            // 0.0185, and at 0.3 by the full 0.0281.
            if (block < 0.4) {
                coWaterPlane -= (float)(0.0281 - Math.Pow((block - 0.3), 1.55));
            }
            waterplaneArea = coWaterPlane * length * beam;

            v_waterplaneAreaBox.Text = waterplaneArea.ToString("n0");
            v_waterplaneMetricBox.Text = metricCalc(waterplaneArea, "sqfeet2sqmetres").ToString("n0");
            // The waterplane feeds the weapon, deck armour, above-water room, structure and
            // flotation figures, so all are refreshed.
            weaponEnter(null, null);
            armWeightDeckCalc(armDeckTypeChoice.SelectedIndex);

            roomAboveCalc();
            structWeightCalc();
            flotationCalc();

            return waterplaneArea;
        }

        /// <summary>
        /// Fineness grows with the cube root of beam to length and the root of block relative to
        /// 0.52. Example: beam 80, length 500 and block 0.52 give 0.4 × 0.96^(1/3) ≈ 0.395, shown
        /// as "6.25 : 1".
        /// </summary>
        private float coSharpCalc() {
            coSharp = (float)(0.4 * Math.Pow(beamBulges / length * 6, 1.0 / 3.0) * Math.Sqrt(block / 0.52));

            lengthBeam = length / beamBulges;
            v_coSharpBox.Text = (lengthBeam.ToString("n2") + " : 1");

            lengthEffectCalc();
            return coSharp;
        }

        /// <summary>
        /// Example: an effective length of 500 ft gives a natural speed of about 22.36 knots.
        /// </summary>
        private float speedNaturalCalc() {
            speedNatural = (float)Math.Sqrt(lengthEffect);
            v_speedNaturalBox.Text = speedNatural.ToString("n2");

            return speedNatural;
        }

        /// <summary>
        /// The surface is the sides, length × draught × 1.7, plus the displaced volume over
        /// draught. Example: 500 × 25 × 1.7 = 21,250 plus 500,000 / 25 = 20,000 gives 41,250 square
        /// feet.
        /// </summary>
        private float wettedSurfaceCalc() {
            wettedSurface = (float)((length * draught * 1.7) + (displacement * TON / draught));

            v_wettedSurfaceBox.Text = wettedSurface.ToString("n2");
            v_wettedSurfaceMetricBox.Text = metricCalc(wettedSurface, "sqfeet2sqmetres").ToString("n2");

            hpMaxSpeedCalc();
            hpCruiseCalc();
            structWeightCalc();
            return wettedSurface;
        }

        /// <summary>
        /// Example: 10,000 tons gives 10,000^0.75 = 1,000 × 0.65 = 650 men, truncated to an
        /// integer.
        /// </summary>
        private int crewMaxCalc() {
            crewMax = (int)(Math.Pow(displacement, 0.75) * 0.65);

            crewMinCalc();
            return crewMax;
        }
        /// <summary>
        /// The cast truncates, so 650 × 0.7692 = 499.98 gives 499.
        /// </summary>
        private int crewMinCalc() {
            crewMin = (int)(crewMax * 0.7692);

            roomAboveCalc();
            return crewMin;
        }
        #endregion
    
        #region Hull weights, space and strength
        private void dispFactorCalc() {
            // Displacement over the load the hull carries in machinery, guns, armour and other
            // weights; 200% means the ship displaces twice that load.
            float loading = engineWeight + gunsWeight + armWeight + miscWeight;
            // With no loading at all the factor is 0 rather than a division by zero.
            dispFactor = loading > 0f ? displacement / loading : 0f;
            v_dispFactorBox.Text = dispFactor.ToString("p0");
        }

        private void hullWeightCalc() {
            // The hull, its fittings and equipment take what the normal displacement leaves after
            // every other weight group, so an overloaded design has little or no hull left.
            hullWeight = displacement - engineWeight - gunsWeight - torpsWeight - armWeight - loadWeight - miscWeight;
            pctHullWeight = percentCalc(hullWeight, displacement);
            v_hullWeightBox.Text = hullWeight.ToString("n0");
            // A new hull weight changes the factor, cost, plating weight and centre of gravity, so
            // all four follow.
            dispFactorCalc();
            costDollarCalc();
            structWeightCalc();
            stabilityCalc();
        }

        private void structWeightCalc() {
            // The hull weight spread over its surface: wetted surface, both sides above water and
            // the deck, in pounds per square foot.
            float hullSurface = wettedSurface + 2f * length * freeboard + waterplaneArea;
            // Changing hullWeight, wetted surface, freeboard or waterplane changes this figure
            // and, through strengthCrossCalc, both strength figures.
            structWeight = hullWeight * POUND2TON / hullSurface;
            v_structWeightBox.Text = structWeight.ToString("n0");
            strengthCrossCalc();
        }

        private void loadWeightCalc() {
            // Fuel, ammunition and stores; stores are 2% of the normal displacement.
            loadWeight = bunker + magazine + displacement * 0.02f;
            pctLoadWeight = percentCalc(loadWeight, displacement);
            v_loadWeightBox.Text = loadWeight.ToString("n0");
            // Light is without fuel, ammunition and stores, standard without fuel, and full load
            // fills the bunkers to 1.8 times their normal load and the stores to 4%.
            dispLight = displacement - loadWeight;
            dispStandard = displacement - bunker;
            dispMaxLoad = displacement + bunker * 0.8f + displacement * 0.02f;
            // draughtCalc must run before blockDeep, because it sets the deep draught that divides
            // the full-load volume. Example: 10,000 tons, bunker 1,000, magazine 500 gives load
            // 1,700, light 8,300, standard 9,000 and full load 11,000.
            draughtCalc();
            blockDeep = dispMaxLoad / (length * beamBulges * draughtDeep / TON);
            v_dispLightBox.Text = dispLight.ToString("n0");
            v_dispStandardBox.Text = dispStandard.ToString("n0");
            v_dispMaxLoadBox.Text = v_displacementDeepBox.Text = dispMaxLoad.ToString("n0");
            v_blockDeepBox.Text = blockDeep.ToString("n3");
            hullWeightCalc();
        }

        private void costDollarCalc() {
            // Pounds per ton of each weight group, raised 2% a year after 1890, in millions; the
            // dollar figure is at the pre-war rate of 4.86 dollars to the pound.
            costPound = (hullWeight * 60f + engineWeight * 120f + armWeight * 110f + (gunsWeight + torpsWeight) * 150f
                + miscWeight * 50f) * (1f + Math.Max(dateHull - 1890, 0) * 0.02f) / 1000000f;
            // Example: hull 4,000, engines 1,500, armour 2,000, guns with torpedoes 1,000 and misc
            // 200 tons give 800,000 pounds. In 1900 that is × 1.2 = 0.960 million pounds, or 4.666
            // million dollars.
            costDollar = costPound * 4.86f;
            v_costPoundBox.Text = costPound.ToString("n3");
            v_costDollarBox.Text = costDollar.ToString("n3");
        }

        private void roomHullCalc() {
            // Volume in cubic feet that machinery, magazines, bunkers, vital weights and submerged
            // tubes need below water, against half the displaced volume; 1.00 is average.
            float needed = engineWeight * 70f + magazine * 52f + bunker * 42f + miscWeightVital * TON
                + torpHullSpace * displacement * TON;
            roomHull = needed / (displacement * TON * 0.5f);
            v_roomHullBox.Text = roomHull.ToString("n2");
            // Boundaries fall to the milder label: exactly 2.00 is cramped, and exactly 1.11 or
            // 0.83 is adequate.
            if (roomHull > 2f) {
                roomHulllbl.Text = "Extremely cramped magazines and engineering spaces";
            } else if (roomHull > 1.11f) {
                roomHulllbl.Text = "Cramped magazines and engineering spaces";
            } else if (roomHull < 0.83f) {
                roomHulllbl.Text = "Excellent room for magazines and engineering spaces";
            } else {
                roomHulllbl.Text = "Adequate room for magazines and engineering spaces";
            }
        }

        private void roomAboveCalc() {
            // Volume above water left by torpedo deck space, guns and weights carried there,
            // against 600 cubic feet for each man of the largest crew; 1.00 is average.
            float room = waterplaneArea * freeboard * (1f - torpDeckSpace)
                - (gunsWeight + miscWeightHull + miscWeightDeck + miscWeightAbove) * TON;
            // Example: 20,000 cubic feet left with a crew of 30 gives 20,000 / 18,000 ≈ 1.11,
            // which is adequate. Below 0.5 is extremely poor, below 0.9 is cramped, and above 1.2
            // is excellent.
            roomAbove = room / (crewMax * 600f);
            v_roomAboveBox.Text = roomAbove.ToString("n2");
            if (roomAbove < 0.5f) {
                roomAbovelbl.Text = "Extremely poor accommodation and workspace room";
            } else if (roomAbove < 0.9f) {
                roomAbovelbl.Text = "Cramped accommodation and workspace room";
            } else if (roomAbove > 1.2f) {
                roomAbovelbl.Text = "Excellent accommodation and workspace room";
            } else {
                roomAbovelbl.Text = "Adequate accommodation and workspace room";
            }
        }

        private void strengthCrossCalc() {
            // Plating per square foot against the square root of the section it holds, loaded by
            // the weights carried on and above the deck (guns counted at their height).
            float deckLoad = percentCalc(gunsBorneWeight + torpsWeight + miscWeightDeck + miscWeightAbove, displacement);
            // A deck load of 0.05 of displacement divides the figure by 1.05.
            strengthCross = structWeight / (1.7f * (float)Math.Sqrt(beamBulges * (draught + freeboard)) * (1f + deckLoad));
            v_strengthCrossBox.Text = strengthCross.ToString("n2");
            // Cross strength feeds the longitudinal chain: superFactorLongCalc sets the main-gun
            // factor and then calls strengthLongCalc.
            superFactorLongCalc();
        }

        private void strengthLongCalc() {
            // Hull girder: a section modulus from plating, beam and depth against the bending
            // moment of displacement times length, raised by main guns towards the ends.
            float depth = draught + freeboardCap;
            // The main-gun factor is floored at 1 here, so it can only lower longitudinal
            // strength.
            strengthLong = 13.8f * structWeight * depth * (beamBulges + depth / 3f)
                / (displacement * length * Math.Max(superFactorLong, 1f));
            v_strengthLongBox.Text = strengthLong.ToString("n2");
            // A weak part is not made up by a strong one.
            if (strengthCross > 0f && strengthLong > 0f) {
                // Example: 0.8 and 1.25 combine to 1.0. If either is zero or negative, the smaller
                // of the two is used instead.
                strengthComp = (float)Math.Sqrt(strengthCross * strengthLong);
            } else {
                strengthComp = Math.Min(strengthCross, strengthLong);
            }
            v_strengthCompBox.Text = strengthComp.ToString("n2");
            // The failure message is flagged when the combined strength is under 0.5 and cleared
            // otherwise.
            statusCheck(!(strengthComp < 0.5f), "Design Failure: Overall load weight too much for hull");
            statusCheck(true, "OK");
            changeStatus();
        }

        private void superFactorLongCalc() {
            // The main battery's share of displacement loads the girder; layouts towards the ends
            // count fully, others half.
            int layout = gun1.layoutG1Choice.SelectedIndex;
            // Layout indices 1, 2, 3, 8, 10, 11, 12 and 17 count fully and every other index
            // counts half. Example: gun group 1 with mount and armour weighing 800 tons out of
            // 10,000 gives 1.08 or 1.04.
            float ends = (layout == 1 || layout == 2 || layout == 3 || layout == 8 || layout == 10 || layout == 11
                || layout == 12 || layout == 17) ? 1f : 0.5f;
            superFactorLong = 1f + percentCalc(gun1Weight + gun1MountWeight + armWeightGun1, displacement) * ends;
            strengthLongCalc();
        }

        private void flotationCalc() {
            // Reserve buoyancy above water with the displacement sets the weight of penetrating
            // hits she takes; the hull year scales it for the subdivision of the day.
            float reserve = waterplaneArea * freeboard / TON;
            // Half the sum of displacement and reserve, raised to 1.5, is scaled by 0.043 and by
            // dateAdjFloat.
            flotation = (float)(Math.Pow((displacement + reserve) * 0.5, 1.5) * 0.043 * dateAdjFloat);
            v_flotationBox.Text = flotation.ToString("n0");
            // A torpedo hit counts as 10,000 lbs of hits, less with a torpedo bulkhead, a void
            // behind the side and bulges.
            torpSurvive = flotation / 10000f * (1f + armBulkhead * 0.1f + armBulkheadVoid / beamBulges
                + 2f * (beamBulges - beam) / beam);
            v_torpSurviveBox.Text = torpSurvive.ToString("n1");
            shellDamageCalc();
        }
        #endregion

        #region Power and machinery
        private void frictMaxCalc() {
            // Frictional resistance of the wetted surface at top speed, as effective horsepower.
            frictMax = (float)(0.0092 * wettedSurface * Math.Pow(speedMax, 2.825) / 326.0);
            v_frictMaxBox.Text = frictMax.ToString("n0");
        }

        private void hpMaxSpeedCalc() {
            // Friction is refreshed first so the total below uses the current speed and wetted
            // surface.
            frictMaxCalc();
            // Wave-making grows with the fourth power of speed over the root of the effective
            // length and with a fuller hull; a bulbous bow cuts it.
            float bow = bowChoice.SelectedIndex == 1 ? 0.95f : bowChoice.SelectedIndex == 2 ? 0.9f : 1f;
            waveMax = (float)(0.039 * displacement * speedMax * Math.Pow(speedMax / Math.Sqrt(lengthEffect), 4)
                * Math.Pow(coSharp / 0.4, 2) * bow);
            v_waveMaxBox.Text = waveMax.ToString("n0");
            // Shaft horsepower at a propulsive efficiency of 0.55.
            hpMaxSpeed = (frictMax + waveMax) / 0.55f;
            powerWave = percentCalc(waveMax, frictMax + waveMax) * 100f;
            v_hpMaxSpeedBox.Text = hpMaxSpeed.ToString("n0");
            v_hpMaxMetricBox.Text = metricCalc(hpMaxSpeed, "hp2kw").ToString("n0");
            v_powerWaveBox.Text = powerWave.ToString("n0") + " %";
            engineCalc();
        }

        private void hpCruiseCalc() {
            // The top speed resistances scaled to cruising speed: friction with its 2.825th power,
            // wave-making with the fifth.
            float ratio = speedMax > 0f ? Math.Min(speedCruise, speedMax) / speedMax : 0f;
            hpCruise = (frictMax * (float)Math.Pow(ratio, 2.825) + waveMax * (float)Math.Pow(ratio, 5)) / 0.55f;
            v_hpCruiseBox.Text = hpCruise.ToString("n0");
            v_hpCruiseMetricBox.Text = metricCalc(hpCruise, "hp2kw").ToString("n0");
            bunkerCalc();
        }

        private void engineCalc() {
            // Horsepower per ton of machinery grows with the engine year: about 8 in 1890, 15 in
            // 1906 and 44 in 1940.
            float hpPerTon = 5f + (float)Math.Pow(Math.Max(dateEngine - 1870, 0) / 10f, 2) * 0.8f;
            engine = hpMaxSpeed / hpPerTon;
            // Fuel, engine and drive each scale the weight by the mean of the ticked kinds.
            float fuel = ((chkCoalFire.Checked ? 1f : 0f) + (chkOilFire.Checked ? 0.9f : 0f) + (chkDiesel.Checked ? 0.8f : 0f)
                + (chkPetrol.Checked ? 0.15f : 0f) + (chkBattery.Checked ? 3f : 0f));
            int fuelCount = (chkCoalFire.Checked ? 1 : 0) + (chkOilFire.Checked ? 1 : 0) + (chkDiesel.Checked ? 1 : 0)
                + (chkPetrol.Checked ? 1 : 0) + (chkBattery.Checked ? 1 : 0);
            float drive = (chkDirect.Checked ? 1f : 0f) + (chkGeared.Checked ? 0.9f : 0f) + (chkElectric.Checked ? 1.2f : 0f)
                + (chkHydraulic.Checked ? 1.1f : 0f);
            int driveCount = (chkDirect.Checked ? 1 : 0) + (chkGeared.Checked ? 1 : 0) + (chkElectric.Checked ? 1 : 0)
                + (chkHydraulic.Checked ? 1 : 0);
            // Each factor is the mean of the ticked kinds, and is 1 when none are ticked. Example:
            // complex reciprocating with turbines gives (1 + 0.8) / 2 = 0.9, and coal with oil
            // gives (1 + 0.9) / 2 = 0.95.
            float types = engineCount > 0 ? (engineRecipSimple + engineRecipComplex + engineTurbine) / engineCount : 1f;
            engineWeight = engine * types * (fuelCount > 0 ? fuel / fuelCount : 1f) * (driveCount > 0 ? drive / driveCount : 1f);
            pctEngineWeight = percentCalc(engineWeight, displacement);
            v_engineBox.Text = engine.ToString("n0");
            v_engineWeightBox.Text = engineWeight.ToString("n0");
            roomHullCalc();
            hullWeightCalc();
        }

        private void engineLayout() {
            // The ticked boxes of each group, joined, make the description the report and the
            // sidebar print: fuel, then engines, then drive.
            fuelString = "";
            // Labels are joined with " & ". The fuel part keeps its box text, while engine and
            // drive labels are lowered. " engines" is added only when a reciprocating box is
            // ticked.
            foreach (CheckBox chk in new CheckBox[] { chkCoalFire, chkOilFire, chkDiesel, chkPetrol, chkBattery }) {
                if (chk.Checked) fuelString += (fuelString == "" ? "" : " & ") + chk.Text;
            }
            if (fuelString != "") fuelString += ", ";
            engineString = "";
            foreach (CheckBox chk in new CheckBox[] { chkRecipSimple, chkRecipComplex, chkTurbine }) {
                if (chk.Checked) engineString += (engineString == "" ? "" : " & ") + chk.Text.ToLower();
            }
            if (chkRecipSimple.Checked || chkRecipComplex.Checked) engineString += " engines";
            if (engineString != "") engineString += ", ";
            driveString = "";
            foreach (CheckBox chk in new CheckBox[] { chkDirect, chkGeared, chkElectric, chkHydraulic }) {
                if (chk.Checked) driveString += (driveString == "" ? "" : " & ") + chk.Text.ToLower();
            }
            if (driveString != "") driveString += " drive";
            engineDescription.Text = fuelString + engineString + driveString;
            // Weight factors of the ticked engine kinds: simple reciprocating engines are the
            // heaviest, turbines the lightest.
            engineRecipSimple = chkRecipSimple.Checked ? 1.2f : 0f;
            engineRecipComplex = chkRecipComplex.Checked ? 1f : 0f;
            engineTurbine = chkTurbine.Checked ? 0.8f : 0f;
            engineCount = (chkRecipSimple.Checked ? 1 : 0) + (chkRecipComplex.Checked ? 1 : 0) + (chkTurbine.Checked ? 1 : 0);
            engineCalc();
            bunkerCalc();
        }

        private void bunkerCalc() {
            // Fuel for the range at cruising speed: pounds per horsepower-hour by fuel, coal for
            // its share of the bunker; steam plants of later years burn less. Normal displacement
            // carries the bunker at 1/1.8 of full.
            float steam = (pctCoal / 100f * 2.2f + (1f - pctCoal / 100f) * 1.6f) * (chkRecipSimple.Checked ? 1.3f : 1f)
                * Math.Max(1f - Math.Max(dateEngine - 1890, 0) * 0.01f, 0.55f);
            // The flat 0.5-pound motor rate applies only when diesel or petrol is ticked and
            // neither coal nor oil firing is.
            bool motors = (chkDiesel.Checked || chkPetrol.Checked) && !chkCoalFire.Checked && !chkOilFire.Checked;
            // Example: a range of 5,000 at 10 knots is 500 hours. A zero cruising or top speed
            // gives no hours and an empty bunker.
            float hours = speedCruise > 0f && speedMax > 0f ? range / Math.Min(speedCruise, speedMax) : 0f;
            bunker = hpCruise * hours * (motors ? 0.5f : steam) / POUND2TON / 1.8f;
            v_bunkerBox.Text = bunker.ToString("n0");
            loadWeightCalc();
            roomHullCalc();
        }
        #endregion

        #region Stability and seakeeping
        private void stabilityCalc() {
            // Metacentric height from the centre of buoyancy, the waterplane's metacentric radius
            // and the centre of gravity of every weight group at its own height.
            float depth = draught + freeboard;
            // kb is the centre of buoyancy above the keel, bm is the metacentric radius from the
            // waterplane's inertia over displaced volume, and kg is the weighted centre of
            // gravity. Armour other than gun armour sits at 0.9 draught, and misc weight above the
            // deck sits 10 ft over the deck edge.
            float kb = draught * (0.833f - block / (3f * coWaterPlane));
            float bm = coWaterPlane * coWaterPlane * length * beam * beam * beam / (12f * displacement * TON);
            float kg = (hullWeight * 0.45f * depth + (engineWeight + loadWeight + miscWeightVital) * 0.45f * draught
                + (armWeight - armWeightGuns) * 0.9f * draught + gunsBorneWeight * (draught + 0.5f * freeboard) + torpsWeight * depth
                + miscWeightHull * (draught + 0.5f * freeboard) + miscWeightDeck * depth + miscWeightAbove * (depth + 10f))
                / displacement;
            metacentre = kb + bm - kg;
            // Margin against the 4% of beam a seaworthy ship needs; the trim bar trades it for
            // steadiness, from 1.25 times at 0 to 0.75 times at 100.
            stabilityAdj = metacentre / (0.04f * beamBulges) * (1.25f - steadiness / 200f);
            rollPeriod = (float)(0.44 * beamBulges / Math.Sqrt(metacentre));
            v_stabilityBox.Text = stabilityAdj.ToString("n2");
            v_metacentreBox.Text = metacentre.ToString("n2");
            // Capsize is flagged for a metacentre of zero or less, and tenderness for an adjusted
            // stability under 1.
            capsizewarn = metacentre <= 0f;
            tenderwarn = stabilityAdj < 1f;
            statusCheck(!capsizewarn, "Design Failure: Ship will capsize");
            statusCheck(!tenderwarn, "Warning: Stability below 1.00 - excessive risk of capsizing");
            steadinessAdjCalc();
            seaboatCalc();
            recoilCalc();
        }

        private void seaboatCalc() {
            // Freeboard against 0.9 times the root of length, length itself and the bow; a ship
            // short of stability is a worse seaboat.
            float bow = bowChoice.SelectedIndex == 1 ? 1.05f : bowChoice.SelectedIndex == 2 ? 1.1f : bowChoice.SelectedIndex == 3 ? 0.9f : 1f;
            // Bow choice 1 scales by 1.05, choice 2 by 1.1 and choice 3 by 0.9. Example: length
            // 500 with freeboard 0.9 × √500 ≈ 20.1 ft gives exactly 1.
            seaboat = (float)(Math.Sqrt(freeboardCap / (0.9 * Math.Sqrt(length))) * Math.Pow(length / 500f, 0.25) * bow);
            // Stability is clamped to 0..1 before the root, so surplus stability adds nothing, and
            // 0.64 costs a fifth.
            seaboatAdj = seaboat * (float)Math.Sqrt(Math.Max(Math.Min(stabilityAdj, 1f), 0f));
            v_seaboatBox.Text = seaboatAdj.ToString("n2");
            // The bands do not overlap: over 1.5 is fine, over 1.2 is good, under 0.7 is bad, and
            // 0.7 to under 1 is poor.
            finesea = seaboatAdj > 1.5f;
            goodsea = seaboatAdj > 1.2f && !finesea;
            badsea = seaboatAdj < 0.7f;
            poorsea = seaboatAdj < 1f && !badsea;
        }

        private void steadinessAdjCalc() {
            // A slow roll for her length makes a steady gun platform; the trim bar moves it from
            // 0.5 times at 0 to 1.5 times at 100. 50 is average.
            steadinessAdj = Math.Min(50f * rollPeriod / (0.9f * (float)Math.Sqrt(length)) * (0.5f + steadiness / 100f), 100f);
            v_steadinessAdjBox.Text = steadinessAdj.ToString("n0");
            steady = steadinessAdj >= 70f;
            unsteady = steadinessAdj < 30f;
        }

        private void torpDeckSpaceCalc() {
            // Deck tubes and reloads (locations 0 to 3) against the deck area; the torpedo
            // weights are summed here too.
            torpDeckSpace = ((torp1.locationChoice.SelectedIndex < 4 ? torp1.torpArea : 0f)
                + (torp2.locationChoice.SelectedIndex < 4 ? torp2.torpArea : 0f)) / waterplaneArea;
            v_torpDeckSpaceBox.Text = torpDeckSpace.ToString("p1");
            torpsWeight = torp1.torpWeight + torp2.torpWeight;
            pctTorpsWeight = percentCalc(torpsWeight, displacement);
            roomAboveCalc();
            hullWeightCalc();
        }

        /// <summary>
        /// Dividing by displacement × TON makes this a share of displaced volume, which
        /// roomHullCalc multiplies back into cubic feet.
        /// </summary>
        private void torpHullSpaceCalc() {
            // Submerged tubes and reloads (locations 4 to 8) against the displaced volume.
            torpHullSpace = ((torp1.locationChoice.SelectedIndex >= 4 ? torp1.torpArea : 0f)
                + (torp2.locationChoice.SelectedIndex >= 4 ? torp2.torpArea : 0f)) / (displacement * TON);
            v_torpHullSpaceBox.Text = torpHullSpace.ToString("p1");
            roomHullCalc();
        }
        #endregion
}
}
