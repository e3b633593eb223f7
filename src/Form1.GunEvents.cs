/*
 * Handles the events of the five gun groups on the form. Each handler finds the sending group by
 * comparing `sender` with that group's controls, then runs that group's recalculations and
 * sometimes ship-wide ones such as broadside, freeboard, room above, strength, recoil and
 * warnings. The shell weight handlers first set the shared `shellWeightOption` (0 for calibre or
 * length input, 1 for `shellWeightBox` and 2 for `shellMetricBox`) and then call the group's shell
 * weight calc. `gunLayoutCalc` writes its text into the shared field `gunLayoutText` and also sets
 * the shared `superAft` and `gunPosition`, so callers copy `gunLayoutText` straight after each
 * call. The paint handlers redraw each group's overhead picture by recolouring twelve marker
 * colours according to the two layout choices.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace SpringSharp
{
    public partial class Form1 : Form
    {
        #region Events
        // GUN GROUP EVENTS 
        // gun calibre scale change
        private void gunCalChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // gun1
            if (sender == gun1.scaleChoice)
            {
                // The first SelectedIndexChanged for group 1 is swallowed: only the `firstRunGun1`
                // flag is cleared and the calibre box is left alone. After that, index 1 outside
                // the open menu shows the calibre converted by `metricCalc` with "inch2mm". Index
                // 1 inside the open menu re-runs `gunCalibreEnter` as if the box had been entered,
                // so shell weight and super calcs also run. Any other index shows the raw
                // `gun1.calibre`.
                if (firstRunGun1) firstRunGun1 = false;
                
                else if (gun1.scaleChoice.SelectedIndex == 1 && !inOpenMenu)
                    gun1.calibreBox.Text = metricCalc(gun1.calibre, "inch2mm").ToString();
                
                else if (gun1.scaleChoice.SelectedIndex == 1 && inOpenMenu)
                    this.gunCalibreEnter(gun1.calibreBox, e);
                
                else gun1.calibreBox.Text = gun1.calibre.ToString();
            }
            // gun2
            else if (sender == gun2.scaleChoice)
            {
                // Same four-way rule as group 1, using `firstRunGun2` and group 2's controls.
                if (firstRunGun2) firstRunGun2 = false;

                else if (gun2.scaleChoice.SelectedIndex == 1 && !inOpenMenu)
                    gun2.calibreBox.Text = metricCalc(gun2.calibre, "inch2mm").ToString();

                else if (gun2.scaleChoice.SelectedIndex == 1 && inOpenMenu)
                    this.gunCalibreEnter(gun2.calibreBox, e);
                
                else gun2.calibreBox.Text = gun2.calibre.ToString();
            }
            // gun3
            else if (sender == gun3.scaleChoice)
            {
                // Same four-way rule as group 1, using `firstRunGun3` and group 3's controls.
                if (firstRunGun3) firstRunGun3 = false;

                else if (gun3.scaleChoice.SelectedIndex == 1 && !inOpenMenu)
                    gun3.calibreBox.Text = metricCalc(gun3.calibre, "inch2mm").ToString();
                
                else if (gun3.scaleChoice.SelectedIndex == 1 && inOpenMenu)
                    this.gunCalibreEnter(gun3.calibreBox, e);

                else gun3.calibreBox.Text = gun3.calibre.ToString();
            }
            // gun4
            else if (sender == gun4.scaleChoice)
            {
                // Same four-way rule as group 1, using `firstRunGun4` and group 4's controls.
                if (firstRunGun4) firstRunGun4 = false;

                else if (gun4.scaleChoice.SelectedIndex == 1 && !inOpenMenu)
                    gun4.calibreBox.Text = metricCalc(gun4.calibre, "inch2mm").ToString();

                else if (gun4.scaleChoice.SelectedIndex == 1 && inOpenMenu)
                    this.gunCalibreEnter(gun4.calibreBox, e);

                else gun4.calibreBox.Text = gun4.calibre.ToString();
            }
            // gun5
            else if (sender == gun5.scaleChoice)
            {
                // Same four-way rule as group 1, using `firstRunGun5` and group 5's controls; a
                // sender matching no group's `scaleChoice` changes nothing.
                if (firstRunGun5) firstRunGun5 = false;

                else if (gun5.scaleChoice.SelectedIndex == 1 && !inOpenMenu)
                    gun5.calibreBox.Text = metricCalc(gun5.calibre, "inch2mm").ToString();
                
                else if (gun5.scaleChoice.SelectedIndex == 1 && inOpenMenu)
                    this.gunCalibreEnter(gun5.calibreBox, e);
                
                else gun5.calibreBox.Text = gun5.calibre.ToString();
            }
        }

        // gun type change
        private void gunTypeChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For the group whose type list changed, the weight calc runs before the super calc; a
            // sender that matches no group triggers no calc at all.
            if (sender == gun1.typeChoice)
            {
                gun1WeightCalc();
                gun1SuperCalc();
            }
            else if (sender == gun2.typeChoice)
            {
                gun2WeightCalc();
                gun2SuperCalc();
            }
            else if (sender == gun3.typeChoice)
            {
                gun3WeightCalc();
                gun3SuperCalc();
            }
            else if (sender == gun4.typeChoice)
            {
                gun4WeightCalc();
                gun4SuperCalc();
            }
            else if (sender == gun5.typeChoice)
            {
                gun5WeightCalc();
                gun5SuperCalc();
            }
        }

        // gun barrels change
        private void gunBarrelsEnter(object sender, EventArgs e)
        {
            // Only the matching group's super calc runs, but `broadsideCalc` below runs for every
            // sender, including one that matches no group.
            if (sender == gun1.barrelsBox)
                gun1SuperCalc();
            else if (sender == gun2.barrelsBox)
                gun2SuperCalc();
            else if (sender == gun3.barrelsBox)
                gun3SuperCalc();
            else if (sender == gun4.barrelsBox)
                gun4SuperCalc();
            else if (sender == gun5.barrelsBox)
                gun5SuperCalc();
            this.broadsideCalc();
        }

        // gun calibre change
        private void gunCalibreEnter(object sender, EventArgs e)
        {
            // Calibre input resets `shellWeightOption` to 0 before the shell weight calc. The
            // order is shell weight, then super calc, then (for group 1 only) shell damage.
            if (sender == gun1.calibreBox)
            {
                shellWeightOption = 0;
                shellWeight1Calc();
                gun1SuperCalc();
                shellDamageCalc();
                // Only group 1 drives `shellDamageCalc` and the label. The label shows the calibre
                // with two decimals and `calMet` with none; for example a calibre of 14 reads "Max
                // 14.00 " / …mm shell hits:". A calibre of zero or below falls back to the fixed
                // 6.00"/152mm text.
                if (gun1.calibre > 0)
                    shelldamagelbl.Text = "Max " + gun1.calibre.ToString("n2") + " \" / " +
                                          gun1.calMet.ToString("n0") + "mm shell hits:";
                else shelldamagelbl.Text = "Max 6.00 \" / 152mm shell hits:";
            }
            else if (sender == gun2.calibreBox)
            {
                // Groups 2 to 5 run only their shell weight and super calcs; neither the shell
                // damage calc nor its label depends on them here.
                shellWeightOption = 0;
                shellWeight2Calc();
                gun2SuperCalc();
            }
            else if (sender == gun3.calibreBox)
            {
                shellWeightOption = 0;
                shellWeight3Calc();
                gun3SuperCalc();
            }
            else if (sender == gun4.calibreBox)
            {
                shellWeightOption = 0;
                shellWeight4Calc();
                gun4SuperCalc();
            }
            else if (sender == gun5.calibreBox)
            {
                shellWeightOption = 0;
                shellWeight5Calc();
                gun5SuperCalc();
            }
        }

        // gun calibre length change
        private void gunCalLengthEnter(object sender, EventArgs e)
        {
            // A change of calibre length resets `shellWeightOption` to 0 and reruns only the
            // group's shell weight calc; unlike a calibre change, no super calc follows.
            if (sender == gun1.calLengthBox)
            {
                shellWeightOption = 0;
                shellWeight1Calc();
            }
            else if (sender == gun2.calLengthBox)
            {
                shellWeightOption = 0;
                shellWeight2Calc();
            }
            else if (sender == gun3.calLengthBox)
            {
                shellWeightOption = 0;
                shellWeight3Calc();
            }
            else if (sender == gun4.calLengthBox)
            {
                shellWeightOption = 0;
                shellWeight4Calc();
            }
            else if (sender == gun5.calLengthBox)
            {
                shellWeightOption = 0;
                shellWeight5Calc();
            }
        }

        // shell weight change
        private void shellWeightEnter(object sender, KeyEventArgs e)
        {
            // `shellWeightOption` is set to 1 before the sender is matched, so it changes even
            // when no group matches. The handler takes `KeyEventArgs`, so it runs on key events in
            // the box, not only when the input is confirmed.
            shellWeightOption = 1;
            if (sender == gun1.shellWeightBox)
            {
                // When the group's `shellWeightBtnX` sits at Left 280, that group's
                // `shellWeightbtn_Click` is called with null sender and args. This happens before
                // the box text is read.
                if (gun1.shellWeightBtnX.Left == 280) gun1.shellWeightbtn_Click(null, null);
                // The box text goes through `fpCheck` with "none" and 0 and is stored in
                // `shellWeight1`. The shell weight calc then runs with option 1.
                shellWeight1 = fpCheck(gun1.shellWeightBox.Text, "none", 0);
                shellWeight1Calc();
            }
            else if (sender == gun2.shellWeightBox)
            {
                // Same steps as group 1 for group 2: button check at Left 280, then `fpCheck` into
                // `shellWeight2`, then the calc.
                if (gun2.shellWeightBtnX.Left == 280) gun2.shellWeightbtn_Click(null, null);
                shellWeight2 = fpCheck(gun2.shellWeightBox.Text, "none", 0);
                shellWeight2Calc();
            }
            else if (sender == gun3.shellWeightBox)
            {
                // Same steps as group 1 for group 3, storing into `shellWeight3`.
                if (gun3.shellWeightBtnX.Left == 280) gun3.shellWeightbtn_Click(null, null);
                shellWeight3 = fpCheck(gun3.shellWeightBox.Text, "none", 0);
                shellWeight3Calc();
            }
            else if (sender == gun4.shellWeightBox)
            {
                // Same steps as group 1 for group 4, storing into `shellWeight4`.
                if (gun4.shellWeightBtnX.Left == 280) gun4.shellWeightbtn_Click(null, null);
                shellWeight4 = fpCheck(gun4.shellWeightBox.Text, "none", 0);
                shellWeight4Calc();
            }
            else if (sender == gun5.shellWeightBox)
            {
                // Same steps as group 1 for group 5, storing into `shellWeight5`.
                if (gun5.shellWeightBtnX.Left == 280) gun5.shellWeightbtn_Click(null, null);
                shellWeight5 = fpCheck(gun5.shellWeightBox.Text, "none", 0);
                shellWeight5Calc();
            }
        }

        // shell weight metric change
        private void shellMetricEnter(object sender, KeyEventArgs e)
        {
            // Metric input sets `shellWeightOption` to 2 before matching the sender. Unlike the
            // other shell weight box, no button check runs first.
            shellWeightOption = 2;
            if (sender == gun1.shellMetricBox)
            {
                // The metric box text is passed to `fpCheck` with "pounds2kg" and 1, and the
                // result is stored in the same `shellWeight1` that the other shell weight box
                // feeds.
                shellWeight1 = fpCheck(gun1.shellMetricBox.Text, "pounds2kg", 1);
                shellWeight1Calc();
            }
            else if (sender == gun2.shellMetricBox)
            {
                shellWeight2 = fpCheck(gun2.shellMetricBox.Text, "pounds2kg", 1);
                shellWeight2Calc();
            }
            else if (sender == gun3.shellMetricBox)
            {
                shellWeight3 = fpCheck(gun3.shellMetricBox.Text, "pounds2kg", 1);
                shellWeight3Calc();
            }
            else if (sender == gun4.shellMetricBox)
            {
                shellWeight4 = fpCheck(gun4.shellMetricBox.Text, "pounds2kg", 1);
                shellWeight4Calc();
            }
            else if (sender == gun5.shellMetricBox)
            {
                shellWeight5 = fpCheck(gun5.shellMetricBox.Text, "pounds2kg", 1);
                shellWeight5Calc();
            }
        }

        // gun magazine volume change
        private void gunMagazineEnter(object sender, EventArgs e)
        {
            // Magazine input runs one ship-wide `magazineCalc`, whichever group's control sent it.
            magazineCalc();
        }

        // gun mount change
        private void gunMountChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A mount change follows the same weight-then-super order as a type change for the
            // matching group.
            if (sender == gun1.mountChoice)
            {
                gun1WeightCalc();
                gun1SuperCalc();
            }
            else if (sender == gun2.mountChoice)
            {
                gun2WeightCalc();
                gun2SuperCalc();
            }
            else if (sender == gun3.mountChoice)
            {
                gun3WeightCalc();
                gun3SuperCalc();
            }
            else if (sender == gun4.mountChoice)
            {
                gun4WeightCalc();
                gun4SuperCalc();
            }
            else if (sender == gun5.mountChoice)
            {
                gun5WeightCalc();
                gun5SuperCalc();
            }
            // `freeboardCapCalc` runs after any mount change, even when the sender matched no
            // group.
            this.freeboardCapCalc();
        }

        /// <summary>
        /// A change in mount count rebuilds both layout texts of the matching group.
        /// `gunLayoutCalc` returns its text through the shared `gunLayoutText`, so each result is
        /// copied into the group's own field before the next call overwrites it.
        /// </summary>
        private void gunMountsEnter(object sender, EventArgs e)
        {
            if (sender == gun1.mountsBox)
            {
                // The group argument is always 1 here. For centreline or side layouts (indexes 0–2
                // and 9–11) this makes `gunPosition` equal to 1.
                this.gunLayoutCalc(gun1.layoutG1Choice.SelectedIndex, gun1.mountsG1, 1);
                gun1LayoutG1Text = gunLayoutText;
                // The second call also overwrites `superAft` and possibly `gunPosition`, so after
                // this block those fields hold the values for layout G2, not G1.
                this.gunLayoutCalc(gun1.layoutG2Choice.SelectedIndex, gun1.mountsG2, 1);
                gun1LayoutG2Text = gunLayoutText;
                gun1SuperCalc();
            }
            else if (sender == gun2.mountsBox)
            {
                this.gunLayoutCalc(gun2.layoutG1Choice.SelectedIndex, gun2.mountsG1, 1);
                gun2LayoutG1Text = gunLayoutText;
                this.gunLayoutCalc(gun2.layoutG2Choice.SelectedIndex, gun2.mountsG2, 1);
                gun2LayoutG2Text = gunLayoutText;
                gun2SuperCalc();
            }
            else if (sender == gun3.mountsBox)
            {
                this.gunLayoutCalc(gun3.layoutG1Choice.SelectedIndex, gun3.mountsG1, 1);
                gun3LayoutG1Text = gunLayoutText;
                this.gunLayoutCalc(gun3.layoutG2Choice.SelectedIndex, gun3.mountsG2, 1);
                gun3LayoutG2Text = gunLayoutText;
                gun3SuperCalc();
            }
            else if (sender == gun4.mountsBox)
            {
                this.gunLayoutCalc(gun4.layoutG1Choice.SelectedIndex, gun4.mountsG1, 1);
                gun4LayoutG1Text = gunLayoutText;
                this.gunLayoutCalc(gun4.layoutG2Choice.SelectedIndex, gun4.mountsG2, 1);
                gun4LayoutG2Text = gunLayoutText;
                gun4SuperCalc();
            }
            else if (sender == gun5.mountsBox)
            {
                this.gunLayoutCalc(gun5.layoutG1Choice.SelectedIndex, gun5.mountsG1, 1);
                gun5LayoutG1Text = gunLayoutText;
                this.gunLayoutCalc(gun5.layoutG2Choice.SelectedIndex, gun5.mountsG2, 1);
                gun5LayoutG2Text = gunLayoutText;
                gun5SuperCalc();
            }
            // After the group's own update, the room above, cross strength, recoil and warning
            // calcs run for every sender, in this order.
            this.roomAboveCalc();
            this.strengthCrossCalc();
            this.recoilCalc();
            this.gunWarningsAll();
        }

        // gun mount number change
        private void gunMountNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Either of a group's two mount number lists triggers the same weight calc followed by
            // that group's armour weight calc.
            if (sender == gun1.mountNumberG1 || sender == gun1.mountNumberG2)
            {
                gun1WeightCalc();
                this.armWeightGun1Calc();
            }
            else if (sender == gun2.mountNumberG1 || sender == gun2.mountNumberG2)
            {
                gun2WeightCalc();
                this.armWeightGun2Calc();
            }
            else if (sender == gun3.mountNumberG1 || sender == gun3.mountNumberG2)
            {
                gun3WeightCalc();
                this.armWeightGun3Calc();
            }
            else if (sender == gun4.mountNumberG1 || sender == gun4.mountNumberG2)
            {
                gun4WeightCalc();
                this.armWeightGun4Calc();
            }
            else if (sender == gun5.mountNumberG1 || sender == gun5.mountNumberG2)
            {
                gun5WeightCalc();
                this.armWeightGun5Calc();
            }
        }
        // Gun Layout Calcs
        private string gunLayoutCalc(int gunLayout, int gunMounts, int group)
        {
            // `superAft` is cleared on every call, so only the aft cases (2, 6, 7, 8, 11, 15, 16
            // and 17) leave it true.
            superAft = false;
            // Cases cover indexes 0 to 17. Any other index, including the -1 a ComboBox reports
            // with nothing selected, leaves `gunLayoutText` holding the previous call's text.
            // `gunPosition` is still set by the check after the switch.
            switch (gunLayout)
            {
                case 0 :
                    if (gunMounts == 1)
                    {
                        // A single amidships mount is placed by the sum of `lengthFC` and
                        // `lengthFD`. For example, 0.2 + 0.35 = 0.55 reaches 0.5 and gives the
                        // forward deck text.
                        if (lengthFC + lengthFD >= 0.5) gunLayoutText = "on centreline amidships (forward deck)";
                        else gunLayoutText = "on centreline amidships (aft deck)";
                    }
                    else gunLayoutText = "on centreline, evenly spread";
                    break;
                case 1 :
                    // With one mount the text is forward. An even count such as 4 is evenly
                    // spread, and an odd count above one, such as 3, has the majority forward.
                    if (gunMounts == 1) gunLayoutText = "on centreline forward";
                    else if (gunMounts % 2 == 0) gunLayoutText = "on centreline ends, evenly spread";
                    else gunLayoutText = "on centreline ends, majority forward";
                    break;
                case 2 :
                    // Mirrors case 1 for the aft end and also marks the layout as aft through
                    // `superAft`.
                    if (gunMounts == 1) gunLayoutText = "on centreline aft";
                    else if (gunMounts % 2 == 0) gunLayoutText = "on centreline ends, evenly spread";
                    else gunLayoutText = "on centreline ends, majority aft";
                    superAft = true;
                    break;
                case 3 :
                    gunLayoutText = "on centreline, forward deck forward";
                    // Cases 3 to 8 and 12 to 17 set `gunPosition` to a quarter, half or three
                    // quarters of `lengthFD` or `lengthAD`. For example, a `lengthFD` of 40 gives
                    // 10, 20 and 30 for cases 3, 4 and 5.
                    gunPosition = 0.25f * lengthFD;
                    break;
                case 4 :
                    if (gunMounts == 1) gunLayoutText = "on centreline, forward deck centre";
                    else gunLayoutText = "on centreline, forward evenly spread";
                    gunPosition = 0.5f * lengthFD;
                    break;
                case 5 :
                    gunLayoutText = "on centreline, forward deck aft";
                    gunPosition = 0.75f * lengthFD;
                    break;
                case 6 :
                    gunLayoutText = "on centreline, aft deck forward";
                    superAft = true;
                    gunPosition = 0.25f * lengthAD;
                    break;
                case 7 :
                    if (gunMounts == 1) gunLayoutText = "on centreline, aft deck centre";
                    else gunLayoutText = "on centreline, aft evenly spread";
                    superAft = true;
                    gunPosition = 0.5f * lengthAD;
                    break;
                case 8 :
                    gunLayoutText = "on centreline, aft deck aft";
                    superAft = true;
                    gunPosition = 0.75f * lengthAD;
                    break;
                case 9 :
                    // Side layouts group mounts in pairs: below 3 mounts the text is amidships;
                    // otherwise it is evenly spread.
                    if (gunMounts < 3) gunLayoutText = "on sides amidships";
                    else gunLayoutText = "on sides, evenly spread";
                    break;
                case 10 :
                    // For side ends, a count divisible by 4 is evenly spread. For example, 8
                    // mounts is evenly spread, while 6 gives 6 % 4 = 2 and so majority forward.
                    if (gunMounts < 3)gunLayoutText =  "on sides forward";
                    else if (gunMounts % 4 == 0) gunLayoutText = "on side ends, evenly spread";
                    else gunLayoutText = "on side ends, majority forward";
                    break;
                case 11 :
                    // Mirrors case 10 for the aft side ends and sets `superAft`.
                    if (gunMounts < 3) gunLayoutText = "on sides aft";
                    else if (gunMounts % 4 == 0) gunLayoutText = "on side ends, evenly spread";
                    else gunLayoutText = "on side ends, majority aft";
                    superAft = true;
                    break;
                case 12 :
                    gunLayoutText = "on sides, forward deck forward";
                    gunPosition = 0.25f * lengthFD;
                    break;
                case 13 :
                    if (gunMounts < 3) gunLayoutText = "on sides, forward deck centre";
                    else gunLayoutText = "on sides, forward evenly spread";
                    gunPosition = 0.5f * lengthFD;
                    break;
                case 14 :
                    gunLayoutText = "on sides, forward deck aft";
                    gunPosition = 0.75f * lengthFD;
                    break;
                case 15 :
                    gunLayoutText = "on sides, aft deck forward";
                    superAft = true;
                    gunPosition = 0.25f * lengthAD;
                    break;
                case 16 :
                    if (gunMounts < 3) gunLayoutText = "on sides, aft deck centre";
                    else gunLayoutText = "on sides, aft evenly spread";
                    superAft = true;
                    gunPosition = 0.5f * lengthAD;
                    break;
                case 17 :
                    gunLayoutText = "on sides, aft deck aft";
                    superAft = true;
                    gunPosition = 0.75f * lengthAD;
                    break;
            }
            // For indexes 0–2, 9–11, any index above 17 and any negative index, the deck-length
            // position is not used. `gunPosition` becomes 1 for group 1 and 0 for every other
            // group value.
            if (gunLayout <= 2 || (gunLayout >= 9 && gunLayout <= 11) || gunLayout > 17)
            {
                if (group == 1) gunPosition = 1;
                else gunPosition = 0;
            }
            // The returned string is the same one left in `gunLayoutText`; the callers in this
            // file ignore the return value and read the field.
            return gunLayoutText;
        }

        // gun horizontal layout
        private void gunHorizontal_Paint(object sender, PaintEventArgs e)
        {
            // Each overhead panel passes both layout indexes of its own group to `gunHorizontal`.
            if (sender == gun1.overheadPanel)
                this.gunHorizontal(gun1.layoutG1Choice.SelectedIndex, gun1.layoutG2Choice.SelectedIndex, e);
            else if (sender == gun2.overheadPanel)
                this.gunHorizontal(gun2.layoutG1Choice.SelectedIndex, gun2.layoutG2Choice.SelectedIndex, e);
            else if (sender == gun3.overheadPanel)
                this.gunHorizontal(gun3.layoutG1Choice.SelectedIndex, gun3.layoutG2Choice.SelectedIndex, e);
            else if (sender == gun4.overheadPanel)
                this.gunHorizontal(gun4.layoutG1Choice.SelectedIndex, gun4.layoutG2Choice.SelectedIndex, e);
            else if (sender == gun5.overheadPanel)
                this.gunHorizontal(gun5.layoutG1Choice.SelectedIndex, gun5.layoutG2Choice.SelectedIndex, e);
        }

        /// <summary>
        /// The picture is always copied from `gun1.gunLocationPic`, whichever group is being
        /// painted. Each of twelve marker colours is recoloured Silver if layout G1 covers it, else
        /// Gray if layout G2 does, else SteelBlue, so G1 wins when both cover a marker. For
        /// example, G1 = 0 and G2 = 9 turns the first six markers Silver and the last six Gray.
        /// </summary>
        public void gunHorizontal(int layoutG1, int layoutG2, PaintEventArgs e)
        {
            // Create a Bitmap object from the gun location picture.
            Bitmap bmp = new Bitmap(gun1.gunLocationPic.Image);

            // Get the Graphics object from the paint event.
            Graphics g = e.Graphics;

            // Create an ImageAttributes object and set its color remap table.
            ImageAttributes imageAttr = new ImageAttributes();
            // The table size must match the twelve entries filled below, because every slot is
            // passed to `SetRemapTable`.
            ColorMap[] remapTable = new ColorMap[12];

            // Set the first ColorMap OldColor to Magenta (=255,0,255).
            remapTable[0] = new ColorMap();
            // The Magenta marker is covered by layouts 0 to 4.
            remapTable[0].OldColor = Color.Magenta;
            // Set the first ColorMap NewColor to match the colour of the gun group.
            if (layoutG1 < 5)
                remapTable[0].NewColor = Color.Silver;
            else if (layoutG2 < 5)
                remapTable[0].NewColor = Color.Gray;
            else
                remapTable[0].NewColor = Color.SteelBlue;


            // Set the second ColorMap OldColor to Blue (=0,0,255)
            remapTable[1] = new ColorMap();
            // The Blue marker is covered by layouts 0, 1 and 4.
            remapTable[1].OldColor = Color.Blue;
            if (layoutG1 < 2  || layoutG1 == 4)
                remapTable[1].NewColor = Color.Silver;
            else if (layoutG2 < 2  || layoutG2 == 4)
                remapTable[1].NewColor = Color.Gray;
            else
                remapTable[1].NewColor = Color.SteelBlue;


            // Set the third ColorMap OldColor to Lime (=0,255,0).
            remapTable[2] = new ColorMap();
            // The Lime marker is covered by layouts 0, 4 and 5.
            remapTable[2].OldColor = Color.Lime;
            if (layoutG1 == 0 || layoutG1 == 4 || layoutG1 == 5)
                remapTable[2].NewColor = Color.Silver;
            else if (layoutG2 == 0 || layoutG2 == 4 || layoutG2 == 5)
                remapTable[2].NewColor = Color.Gray;
            else
                remapTable[2].NewColor = Color.SteelBlue;

            // Set the fourth ColorMap OldColor to Yellow (=255,255,0).
            remapTable[3] = new ColorMap();
            // The Yellow marker is covered by layouts 0, 6 and 7.
            remapTable[3].OldColor = Color.Yellow;
            if (layoutG1 == 0 || layoutG1 == 6 || layoutG1 == 7)
                remapTable[3].NewColor = Color.Silver;
            else if (layoutG2 == 0 || layoutG2 == 6 || layoutG2 == 7)
                remapTable[3].NewColor = Color.Gray;
            else
                remapTable[3].NewColor = Color.SteelBlue;
            
            // Set the fifth ColorMap OldColor to Red (=255,0,0).
            remapTable[4] = new ColorMap();
            // The Red marker is covered by layouts 0, 2 and 7.
            remapTable[4].OldColor = Color.Red;
            if (layoutG1 == 0 || layoutG1 == 2 || layoutG1 == 7)
                remapTable[4].NewColor = Color.Silver;
            else if (layoutG2 == 0 || layoutG2 == 2 || layoutG2 == 7)
                remapTable[4].NewColor = Color.Gray;
            else
                remapTable[4].NewColor = Color.SteelBlue;


            // Set the sixth ColorMap OldColor to Silver (=192,192,192).
            remapTable[5] = new ColorMap();
            // The Silver marker is covered by layouts 0, 1, 2, 7 and 8. Its old colour is also one
            // of the possible new colours.
            remapTable[5].OldColor = Color.Silver;
            if (layoutG1 < 3 || layoutG1 == 7 || layoutG1 == 8)
                remapTable[5].NewColor = Color.Silver;
            else if (layoutG2 < 3 || layoutG2 == 7 || layoutG2 == 8)
                remapTable[5].NewColor = Color.Gray;
            else
                remapTable[5].NewColor = Color.SteelBlue;
            
            // Set the seventh ColorMap OldColor to Purple (=128,0,128).
            remapTable[6] = new ColorMap();
            // The Purple marker is covered by side layouts 9 to 13; layout 12 is covered by this
            // marker alone.
            remapTable[6].OldColor = Color.Purple;
            if (layoutG1 > 8 && layoutG1 < 14)
                remapTable[6].NewColor = Color.Silver;
            else if (layoutG2 > 8 && layoutG2 < 14)
                remapTable[6].NewColor = Color.Gray;
            else
                remapTable[6].NewColor = Color.SteelBlue;
            
            // Set the eighth ColorMap OldColor to Navy (=0,0,128).
            remapTable[7] = new ColorMap();
            // The Navy marker is covered by layouts 9, 10 and 13.
            remapTable[7].OldColor = Color.Navy;
            if (layoutG1 == 9 || layoutG1 == 10 || layoutG1 == 13)
                remapTable[7].NewColor = Color.Silver;
            else if (layoutG2 == 9 || layoutG2 == 10 || layoutG2 == 13)
                remapTable[7].NewColor = Color.Gray;
            else
                remapTable[7].NewColor = Color.SteelBlue;
            
            // Set the ninth ColorMap OldColor to Green (=0,128,0).
            remapTable[8] = new ColorMap();
            // The Green marker is covered by layouts 9, 13 and 14.
            remapTable[8].OldColor = Color.Green;
            if (layoutG1 == 9 || layoutG1 == 13 || layoutG1 == 14)
                remapTable[8].NewColor = Color.Silver;
            else if (layoutG2 == 9 || layoutG2 == 13 || layoutG2 == 14)
                remapTable[8].NewColor = Color.Gray;
            else
                remapTable[8].NewColor = Color.SteelBlue;
            
            // Set the 10th ColorMap OldColor to Olive (=128,128,0).
            remapTable[9] = new ColorMap();
            // The Olive marker is covered by layouts 9, 15 and 16.
            remapTable[9].OldColor = Color.Olive;
            if (layoutG1 == 9 || layoutG1 == 15 || layoutG1 == 16)
                remapTable[9].NewColor = Color.Silver;
            else if (layoutG2 == 9 || layoutG2 == 15 || layoutG2 == 16)
                remapTable[9].NewColor = Color.Gray;
            else
                remapTable[9].NewColor = Color.SteelBlue;
            
            // Set the 11th ColorMap OldColor to Maroon (=128,0,0).
            remapTable[10] = new ColorMap();
            // The Maroon marker is covered by layouts 9, 11 and 16.
            remapTable[10].OldColor = Color.Maroon;
            if (layoutG1 == 9 || layoutG1 == 11 || layoutG1 == 16)
                remapTable[10].NewColor = Color.Silver;
            else if (layoutG2 == 9 || layoutG2 == 11 || layoutG2 == 16)
                remapTable[10].NewColor = Color.Gray;
            else
                remapTable[10].NewColor = Color.SteelBlue;
            
            // Set the 12th ColorMap OldColor to Gray (=128,128,128).
            remapTable[11] = new ColorMap();
            // The Gray marker is covered by layouts 9 to 11, 16 and 17; layout 17 is covered by
            // this marker alone.
            remapTable[11].OldColor = Color.Gray;
            if ((layoutG1 > 8 && layoutG1 < 12) || (layoutG1 > 15 && layoutG1 < 18))
                remapTable[11].NewColor = Color.Silver;
            else if ((layoutG2 > 8 && layoutG2 < 12) || (layoutG2 > 15 && layoutG2 < 18))
                remapTable[11].NewColor = Color.Gray;
            else
                remapTable[11].NewColor = Color.SteelBlue;
            
            // The table must be complete before this call, since the attributes are used only in
            // the single draw below.
            imageAttr.SetRemapTable(remapTable);

            // Draw the image using the specified ImageAttributes.
            Rectangle rect = new Rectangle(0, 0, 260, 44);
            // A 260 by 44 pixel region from the bitmap's top-left corner is drawn into a rectangle
            // of the same size at the panel origin, so the image is recoloured but not scaled.
            g.DrawImage(bmp, rect, 0, 0, 260, 44, GraphicsUnit.Pixel, imageAttr);
            // The copied bitmap and the attributes are disposed after drawing. The `Graphics`
            // object belongs to the paint event and is not disposed here.
            bmp.Dispose();
            imageAttr.Dispose();
        }

        // gun vertical layout
        private void gunVertical_Paint(object sender, PaintEventArgs e)
        {
            // Each side panel passes its own group's `activeBox` and the paint args to
            // `gunVertical`; a sender matching no group's panel paints nothing.
            if (sender == gun1.sidePanel)
                this.gunVertical(gun1.activeBox, e);
            else if (sender == gun2.sidePanel)
                this.gunVertical(gun2.activeBox, e);
            else if (sender == gun3.sidePanel)
                this.gunVertical(gun3.activeBox, e);
            else if (sender == gun4.sidePanel)
                this.gunVertical(gun4.activeBox, e);
            else if (sender == gun5.sidePanel)
                this.gunVertical(gun5.activeBox, e);
        }
        #endregion
    }
}
