namespace SpringSharp
{
    using DevComponents.DotNetBar;
    using System;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private void openFileCalc(string file)
        {
            // The form is cleared and every scale choice set to 0 first, so fields an older file
            // lacks keep these defaults rather than the previous design's values.
            this.mnuClearAllCalc();
            // inOpenMenu stays true while the fields are filled. It is reset at the end on both
            // the refused and the loaded paths.
            this.inOpenMenu = true;
            this.scaleChoiceDimensions.SelectedIndex = this.bowChoice.SelectedIndex = this.sternChoice.SelectedIndex = this.gun1.scaleChoice.SelectedIndex = this.gun2.scaleChoice.SelectedIndex = this.gun3.scaleChoice.SelectedIndex = this.gun4.scaleChoice.SelectedIndex = this.gun5.scaleChoice.SelectedIndex = this.torp1.scaleChoice.SelectedIndex = this.torp2.scaleChoice.SelectedIndex = this.mine.scaleChoice.SelectedIndex = this.dc1.scaleChoice.SelectedIndex = this.dc2.scaleChoice.SelectedIndex = this.scaleChoiceArmour.SelectedIndex = 0;
            var file2 = File.OpenText(file);
            var text = file2.ReadLine();
            // num2 is the file format: 3 is current, 2 is the older format, 1 is the SpringStyle
            // files and 0 is an unknown header. Only 2 and 3 are loaded.
            var num2 = 3f;
            // The header records the saver's decimal mark, so "3.0" and "3,0" are both current. A
            // null header from an empty file matches nothing here, falls through to num2 = 0 and
            // is refused below.
            if (text != "SpringSharp Version 3.0" && text != "SpringSharp Version 3,0")
            {
                MessageBox.Show("This file was saved in another version of SpringSharp.\r\n To keep the current file format save the changes using a different name", "SpringSharp", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if ((text == "SpringStyle Version 1.0") || (text == "SpringStyle Version 1.1"))
                {
                    num2 = 1f;
                }
                else if (text == "SpringSharp Version 2.0")
                {
                    num2 = 2f;
                }
                else
                {
                    num2 = 0f;
                }
            }
            // Formats below 2 are refused after the warning above has already been shown. The
            // reader is closed here because this path never reaches the Close call below. The
            // end-of-method refresh still runs on the cleared form.
            if (num2 < 2f)
            {
                file2.Close();
                MessageBox.Show("Sorry, This file format is no longer supported\r\nThere are too many differences. It will be quicker to recreate the ship from scratch", "SpringSharp", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The array always holds 0x118 (280) entries. A version 2 file supplies only the
                // first 0x88 (136) lines, so any index of 136 or more is read only under a num2 >
                // 2 or num2 != 2 test. Otherwise it would be null or out of the file's range.
                string[] strArray = new string[0x118];
                if (num2 == 2f)
                {
                    this.loopCounter = 0x88;
                }
                else
                {
                    this.loopCounter = 0x118;
                }
                // Lines are positional and carry no keys, so every index below maps to one fixed
                // field. Inserting or reordering lines would shift every later field.
                for (var i = 0; i < this.loopCounter; i++)
                {
                    strArray[i] = file2.ReadLine();
                }
                // Everything after the fixed block is the free-text notes, line breaks included.
                this.addnotesBox.Text = file2.ReadToEnd();
                file2.Close();
                // Index 0x15 (21) is the separator character in the header "SpringSharp Version
                // 3.0", where "3" sits at index 20. It is the decimal mark of the machine that
                // saved the file. Conversion only runs for version 3 files whose mark differs from
                // the user's. Version 2 lines are used exactly as read.
                if ((text.Substring(0x15, 1) != usersDecimal) && (num2 == 3f))
                {
                    // Only the number lines after the ship's name, country and type (lines 0 to
                    // 2) up to loopCounter are converted; those texts and the notes read by
                    // ReadToEnd are left as written. A line missing because the file ended early
                    // is null, and calling Replace on it throws.
                    for (var j = 3; j < this.loopCounter; j++)
                    {
                        if (usersDecimal == ",")
                        {
                            // The swap runs in three passes with a space as a placeholder, so ","
                            // and "." trade places without clobbering each other. For example,
                            // "1.234,5" becomes "1 234,5", then "1 234.5", then "1,234.5". The
                            // same swap runs in reverse in the other branch.
                            strArray[j] = strArray[j].Replace(char.Parse(","), char.Parse(" "));
                            strArray[j] = strArray[j].Replace(char.Parse("."), char.Parse(","));
                            strArray[j] = strArray[j].Replace(char.Parse(" "), char.Parse("."));
                        }
                        else
                        {
                            strArray[j] = strArray[j].Replace(char.Parse("."), char.Parse(" "));
                            strArray[j] = strArray[j].Replace(char.Parse(","), char.Parse("."));
                            strArray[j] = strArray[j].Replace(char.Parse(" "), char.Parse(","));
                        }
                    }
                }
                this.shipNameBox.Text = strArray[0];
                this.shipCountryBox.Text = strArray[1];
                this.shipTypeBox.Text = strArray[2];
                // int.Parse throws FormatException on a non-numeric line and ArgumentNullException
                // on a missing one. The selected index must also be valid for the choice box it is
                // assigned to.
                this.scaleChoiceDimensions.SelectedIndex = int.Parse(strArray[3]);
                this.gun1.scaleChoice.SelectedIndex = int.Parse(strArray[4]);
                this.gun2.scaleChoice.SelectedIndex = int.Parse(strArray[5]);
                this.gun3.scaleChoice.SelectedIndex = int.Parse(strArray[6]);
                this.gun4.scaleChoice.SelectedIndex = int.Parse(strArray[7]);
                this.gun5.scaleChoice.SelectedIndex = int.Parse(strArray[8]);
                this.torp1.scaleChoice.SelectedIndex = int.Parse(strArray[9]);
                if (num2 == 2f)
                {
                    // A version 2 file has a single weapon scale at line 9, so it is copied to
                    // torpedo 2, mines and both depth charge sets.
                    this.torp2.scaleChoice.SelectedIndex = int.Parse(strArray[9]);
                    this.mine.scaleChoice.SelectedIndex = int.Parse(strArray[9]);
                    this.dc1.scaleChoice.SelectedIndex = int.Parse(strArray[9]);
                    this.dc2.scaleChoice.SelectedIndex = int.Parse(strArray[9]);
                }
                else
                {
                    // Version 3 stores these scales after the version 2 block, at 0x88 to 0x8b
                    // (136 to 139).
                    this.torp2.scaleChoice.SelectedIndex = int.Parse(strArray[0x88]);
                    this.mine.scaleChoice.SelectedIndex = int.Parse(strArray[0x89]);
                    this.dc1.scaleChoice.SelectedIndex = int.Parse(strArray[0x8a]);
                    this.dc2.scaleChoice.SelectedIndex = int.Parse(strArray[0x8b]);
                }
                this.scaleChoiceArmour.SelectedIndex = int.Parse(strArray[10]);
                this.dateHullBox.Text = strArray[11];
                // All machinery boxes are unticked here and set again from lines 0x72 to 0x7d
                // further down.
                this.chkCoalFire.Checked = false;
                this.chkOilFire.Checked = false;
                this.chkDiesel.Checked = false;
                this.chkPetrol.Checked = false;
                this.chkBattery.Checked = false;
                this.chkRecipSimple.Checked = false;
                this.chkRecipComplex.Checked = false;
                this.chkTurbine.Checked = false;
                this.chkDirect.Checked = false;
                this.chkGeared.Checked = false;
                this.chkElectric.Checked = false;
                this.chkHydraulic.Checked = false;
                this.scaleChoiceArmour.SelectedIndex = int.Parse(strArray[10]);
                this.dateEngineBox.Text = strArray[0x80];
                this.lengthWLBox.Text = strArray[13];
                this.beamBox.Text = strArray[14];
                this.beamBulgesBox.Text = strArray[0x7f];
                this.draughtNormBox.Text = strArray[15];
                this.blockNormBox.Text = strArray[0x11];
                this.lengthFCBox.Text = strArray[0x1a];
                this.lengthFDBox.Text = strArray[0x17];
                // For version 2 the text just loaded from line 0x17 is replaced with (lengthFD -
                // lengthFC) * 100, computed from the form's current lengthFD and lengthFC values.
                // For example, 0.6 and 0.2 give "40".
                if (num2 == 2f)
                {
                    this.lengthFDBox.Text = (((this.lengthFD - this.lengthFC) * 100f)).ToString();
                }
                this.lengthQDBox.Text = strArray[20];
                this.freeStemBox.Text = strArray[0x1d];
                this.freeFCAftBox.Text = strArray[0x1c];
                this.freeFDForBox.Text = strArray[0x1b];
                this.freeFDAftBox.Text = strArray[0x19];
                this.freeADForBox.Text = strArray[0x18];
                this.freeADAftBox.Text = strArray[0x16];
                this.freeQDForBox.Text = strArray[0x15];
                this.freeSternBox.Text = strArray[0x12];
                if (num2 == 2f)
                {
                    // Version 2 stored the stern as a "True"/"False" text at line 0x10. Only a
                    // "True" prefix selects stern index 1; otherwise the reset value 0 stays. The
                    // bow keeps its reset index.
                    if (strArray[0x10].StartsWith("True"))
                    {
                        this.sternChoice.SelectedIndex = 1;
                    }
                }
                else
                {
                    // In version 3, line 0x10 holds the stern index, and the bow index sits at
                    // 0x86 past the version 2 block.
                    this.bowChoice.SelectedIndex = int.Parse(strArray[0x86]);
                    this.sternChoice.SelectedIndex = int.Parse(strArray[0x10]);
                }
                this.lengthBowBox.Text = strArray[30];
                if (num2 > 2f)
                {
                    this.lengthRamBox.Text = strArray[0x87];
                }
                this.lengthSternBox.Text = strArray[0x13];
                this.gun1.barrelsBox.Text = strArray[0x1f];
                this.gun2.barrelsBox.Text = strArray[0x25];
                this.gun3.barrelsBox.Text = strArray[0x2b];
                this.gun4.barrelsBox.Text = strArray[0x31];
                this.gun5.barrelsBox.Text = strArray[0x37];
                this.gun1.calibreBox.Text = strArray[0x20];
                this.gun2.calibreBox.Text = strArray[0x26];
                this.gun3.calibreBox.Text = strArray[0x2c];
                this.gun4.calibreBox.Text = strArray[50];
                this.gun5.calibreBox.Text = strArray[0x38];
                if (num2 > 2f)
                {
                    this.gun1.calLengthBox.Text = strArray[140];
                    this.gun2.calLengthBox.Text = strArray[0x8d];
                    this.gun3.calLengthBox.Text = strArray[0x8e];
                    this.gun4.calLengthBox.Text = strArray[0x8f];
                    this.gun5.calLengthBox.Text = strArray[0x90];
                }
                this.gun1.dateBox.Text = strArray[0x81];
                this.gun2.dateBox.Text = strArray[130];
                this.gun3.dateBox.Text = strArray[0x83];
                this.gun4.dateBox.Text = strArray[0x84];
                this.gun5.dateBox.Text = strArray[0x85];
                this.gun1.typeChoice.SelectedIndex = int.Parse(strArray[0x21]);
                this.gun2.typeChoice.SelectedIndex = int.Parse(strArray[0x27]);
                this.gun3.typeChoice.SelectedIndex = int.Parse(strArray[0x2d]);
                this.gun4.typeChoice.SelectedIndex = int.Parse(strArray[0x33]);
                this.gun5.typeChoice.SelectedIndex = int.Parse(strArray[0x39]);
                this.gun1.magazineBox.Text = strArray[0x3d];
                if (num2 > 2f)
                {
                    this.gun2.magazineBox.Text = strArray[0x91];
                    this.gun3.magazineBox.Text = strArray[0x92];
                    this.gun4.magazineBox.Text = strArray[0x93];
                    this.gun5.magazineBox.Text = strArray[0x94];
                }
                this.gun1.shellWeightBox.Text = strArray[0x24];
                this.gun2.shellWeightBox.Text = strArray[0x2a];
                this.gun3.shellWeightBox.Text = strArray[0x30];
                this.gun4.shellWeightBox.Text = strArray[0x36];
                this.gun5.shellWeightBox.Text = strArray[60];
                this.gun1.armFaceBox.Text = strArray[0x5c];
                this.gun2.armFaceBox.Text = strArray[0x5f];
                this.gun3.armFaceBox.Text = strArray[0x62];
                this.gun4.armFaceBox.Text = strArray[0x65];
                this.gun5.armFaceBox.Text = strArray[0x68];
                this.gun1.armBackBox.Text = strArray[0x5d];
                this.gun2.armBackBox.Text = strArray[0x60];
                this.gun3.armBackBox.Text = strArray[0x63];
                this.gun4.armBackBox.Text = strArray[0x66];
                this.gun5.armBackBox.Text = strArray[0x69];
                this.gun1.armBottomBox.Text = strArray[0x5e];
                this.gun2.armBottomBox.Text = strArray[0x61];
                this.gun3.armBottomBox.Text = strArray[100];
                this.gun4.armBottomBox.Text = strArray[0x67];
                this.gun5.armBottomBox.Text = strArray[0x6a];
                this.gun1.mountsBox.Text = strArray[0x3e];
                this.gun2.mountsBox.Text = strArray[0x41];
                this.gun3.mountsBox.Text = strArray[0x44];
                this.gun4.mountsBox.Text = strArray[0x47];
                this.gun5.mountsBox.Text = strArray[0x4a];
                this.gun1.mountChoice.SelectedIndex = int.Parse(strArray[0x3f]);
                this.gun2.mountChoice.SelectedIndex = int.Parse(strArray[0x42]);
                this.gun3.mountChoice.SelectedIndex = int.Parse(strArray[0x45]);
                this.gun4.mountChoice.SelectedIndex = int.Parse(strArray[0x48]);
                this.gun5.mountChoice.SelectedIndex = int.Parse(strArray[0x4b]);
                this.gun1.layoutG1Choice.SelectedIndex = int.Parse(strArray[0x40]);
                this.gun2.layoutG1Choice.SelectedIndex = int.Parse(strArray[0x43]);
                this.gun3.layoutG1Choice.SelectedIndex = int.Parse(strArray[0x46]);
                this.gun4.layoutG1Choice.SelectedIndex = int.Parse(strArray[0x49]);
                this.gun5.layoutG1Choice.SelectedIndex = int.Parse(strArray[0x4c]);
                if (num2 > 2f)
                {
                    this.gun1.mountNumberG1.SelectedIndex = int.Parse(strArray[0xec]);
                    this.gun2.mountNumberG1.SelectedIndex = int.Parse(strArray[0xed]);
                    this.gun3.mountNumberG1.SelectedIndex = int.Parse(strArray[0xee]);
                    this.gun4.mountNumberG1.SelectedIndex = int.Parse(strArray[0xef]);
                    this.gun5.mountNumberG1.SelectedIndex = int.Parse(strArray[240]);
                }
                this.gun1.superMountG1Box.Text = strArray[0x22];
                this.gun2.superMountG1Box.Text = strArray[40];
                this.gun3.superMountG1Box.Text = strArray[0x2e];
                this.gun4.superMountG1Box.Text = strArray[0x34];
                this.gun5.superMountG1Box.Text = strArray[0x3a];
                this.gun1.subMountG1Box.Text = strArray[0x23];
                this.gun2.subMountG1Box.Text = strArray[0x29];
                this.gun3.subMountG1Box.Text = strArray[0x2f];
                this.gun4.subMountG1Box.Text = strArray[0x35];
                this.gun5.subMountG1Box.Text = strArray[0x3b];
                // Version 2 had one layout per gun, so the G1 layout lines are reused for G2.
                if (num2 == 2f)
                {
                    this.gun1.layoutG2Choice.SelectedIndex = int.Parse(strArray[0x40]);
                    this.gun2.layoutG2Choice.SelectedIndex = int.Parse(strArray[0x43]);
                    this.gun3.layoutG2Choice.SelectedIndex = int.Parse(strArray[70]);
                    this.gun4.layoutG2Choice.SelectedIndex = int.Parse(strArray[0x49]);
                    this.gun5.layoutG2Choice.SelectedIndex = int.Parse(strArray[0x4c]);
                }
                else
                {
                    this.gun1.layoutG2Choice.SelectedIndex = int.Parse(strArray[0x95]);
                    this.gun2.layoutG2Choice.SelectedIndex = int.Parse(strArray[150]);
                    this.gun3.layoutG2Choice.SelectedIndex = int.Parse(strArray[0x97]);
                    this.gun4.layoutG2Choice.SelectedIndex = int.Parse(strArray[0x98]);
                    this.gun5.layoutG2Choice.SelectedIndex = int.Parse(strArray[0x99]);
                    this.gun1.mountNumberG2.SelectedIndex = int.Parse(strArray[0xf1]);
                    this.gun2.mountNumberG2.SelectedIndex = int.Parse(strArray[0xf2]);
                    this.gun3.mountNumberG2.SelectedIndex = int.Parse(strArray[0xf3]);
                    this.gun4.mountNumberG2.SelectedIndex = int.Parse(strArray[0xf4]);
                    this.gun5.mountNumberG2.SelectedIndex = int.Parse(strArray[0xf5]);
                    this.gun1.superMountG2Box.Text = strArray[0x9a];
                    this.gun2.superMountG2Box.Text = strArray[0x9b];
                    this.gun3.superMountG2Box.Text = strArray[0x9c];
                    this.gun4.superMountG2Box.Text = strArray[0x9d];
                    this.gun5.superMountG2Box.Text = strArray[0x9e];
                    this.gun1.superSuperChk.Checked = strArray[0x9f] == "True";
                    this.gun2.superSuperChk.Checked = strArray[160] == "True";
                    this.gun3.superSuperChk.Checked = strArray[0xa1] == "True";
                    this.gun4.superSuperChk.Checked = strArray[0xa2] == "True";
                    this.gun5.superSuperChk.Checked = strArray[0xa3] == "True";
                    this.gun1.deckMountG2Box.Text = strArray[0xa4];
                    this.gun2.deckMountG2Box.Text = strArray[0xa5];
                    this.gun3.deckMountG2Box.Text = strArray[0xa6];
                    this.gun4.deckMountG2Box.Text = strArray[0xa7];
                    this.gun5.deckMountG2Box.Text = strArray[0xa8];
                    this.gun1.subMountG2Box.Text = strArray[0xa9];
                    this.gun2.subMountG2Box.Text = strArray[170];
                    this.gun3.subMountG2Box.Text = strArray[0xab];
                    this.gun4.subMountG2Box.Text = strArray[0xac];
                    this.gun5.subMountG2Box.Text = strArray[0xad];
                    this.gun1.subSubChk.Checked = strArray[0xae] == "True";
                    this.gun2.subSubChk.Checked = strArray[0xaf] == "True";
                    this.gun3.subSubChk.Checked = strArray[0xb0] == "True";
                    this.gun4.subSubChk.Checked = strArray[0xb1] == "True";
                    this.gun5.subSubChk.Checked = strArray[0xb2] == "True";
                    // Version 3 overwrites the G1 super and sub mount texts set above from lines
                    // 0x22 to 0x3b with the entries at 0xd3 to 0xdc. The earlier reads only stand
                    // for version 2 files.
                    this.gun1.superMountG1Box.Text = strArray[0xd3];
                    this.gun2.superMountG1Box.Text = strArray[0xd4];
                    this.gun3.superMountG1Box.Text = strArray[0xd5];
                    this.gun4.superMountG1Box.Text = strArray[0xd6];
                    this.gun5.superMountG1Box.Text = strArray[0xd7];
                    this.gun1.subMountG1Box.Text = strArray[0xd8];
                    this.gun2.subMountG1Box.Text = strArray[0xd9];
                    this.gun3.subMountG1Box.Text = strArray[0xda];
                    this.gun4.subMountG1Box.Text = strArray[0xdb];
                    this.gun5.subMountG1Box.Text = strArray[220];
                    // These entries likewise replace the G2 super, deck and sub values set from
                    // 0x9a to 0xad a few lines up. The final values come from 0xdd to 0xeb.
                    this.gun1.superMountG2Box.Text = strArray[0xdd];
                    this.gun2.superMountG2Box.Text = strArray[0xde];
                    this.gun3.superMountG2Box.Text = strArray[0xdf];
                    this.gun4.superMountG2Box.Text = strArray[0xe0];
                    this.gun5.superMountG2Box.Text = strArray[0xe1];
                    this.gun1.deckMountG2Box.Text = strArray[0xe2];
                    this.gun2.deckMountG2Box.Text = strArray[0xe3];
                    this.gun3.deckMountG2Box.Text = strArray[0xe4];
                    this.gun4.deckMountG2Box.Text = strArray[0xe5];
                    this.gun5.deckMountG2Box.Text = strArray[230];
                    this.gun1.subMountG2Box.Text = strArray[0xe7];
                    this.gun2.subMountG2Box.Text = strArray[0xe8];
                    this.gun3.subMountG2Box.Text = strArray[0xe9];
                    this.gun4.subMountG2Box.Text = strArray[0xea];
                    this.gun5.subMountG2Box.Text = strArray[0xeb];
                }
                this.torp1.numberBox.Text = strArray[0x4d];
                this.torp2.numberBox.Text = strArray[0x4e];
                if (num2 > 2f)
                {
                    this.torp1.loadsBox.Text = strArray[0xb3];
                    this.torp2.loadsBox.Text = strArray[180];
                }
                this.torp1.sizeBox.Text = strArray[0x4f];
                // Version 2 had one torpedo size, so torpedo 2 copies torpedo 1's line 0x4f.
                if (num2 == 2f)
                {
                    this.torp2.sizeBox.Text = strArray[0x4f];
                }
                else
                {
                    this.torp2.sizeBox.Text = strArray[0xb5];
                    this.torp1.lengthBox.Text = strArray[0xb6];
                    this.torp2.lengthBox.Text = strArray[0xb7];
                    this.torp1.locationChoice.SelectedIndex = int.Parse(strArray[0xb8]);
                    this.torp2.locationChoice.SelectedIndex = int.Parse(strArray[0xb9]);
                    this.mine.numberBox.Text = strArray[0xba];
                    this.mine.loadsBox.Text = strArray[0xbb];
                    this.mine.sizeBox.Text = strArray[0xbc];
                    this.mine.locationChoice.SelectedIndex = int.Parse(strArray[0xbd]);
                    this.dc1.numberBox.Text = strArray[190];
                    this.dc2.numberBox.Text = strArray[0xbf];
                    this.dc1.loadsBox.Text = strArray[0xc0];
                    this.dc2.loadsBox.Text = strArray[0xc1];
                    this.dc1.sizeBox.Text = strArray[0xc2];
                    this.dc2.sizeBox.Text = strArray[0xc3];
                    this.dc1.locationChoice.SelectedIndex = int.Parse(strArray[0xc4]);
                    this.dc2.locationChoice.SelectedIndex = int.Parse(strArray[0xc5]);
                }
                this.miscWeightVitalBox.Text = strArray[12];
                if (num2 > 2f)
                {
                    this.miscWeightHullBox.Text = strArray[0xc6];
                    this.miscWeightDeckBox.Text = strArray[0xc7];
                    this.miscWeightAboveBox.Text = strArray[200];
                    this.bulgeWeightBox.Text = strArray[0xf6];
                }
                this.armBeltMainBox.Text = strArray[80];
                this.armBeltMainLengthBox.Text = strArray[0x51];
                this.armBeltMainHeightBox.Text = strArray[0x52];
                this.armBeltEndsBox.Text = strArray[0x53];
                this.armBeltEndsLengthBox.Text = strArray[0x54];
                this.armBeltEndsHeightBox.Text = strArray[0x55];
                this.armBeltUpperBox.Text = strArray[0x56];
                this.armBeltUpperLengthBox.Text = strArray[0x57];
                this.armBeltUpperHeightBox.Text = strArray[0x58];
                if (num2 > 2f)
                {
                    this.armBeltInclineBox.Text = strArray[0xc9];
                    this.armBulgeBox.Text = strArray[0xca];
                    this.armBulgeLengthBox.Text = strArray[0xcb];
                    this.armBulgeHeightBox.Text = strArray[0xcc];
                }
                this.armBulkheadBox.Text = strArray[0x59];
                this.armBulkheadLengthBox.Text = strArray[90];
                this.armBulkheadHeightBox.Text = strArray[0x5b];
                // Version 2 had no void field. It is derived as beam minus 20 and formatted "n2"
                // in the current culture. For example, a beam of 62.5 gives "42.50".
                if (num2 == 2f)
                {
                    this.beamEngine = this.beam - 20f;
                    this.armBulkheadVoidBox.Text = (this.beamEngine).ToString("n2");
                }
                else
                {
                    this.armBulkheadTypeChoice.SelectedIndex = int.Parse(strArray[0xcd]);
                    this.armBulkheadVoidBox.Text = strArray[0xce];
                }
                this.armDeckBox.Text = strArray[0x6b];
                if (num2 > 2f)
                {
                    this.armDeckFCBox.Text = strArray[0xcf];
                    this.armDeckQDBox.Text = strArray[0xd0];
                    this.armDeckTypeChoice.SelectedIndex = int.Parse(strArray[0xd1]);
                }
                this.armCTForBox.Text = strArray[0x6c];
                if (num2 > 2f)
                {
                    this.armCTAftBox.Text = strArray[0xd2];
                }
                this.speedMaxBox.Text = strArray[0x6d];
                this.speedCruiseBox.Text = strArray[110];
                this.rangeBox.Text = strArray[0x6f];
                this.shaftsBox.Text = strArray[0x70];
                this.pctCoalBox.Text = strArray[0x71];
                this.chkCoalFire.Checked = strArray[0x72] == "True";
                this.chkOilFire.Checked = strArray[0x73] == "True";
                this.chkDiesel.Checked = strArray[0x74] == "True";
                this.chkPetrol.Checked = strArray[0x75] == "True";
                this.chkBattery.Checked = strArray[0x76] == "True";
                this.chkRecipSimple.Checked = strArray[0x77] == "True";
                this.chkRecipComplex.Checked = strArray[120] == "True";
                this.chkTurbine.Checked = strArray[0x79] == "True";
                this.chkDirect.Checked = strArray[0x7a] == "True";
                this.chkGeared.Checked = strArray[0x7b] == "True";
                this.chkElectric.Checked = strArray[0x7c] == "True";
                this.chkHydraulic.Checked = strArray[0x7d] == "True";
                this.trimBox.Text = strArray[0x7e];
                // The shell weight handler is run once per gun after every field is filled, with
                // that gun's box as the sender and no event args. The magazine handler follows.
                this.shellWeightEnter(this.gun1.shellWeightBox, null);
                this.shellWeightEnter(this.gun2.shellWeightBox, null);
                this.shellWeightEnter(this.gun3.shellWeightBox, null);
                this.shellWeightEnter(this.gun4.shellWeightBox, null);
                this.shellWeightEnter(this.gun5.shellWeightBox, null);
                this.gunMagazineEnter(null, null);
            }
            // The flag is cleared before the recalculations below, which run against the fully
            // loaded form.
            this.inOpenMenu = false;
            this.gunWarningsAll();
            this.engineLayout();
            this.steadinessBar_Scroll(null, null);
            // The unsaved marker is emptied, because loading set the fields without any user edit.
            this.dotNetBarManager1.Bars["statusBar"].Items["unsaved"].Text = "";
            // The title uses the loaded ship name and openFile.FileName, not the path passed in as
            // file.
            this.Text = "SpringSharp - " + this.shipNameBox.Text + " [" + this.openFile.FileName + "]";
            // These buttons copy the recalculated overall length and normal displacement texts, so
            // this must run after the recalculation above.
            this.lengthBtnX.Text = this.v_lengthOABox.Text;
            this.blockBtnX.Text = this.displacementNormBox.Text;
        }
    }
}
