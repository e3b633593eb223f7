/*
 * Saves the current ship design as a plain text file. Every editor value is written in one fixed
 * order, one per line. Text boxes go out as their text, list choices as their selected index, and
 * check boxes as True or False. Nothing labels a value, so a reader of the file must follow
 * exactly the same order. After the file is closed, the window title and the status bar show that
 * the design is saved.
 */
using System.Windows.Forms;
using System.IO;
namespace SpringSharp
{
    public partial class Form1 : System.Windows.Forms.Form
    {
    /// <summary>
    /// Shows the save dialog and, if the user confirms a name, writes the whole design to that
    /// file. It takes no arguments and reads all its values straight from the form's controls and
    /// the gun, torpedo, mine and depth charge sub-editors.
    /// </summary>
    private void mnuSave_Click()
        {
            // Show dialog
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                // The file is only created when the dialog gives back a name.
                if (saveFile.FileName != null)
                {
                    // Create or overwrite the file
                    StreamWriter sw = File.CreateText(saveFile.FileName);
                    // Write file
                    string saveVersion = "SpringSharp Version 3";
                    // The += adds the text of usersDecimal and then "0" to the header, so the
                    // header is "SpringSharp Version 3" followed by whatever usersDecimal holds as
                    // text, then a zero.
                    saveVersion += usersDecimal + "0";
                    sw.WriteLine(saveVersion);
                    // Text boxes are written as their raw Text, so a value stays on one line only
                    // if it holds no line break.
                    sw.WriteLine(shipNameBox.Text);
                    sw.WriteLine(shipCountryBox.Text);
                    sw.WriteLine(shipTypeBox.Text);
                    // These lines hold the selected index of each scale list, written as an
                    // integer: the dimensions list, the five guns in order, the first torpedo and
                    // the armour list. The scale lists for the second torpedo, the mine and both
                    // depth charges come much later.
                    sw.WriteLine(scaleChoiceDimensions.SelectedIndex);
                    sw.WriteLine(gun1.scaleChoice.SelectedIndex);
                    sw.WriteLine(gun2.scaleChoice.SelectedIndex);
                    sw.WriteLine(gun3.scaleChoice.SelectedIndex);
                    sw.WriteLine(gun4.scaleChoice.SelectedIndex);
                    sw.WriteLine(gun5.scaleChoice.SelectedIndex);
                    sw.WriteLine(torp1.scaleChoice.SelectedIndex);
                    sw.WriteLine(scaleChoiceArmour.SelectedIndex);
                    // The hull date, vital misc weight and main hull measurements come next. The
                    // stern choice is written as an index among them.
                    sw.WriteLine(dateHullBox.Text);
                    sw.WriteLine(miscWeightVitalBox.Text);
                    sw.WriteLine(lengthWLBox.Text);
                    sw.WriteLine(beamBox.Text);
                    sw.WriteLine(draughtNormBox.Text);
                    sw.WriteLine(sternChoice.SelectedIndex);
                    sw.WriteLine(blockNormBox.Text);
                    // Freeboard and deck-length values alternate from stern to bow, each length
                    // following the freeboard at its aft end. The bow length closes this group.
                    sw.WriteLine(freeSternBox.Text);
                    sw.WriteLine(lengthSternBox.Text);
                    sw.WriteLine(lengthQDBox.Text);
                    sw.WriteLine(freeQDForBox.Text);
                    sw.WriteLine(freeADAftBox.Text);
                    sw.WriteLine(lengthFDBox.Text);
                    sw.WriteLine(freeADForBox.Text);
                    sw.WriteLine(freeFDAftBox.Text);
                    sw.WriteLine(lengthFCBox.Text);
                    sw.WriteLine(freeFDForBox.Text);
                    sw.WriteLine(freeFCAftBox.Text);
                    sw.WriteLine(freeStemBox.Text);
                    sw.WriteLine(lengthBowBox.Text);
                    sw.WriteLine(gun1.barrelsBox.Text);
                    sw.WriteLine(gun1.calibreBox.Text);
                    sw.WriteLine(gun1.typeChoice.SelectedIndex);
                    sw.WriteLine(gun1.superMountG1Box.Text);
                    sw.WriteLine(gun1.subMountG1Box.Text);
                    sw.WriteLine(gun1.shellWeightBox.Text);
                    sw.WriteLine(gun2.barrelsBox.Text);
                    sw.WriteLine(gun2.calibreBox.Text);
                    sw.WriteLine(gun2.typeChoice.SelectedIndex);
                    sw.WriteLine(gun2.superMountG1Box.Text);
                    sw.WriteLine(gun2.subMountG1Box.Text);
                    sw.WriteLine(gun2.shellWeightBox.Text);
                    sw.WriteLine(gun3.barrelsBox.Text);
                    sw.WriteLine(gun3.calibreBox.Text);
                    sw.WriteLine(gun3.typeChoice.SelectedIndex);
                    sw.WriteLine(gun3.superMountG1Box.Text);
                    sw.WriteLine(gun3.subMountG1Box.Text);
                    sw.WriteLine(gun3.shellWeightBox.Text);
                    sw.WriteLine(gun4.barrelsBox.Text);
                    sw.WriteLine(gun4.calibreBox.Text);
                    sw.WriteLine(gun4.typeChoice.SelectedIndex);
                    sw.WriteLine(gun4.superMountG1Box.Text);
                    sw.WriteLine(gun4.subMountG1Box.Text);
                    sw.WriteLine(gun4.shellWeightBox.Text);
                    sw.WriteLine(gun5.barrelsBox.Text);
                    sw.WriteLine(gun5.calibreBox.Text);
                    sw.WriteLine(gun5.typeChoice.SelectedIndex);
                    sw.WriteLine(gun5.superMountG1Box.Text);
                    sw.WriteLine(gun5.subMountG1Box.Text);
                    sw.WriteLine(gun5.shellWeightBox.Text);
                    // Only gun1's magazine value is written at this point. The magazines of guns 2
                    // to 5 come after the calibre lengths.
                    sw.WriteLine(gun1.magazineBox.Text);
                    // Each gun gets three lines, guns 1 to 5 in order: mount count text, mount
                    // index and first layout index.
                    sw.WriteLine(gun1.mountsBox.Text);
                    sw.WriteLine(gun1.mountChoice.SelectedIndex);
                    sw.WriteLine(gun1.layoutG1Choice.SelectedIndex);
                    sw.WriteLine(gun2.mountsBox.Text);
                    sw.WriteLine(gun2.mountChoice.SelectedIndex);
                    sw.WriteLine(gun2.layoutG1Choice.SelectedIndex);
                    sw.WriteLine(gun3.mountsBox.Text);
                    sw.WriteLine(gun3.mountChoice.SelectedIndex);
                    sw.WriteLine(gun3.layoutG1Choice.SelectedIndex);
                    sw.WriteLine(gun4.mountsBox.Text);
                    sw.WriteLine(gun4.mountChoice.SelectedIndex);
                    sw.WriteLine(gun4.layoutG1Choice.SelectedIndex);
                    sw.WriteLine(gun5.mountsBox.Text);
                    sw.WriteLine(gun5.mountChoice.SelectedIndex);
                    sw.WriteLine(gun5.layoutG1Choice.SelectedIndex);
                    // Torpedo values are interleaved: first and second torpedo counts, then the
                    // first torpedo's size. The second torpedo's size comes later with the loads.
                    sw.WriteLine(torp1.numberBox.Text);
                    sw.WriteLine(torp2.numberBox.Text);
                    sw.WriteLine(torp1.sizeBox.Text);
                    // Four armour areas are written, each with three lines: the armour value, then
                    // length, then height.
                    sw.WriteLine(armBeltMainBox.Text);
                    sw.WriteLine(armBeltMainLengthBox.Text);
                    sw.WriteLine(armBeltMainHeightBox.Text);
                    sw.WriteLine(armBeltEndsBox.Text);
                    sw.WriteLine(armBeltEndsLengthBox.Text);
                    sw.WriteLine(armBeltEndsHeightBox.Text);
                    sw.WriteLine(armBeltUpperBox.Text);
                    sw.WriteLine(armBeltUpperLengthBox.Text);
                    sw.WriteLine(armBeltUpperHeightBox.Text);
                    sw.WriteLine(armBulkheadBox.Text);
                    sw.WriteLine(armBulkheadLengthBox.Text);
                    sw.WriteLine(armBulkheadHeightBox.Text);
                    // Each gun gets three armour lines, guns 1 to 5 in order: face, back and
                    // bottom.
                    sw.WriteLine(gun1.armFaceBox.Text);
                    sw.WriteLine(gun1.armBackBox.Text);
                    sw.WriteLine(gun1.armBottomBox.Text);
                    sw.WriteLine(gun2.armFaceBox.Text);
                    sw.WriteLine(gun2.armBackBox.Text);
                    sw.WriteLine(gun2.armBottomBox.Text);
                    sw.WriteLine(gun3.armFaceBox.Text);
                    sw.WriteLine(gun3.armBackBox.Text);
                    sw.WriteLine(gun3.armBottomBox.Text);
                    sw.WriteLine(gun4.armFaceBox.Text);
                    sw.WriteLine(gun4.armBackBox.Text);
                    sw.WriteLine(gun4.armBottomBox.Text);
                    sw.WriteLine(gun5.armFaceBox.Text);
                    sw.WriteLine(gun5.armBackBox.Text);
                    sw.WriteLine(gun5.armBottomBox.Text);
                    sw.WriteLine(armDeckBox.Text);
                    sw.WriteLine(armCTForBox.Text);
                    // The speed, range, shaft count and coal percentage text is written before the
                    // fuel and engine check boxes.
                    sw.WriteLine(speedMaxBox.Text);
                    sw.WriteLine(speedCruiseBox.Text);
                    sw.WriteLine(rangeBox.Text);
                    sw.WriteLine(shaftsBox.Text);
                    sw.WriteLine(pctCoalBox.Text);
                    // A bool written with WriteLine comes out as "True" or "False". These twelve
                    // lines record each fuel, engine and drive check box in this fixed order.
                    sw.WriteLine(chkCoalFire.Checked);
                    sw.WriteLine(chkOilFire.Checked);
                    sw.WriteLine(chkDiesel.Checked);
                    sw.WriteLine(chkPetrol.Checked);
                    sw.WriteLine(chkBattery.Checked);
                    sw.WriteLine(chkRecipSimple.Checked);
                    sw.WriteLine(chkRecipComplex.Checked);
                    sw.WriteLine(chkTurbine.Checked);
                    sw.WriteLine(chkDirect.Checked);
                    sw.WriteLine(chkGeared.Checked);
                    sw.WriteLine(chkElectric.Checked);
                    sw.WriteLine(chkHydraulic.Checked);
                    // The trim, bulge beam and engine date text comes before the per-gun dates for
                    // guns 1 to 5.
                    sw.WriteLine(trimBox.Text);
                    sw.WriteLine(beamBulgesBox.Text);
                    sw.WriteLine(dateEngineBox.Text);
                    sw.WriteLine(gun1.dateBox.Text);
                    sw.WriteLine(gun2.dateBox.Text);
                    sw.WriteLine(gun3.dateBox.Text);
                    sw.WriteLine(gun4.dateBox.Text);
                    sw.WriteLine(gun5.dateBox.Text);
                    // The bow choice index is written with the ram length. The next four lines
                    // hold the remaining scale list indexes: second torpedo, mine, first and
                    // second depth charge.
                    sw.WriteLine(bowChoice.SelectedIndex);
                    sw.WriteLine(lengthRamBox.Text);
                    sw.WriteLine(torp2.scaleChoice.SelectedIndex);
                    sw.WriteLine(mine.scaleChoice.SelectedIndex);
                    sw.WriteLine(dc1.scaleChoice.SelectedIndex);
                    sw.WriteLine(dc2.scaleChoice.SelectedIndex);
                    // From here on, most values are in groups of five, one line per gun from gun1
                    // to gun5: calibre length, then the magazines of guns 2 to 5 only, then the
                    // second layout index.
                    sw.WriteLine(gun1.calLengthBox.Text);
                    sw.WriteLine(gun2.calLengthBox.Text);
                    sw.WriteLine(gun3.calLengthBox.Text);
                    sw.WriteLine(gun4.calLengthBox.Text);
                    sw.WriteLine(gun5.calLengthBox.Text);
                    sw.WriteLine(gun2.magazineBox.Text);
                    sw.WriteLine(gun3.magazineBox.Text);
                    sw.WriteLine(gun4.magazineBox.Text);
                    sw.WriteLine(gun5.magazineBox.Text);
                    sw.WriteLine(gun1.layoutG2Choice.SelectedIndex);
                    sw.WriteLine(gun2.layoutG2Choice.SelectedIndex);
                    sw.WriteLine(gun3.layoutG2Choice.SelectedIndex);
                    sw.WriteLine(gun4.layoutG2Choice.SelectedIndex);
                    sw.WriteLine(gun5.layoutG2Choice.SelectedIndex);
                    // Super-mount, deck-mount and sub-mount values for the second group come in
                    // five-line blocks. Each is followed by its matching check box block, written
                    // as True or False.
                    sw.WriteLine(gun1.superMountG2Box.Text);
                    sw.WriteLine(gun2.superMountG2Box.Text);
                    sw.WriteLine(gun3.superMountG2Box.Text);
                    sw.WriteLine(gun4.superMountG2Box.Text);
                    sw.WriteLine(gun5.superMountG2Box.Text);
                    sw.WriteLine(gun1.superSuperChk.Checked);
                    sw.WriteLine(gun2.superSuperChk.Checked);
                    sw.WriteLine(gun3.superSuperChk.Checked);
                    sw.WriteLine(gun4.superSuperChk.Checked);
                    sw.WriteLine(gun5.superSuperChk.Checked);
                    sw.WriteLine(gun1.deckMountG2Box.Text);
                    sw.WriteLine(gun2.deckMountG2Box.Text);
                    sw.WriteLine(gun3.deckMountG2Box.Text);
                    sw.WriteLine(gun4.deckMountG2Box.Text);
                    sw.WriteLine(gun5.deckMountG2Box.Text);
                    sw.WriteLine(gun1.subMountG2Box.Text);
                    sw.WriteLine(gun2.subMountG2Box.Text);
                    sw.WriteLine(gun3.subMountG2Box.Text);
                    sw.WriteLine(gun4.subMountG2Box.Text);
                    sw.WriteLine(gun5.subMountG2Box.Text);
                    sw.WriteLine(gun1.subSubChk.Checked);
                    sw.WriteLine(gun2.subSubChk.Checked);
                    sw.WriteLine(gun3.subSubChk.Checked);
                    sw.WriteLine(gun4.subSubChk.Checked);
                    sw.WriteLine(gun5.subSubChk.Checked);
                    // Loads and lengths for both torpedoes, then their location indexes. The
                    // second torpedo's size is written here rather than with the first torpedo's
                    // size.
                    sw.WriteLine(torp1.loadsBox.Text);
                    sw.WriteLine(torp2.loadsBox.Text);
                    sw.WriteLine(torp2.sizeBox.Text);
                    sw.WriteLine(torp1.lengthBox.Text);
                    sw.WriteLine(torp2.lengthBox.Text);
                    sw.WriteLine(torp1.locationChoice.SelectedIndex);
                    sw.WriteLine(torp2.locationChoice.SelectedIndex);
                    // The mine takes four lines: number, loads, size and location index.
                    sw.WriteLine(mine.numberBox.Text);
                    sw.WriteLine(mine.loadsBox.Text);
                    sw.WriteLine(mine.sizeBox.Text);
                    sw.WriteLine(mine.locationChoice.SelectedIndex);
                    // The two depth charges are written in pairs, first then second, for number,
                    // loads, size and location index.
                    sw.WriteLine(dc1.numberBox.Text);
                    sw.WriteLine(dc2.numberBox.Text);
                    sw.WriteLine(dc1.loadsBox.Text);
                    sw.WriteLine(dc2.loadsBox.Text);
                    sw.WriteLine(dc1.sizeBox.Text);
                    sw.WriteLine(dc2.sizeBox.Text);
                    sw.WriteLine(dc1.locationChoice.SelectedIndex);
                    sw.WriteLine(dc2.locationChoice.SelectedIndex);
                    // These lines hold the hull, deck and above-deck misc weights, then the extra
                    // armour fields. They are the belt incline, the bulge armour value with its
                    // length and height, the bulkhead type index and void, the forecastle and
                    // quarterdeck deck armour, the deck type index and the aft conning tower.
                    sw.WriteLine(miscWeightHullBox.Text);
                    sw.WriteLine(miscWeightDeckBox.Text);
                    sw.WriteLine(miscWeightAboveBox.Text);
                    sw.WriteLine(armBeltInclineBox.Text);
                    sw.WriteLine(armBulgeBox.Text);
                    sw.WriteLine(armBulgeLengthBox.Text);
                    sw.WriteLine(armBulgeHeightBox.Text);
                    sw.WriteLine(armBulkheadTypeChoice.SelectedIndex);
                    sw.WriteLine(armBulkheadVoidBox.Text);
                    sw.WriteLine(armDeckFCBox.Text);
                    sw.WriteLine(armDeckQDBox.Text);
                    sw.WriteLine(armDeckTypeChoice.SelectedIndex);
                    sw.WriteLine(armCTAftBox.Text);
                    // The first and second mount text boxes for all five guns are written a second
                    // time here, in five-line groups. These values also appear at their earlier
                    // positions, and both copies take up a place in the order.
                    sw.WriteLine(gun1.superMountG1Box.Text);
                    sw.WriteLine(gun2.superMountG1Box.Text);
                    sw.WriteLine(gun3.superMountG1Box.Text);
                    sw.WriteLine(gun4.superMountG1Box.Text);
                    sw.WriteLine(gun5.superMountG1Box.Text);
                    sw.WriteLine(gun1.subMountG1Box.Text);
                    sw.WriteLine(gun2.subMountG1Box.Text);
                    sw.WriteLine(gun3.subMountG1Box.Text);
                    sw.WriteLine(gun4.subMountG1Box.Text);
                    sw.WriteLine(gun5.subMountG1Box.Text);
                    sw.WriteLine(gun1.superMountG2Box.Text);
                    sw.WriteLine(gun2.superMountG2Box.Text);
                    sw.WriteLine(gun3.superMountG2Box.Text);
                    sw.WriteLine(gun4.superMountG2Box.Text);
                    sw.WriteLine(gun5.superMountG2Box.Text);
                    sw.WriteLine(gun1.deckMountG2Box.Text);
                    sw.WriteLine(gun2.deckMountG2Box.Text);
                    sw.WriteLine(gun3.deckMountG2Box.Text);
                    sw.WriteLine(gun4.deckMountG2Box.Text);
                    sw.WriteLine(gun5.deckMountG2Box.Text);
                    sw.WriteLine(gun1.subMountG2Box.Text);
                    sw.WriteLine(gun2.subMountG2Box.Text);
                    sw.WriteLine(gun3.subMountG2Box.Text);
                    sw.WriteLine(gun4.subMountG2Box.Text);
                    sw.WriteLine(gun5.subMountG2Box.Text);
                    // Each gun's selected index in the first mount-number list, then in the
                    // second, guns 1 to 5 in order.
                    sw.WriteLine(gun1.mountNumberG1.SelectedIndex);
                    sw.WriteLine(gun2.mountNumberG1.SelectedIndex);
                    sw.WriteLine(gun3.mountNumberG1.SelectedIndex);
                    sw.WriteLine(gun4.mountNumberG1.SelectedIndex);
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);
                    sw.WriteLine(gun1.mountNumberG2.SelectedIndex);
                    sw.WriteLine(gun2.mountNumberG2.SelectedIndex);
                    sw.WriteLine(gun3.mountNumberG2.SelectedIndex);
                    sw.WriteLine(gun4.mountNumberG2.SelectedIndex);
                    sw.WriteLine(gun5.mountNumberG2.SelectedIndex);
                    // The bulge weight is the last named value before the closing run of repeated
                    // lines.
                    sw.WriteLine(bulgeWeightBox.Text);
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex); // lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.WriteLine(gun5.mountNumberG1.SelectedIndex);// lazyfix
                    sw.Write(addnotesBox.Text);
                    // Close flushes the buffered text to disk and releases the file. It has to
                    // come after the final write and before the title is changed to show the
                    // design as saved.
                    sw.Close();
                    
                    // Update status bar
                    dotNetBarManager1.Bars["statusBar"].Items["unsaved"].Text = "";
                    // Once the unsaved marker in the status bar is cleared, the title shows the
                    // ship name and the full path of the saved file in square brackets.
                    this.Text = "SpringSharp - " + shipNameBox.Text + " [" + saveFile.FileName + "]";
                    }  
                }
            }
        }
   }
