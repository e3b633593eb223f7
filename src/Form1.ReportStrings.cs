/*
 * Builds the ship report by appending formatted text to reportBox, one fragment at a time, so each
 * method continues whatever line the previous call left open and callers must invoke them in
 * report order. gunString describes a gun battery split over two mount groups, torpString a
 * torpedo set, and beltString and gunArmourString write rows of armour thicknesses and dimensions.
 * Most figures are written twice: in imperial units, then passed through metricCalc with a unit
 * key such as "inch2mm" or "feet2metres". Decimal places and padding tabs are chosen from each
 * value's size so that columns roughly line up. gunString also reads the form fields gun1SuperAft
 * and MainGun.
 */
using System.Windows.Forms;

namespace SpringSharp
{
    public partial class Form1 : Form
    {
        #region Reports
        /// <summary>
        /// Writes a battery as a header line, a type/mount/model line, and then, for each of the
        /// two mount groups with at least one mount, a count line followed by optional raised-mount
        /// and hull-mount lines. Mount-count plurals use the total mountsG1 + mountsG2, while each
        /// group's own line uses only that group's count.
        /// </summary>
        private void gunString(int barrels, float calibre, float calLength, float shelllb, int magazine,
            string typeText, string mountText, int year,
            int mountsG1, string mountsNoG1Text, string layoutG1Text, int superMountG1, int subMountG1, int mountChoice, int layoutG1Choice,
            int mountsG2, string mountsNoG2Text, string layoutG2Text, int superMountG2, int subMountG2, int layoutG2Choice, 
            float freeboard, bool superSuper, bool subSub)
        {
            // Calibre is printed with two decimals, then the metric figure's precision is chosen
            // by size below.
            reportBox.AppendText("\n      " + barrels + " - " + calibre.ToString("n2") + "\" / ");

            // Small bores get one metric decimal and larger ones none; for example, if calibre *
            // INCH2MM is 76.2 the value shows as "76.2", but at 152.4 it shows as "152".
            if (calibre * INCH2MM < 100)
            {
                reportBox.AppendText(metricCalc(calibre, "inch2mm").ToString("n1"));
            }
            else
            {
                reportBox.AppendText(metricCalc(calibre, "inch2mm").ToString("n0"));
            }

            reportBox.AppendText(" mm " + calLength.ToString("n1") + " cal gun");

            // The "s" turns "gun" into "guns" whenever there is more than one barrel.
            if (barrels > 1)
            {
                reportBox.AppendText("s");
            }

            reportBox.AppendText(" - " + shelllb.ToString("n2") + "lbs / " + metricCalc(shelllb, "pounds2kg").ToString("n2"));

            reportBox.AppendText("kg shells, " + magazine.ToString("n0") + " per gun");


            reportBox.AppendText("\n\t  " + typeText);
            if (barrels > 1)
            {
                reportBox.AppendText("s");
            }
            reportBox.AppendText(" " + mountText);

            // The mount noun is pluralised from both groups together, so one mount in each group
            // still gives the plural.
            if (mountsG1 + mountsG2 > 1)
            {
                reportBox.AppendText("s");
            }
            reportBox.AppendText(", " + year + " Model");

            if (mountsG1 > 0)
            {
                reportBox.AppendText("\n\t  " + mountsG1 + " x " + mountsNoG1Text);
                if (mountsG1 > 1)
                {
                    reportBox.AppendText("s");
                }

                reportBox.AppendText(" " + layoutG1Text);

                // Raised mounts appear as a sub-line under the group; " aft" is added only for a
                // single raised mount when gun1SuperAft and MainGun are both set.
                if (superMountG1 > 0)
                {
                    reportBox.AppendText("\n\t\t" + superMountG1 + " raised mount");
                    if (superMountG1 > 1)
                    {
                        reportBox.AppendText("s");
                    }
                    else
                    {
                        if (gun1SuperAft && MainGun)
                        {
                            reportBox.AppendText(" aft");
                        }
                    }

                    // "superfiring" is added only when mountChoice is 3 to 5, the layout is not
                    // one of 0, 4, 7, 9, 13, 16 or 18, and not every remaining mount is raised.
                    // For example, with 2 + 2 mounts, 1 raised in this group and 1 in the other, 1
                    // < 4 - 1 holds; with a single group of 2 mounts that are both raised, 2 < 2
                    // fails and the tag is omitted.
                    if ((mountChoice > 2 && mountChoice < 6)
                        && superMountG1 < mountsG1 + mountsG2 - superMountG2
                        && layoutG1Choice != 0 && layoutG1Choice != 4 && layoutG1Choice != 7
                        && layoutG1Choice != 9 && layoutG1Choice != 13 && layoutG1Choice != 16
                        && layoutG1Choice != 18)
                    {
                        reportBox.AppendText(" - superfiring");
                    }
                }

                // Hull mounts are placed "on upper deck" when mountChoice is 0; otherwise they are
                // casemates, singular or plural by count.
                if (subMountG1 > 0)
                {
                    reportBox.AppendText("\n\t\t" + subMountG1 + " hull mount");
                    if (subMountG1 > 1)
                    {
                        reportBox.AppendText("s");
                    }
                    if (mountChoice == 0)
                    {
                        reportBox.AppendText(" on upper deck");
                    }
                    else if (subMountG1 > 1)
                    {
                        reportBox.AppendText(" in casemates");
                    }
                    else
                    {
                        reportBox.AppendText(" in casemate");
                    }

                    // The sea-state warning depends only on freeboard: below 12 means any sea, 12
                    // to just under 16 means all but light seas, and 16 or more means heavy seas.
                    if (freeboard < 12)
                    {
                        reportBox.AppendText("- Limited use in any sea");
                    }
                    else if (freeboard < 16)
                    {
                        reportBox.AppendText("- Limited use in all but light seas");
                    }
                    else
                    {
                        reportBox.AppendText("- Limited use in heavy seas");
                    }
                }
            }

            // The second group mirrors the first, but superSuper and subSub change its wording and
            // its freeboard limits.
            if (mountsG2 > 0)
            {
                reportBox.AppendText("\n\t  " + mountsG2 + " x " + mountsNoG2Text);
                if (mountsG2 > 1)
                {
                    reportBox.AppendText("s");
                }

                reportBox.AppendText(" " + layoutG2Text);

                if (superMountG2 > 0)
                {
                    reportBox.AppendText("\n\t\t" + superMountG2);
                    // superSuper adds "double" to mark raised mounts stacked above other raised
                    // mounts.
                    if (superSuper)
                    {
                        reportBox.AppendText(" double");
                    }
                    reportBox.AppendText(" raised mount");
                    if (superMountG2 > 1)
                    {
                        reportBox.AppendText("s");
                    }
                    else
                    {
                        if (gun1SuperAft && MainGun)
                        {
                            reportBox.AppendText(" aft");
                        }
                    }

                    // Same superfiring test as the first group, with the roles of superMountG1 and
                    // superMountG2 swapped.
                    if ((mountChoice > 2 && mountChoice < 6)
                        && superMountG2 < mountsG1 + mountsG2 - superMountG1
                        && layoutG2Choice != 0 && layoutG2Choice != 4 && layoutG2Choice != 7
                        && layoutG2Choice != 9 && layoutG2Choice != 13 && layoutG2Choice != 16
                        && layoutG2Choice != 18)
                    {
                        reportBox.AppendText(" - superfiring");
                    }
                }

                if (subMountG2 > 0)
                {
                    reportBox.AppendText("\n\t\t" + subMountG2 + " hull mount");
                    if (subMountG2 > 1)
                    {
                        reportBox.AppendText("s");
                    }
                    // subSub places hull mounts one level lower: "gun deck" instead of "upper
                    // deck", and "lower" casemates.
                    if (mountChoice == 0)
                    {
                        if (subSub)
                        {
                            reportBox.AppendText(" on gun deck");
                        }
                        else
                        {
                            reportBox.AppendText(" on upper deck");
                        }
                    }
                    else if (subMountG2 > 1)
                    {
                        if (subSub)
                        {
                            reportBox.AppendText(" in lower casemates");
                        }
                        else
                        {
                            reportBox.AppendText(" in casemates");
                        }
                    }
                    else
                    {
                        if (subSub)
                        {
                            reportBox.AppendText(" in lower casemate");
                        }
                        else
                        {
                            reportBox.AppendText(" in casemate");
                        }
                    }

                    // Lower mounts need more freeboard, so the thresholds rise from 12/16 to 19/23
                    // when subSub is set. For example, freeboard 17 gives "any sea" with subSub,
                    // but "heavy seas" without it.
                    if(freeboard < 12 || (freeboard < 19 && subSub))
                    {
                        reportBox.AppendText("- Limited use in any sea");
                    }
                    else if (freeboard < 16 || (freeboard < 23 && subSub))
                    {
                        reportBox.AppendText("- Limited use in all but light seas");
                    }
                    else
                    {
                        reportBox.AppendText("- Limited use in heavy seas");
                    }
                }
            }
        }

        /// <summary>
        /// weight is the total for all torpedoes, and loads is the number of sets printed after
        /// "In".
        /// </summary>
        private void torpString(int number, float size, float length, float weight, int loads, int locIndex, string location)
        {
            reportBox.AppendText("\n      " + number + " - " + size.ToString("n1") + "\" / ");

            reportBox.AppendText(metricCalc(size, "inch2mm").ToString("n0"));

            reportBox.AppendText(" mm, " + length.ToString("n2") + " ft / " + metricCalc(length, "feet2metres").ToString("n2") + " m torpedo");

            // With more than one torpedo the text reads "torpedoes" and shows the per-torpedo
            // weight, e.g. 4 torpedoes at 6 t total give "1.500 t each". A count of 0 or 1 takes
            // the else branch and is never used as a divisor.
            if (number > 1)
            {
                reportBox.AppendText("es - " + (weight / number).ToString("n3") + " t each, ");
            }
            else
            {
                reportBox.AppendText(" - ");
            }

            reportBox.AppendText(weight.ToString("n3") + " t total");

            reportBox.AppendText("\n\tIn ");
            // Plural counts print "<loads> sets of <location>s"; a single torpedo prints "a
            // <location>" instead.
            if (number > 1)
            {
                reportBox.AppendText(loads + " sets of " + location + "s");
            }
            else
            {
                // Location index 6 replaces the caller's text so that a single tube reads as
                // either bow or stern.
                if (locIndex == 6)
                {
                    location = "submerged bow OR stern tube";
                }

                reportBox.AppendText("a " + location);
            }
        }

        /// <summary>
        /// Writes one belt row of thickness, length and height, each tab-separated, with no
        /// trailing tab after height.
        /// </summary>
        private void beltString(float armThick, float armLength, float armHeight)
        {
            // Thickness under 10 inches shows two decimals and 10 or more shows one, so both print
            // with the same number of digits.
            if (armThick < 10)
            {
                reportBox.AppendText(armThick.ToString("n2") + "\"");
                reportBox.AppendText(" / ");
                reportBox.AppendText(metricCalc(armThick, "inch2mm").ToString("n0") + " mm");
                reportBox.AppendText("\t");
            }
            else
            {
                reportBox.AppendText(armThick.ToString("n1") + "\"");
                reportBox.AppendText(" / ");
                reportBox.AppendText(metricCalc(armThick, "inch2mm").ToString("n0") + " mm");
                reportBox.AppendText("\t");
            }

            // Lengths under 100 ft get two leading spaces so that the shorter figure lines up with
            // three-digit lengths.
            if (armLength < 100)
            {
                reportBox.AppendText("  " + armLength.ToString("n2") + " ft / " + metricCalc(armLength, "feet2metres").ToString("n2") + " m");
                reportBox.AppendText("\t");
            }
            else
            {
                reportBox.AppendText(armLength.ToString("n2") + " ft / " + metricCalc(armLength, "feet2metres").ToString("n2") + " m");
                reportBox.AppendText("\t");
            }

            reportBox.AppendText(armHeight.ToString("n2") + " ft / " + metricCalc(armHeight, "feet2metres").ToString("n2") + " m");
        }

        /// <summary>
        /// Writes the front, back and bottom armour of a gun mount in columns, printing "-" for any
        /// value of zero or less.
        /// </summary>
        private void gunArmourString(float armFront, float armBack, float armBottom)
        {
            // Values of 10 inches or more show one decimal and smaller positive values show two,
            // as in beltString.
            if (armFront >= 10)
            {
                reportBox.AppendText(armFront.ToString("n1") + "\"");
                reportBox.AppendText(" / ");
                reportBox.AppendText(metricCalc(armFront, "inch2mm").ToString("n0") + " mm");
                reportBox.AppendText("\t");
            }
            else
            {
                if (armFront > 0)
                {
                    reportBox.AppendText(armFront.ToString("n2") + "\"");
                    reportBox.AppendText(" / ");
                    reportBox.AppendText(metricCalc(armFront, "inch2mm").ToString("n0") + " mm");
                    reportBox.AppendText("\t");
                }
                else
                {
                    // A missing front value is shorter than a number, so it gets an extra tab to
                    // keep the back column aligned.
                    reportBox.AppendText("      -");
                    reportBox.AppendText("\t");
                    reportBox.AppendText("\t");
                }
            }

            // Back values are followed by two tabs, one more than front values, before the bottom
            // column.
            if (armBack >= 10)
            {
                reportBox.AppendText(armBack.ToString("n1") + "\"");
                reportBox.AppendText(" / ");
                reportBox.AppendText(metricCalc(armBack, "inch2mm").ToString("n0") + " mm");
                reportBox.AppendText("\t");
                reportBox.AppendText("\t");
            }
            else
            {
                if (armBack > 0)
                {
                    reportBox.AppendText(armBack.ToString("n2") + "\"");
                    reportBox.AppendText(" / ");
                    reportBox.AppendText(metricCalc(armBack, "inch2mm").ToString("n0") + " mm");
                    reportBox.AppendText("\t");
                    reportBox.AppendText("\t");
                }
                else
                {
                    // A missing back value gets three tabs, one more than a printed back value, to
                    // keep the bottom column aligned.
                    reportBox.AppendText("      -");
                    reportBox.AppendText("\t");
                    reportBox.AppendText("\t");
                    reportBox.AppendText("\t");
                }
            }

            // Bottom is the last column, so nothing is appended after it and the caller decides
            // what follows.
            if (armBottom >= 10)
            {
                reportBox.AppendText(armBottom.ToString("n1") + "\"");
                reportBox.AppendText(" / ");
                reportBox.AppendText(metricCalc(armBottom, "inch2mm").ToString("n0") + " mm");
            }
            else
            {
                if (armBottom > 0)
                {
                    reportBox.AppendText(armBottom.ToString("n2") + "\"");
                    reportBox.AppendText(" / ");
                    reportBox.AppendText(metricCalc(armBottom, "inch2mm").ToString("n0") + " mm");
                }
                else
                {
                    reportBox.AppendText("      -");
                }
            }
        }
        #endregion
    }
}
