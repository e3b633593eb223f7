/*
 * Loads a saved ship design from a text file into the form's controls. The form is cleared and its
 * scale choices reset, the header picks a format version, and a fixed number of lines is read into
 * an array before the remaining text becomes the notes. Version 3 numbers are first converted to
 * the user's decimal mark, then each array entry is copied to a control by its fixed index.
 * Version 2 files fill the newer fields from older entries or from derived values. inOpenMenu
 * stays true while the controls are filled and is cleared before the closing recalculation calls
 * and title update, which also run for refused files.
 */
namespace SpringSharp
{
    using System.IO;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes the path of the file to open and returns nothing. File.OpenText throws if the path
        /// cannot be opened. A malformed number or an out-of-range index in a choice entry makes
        /// int.Parse or SelectedIndex throw, which leaves the method before inOpenMenu is cleared
        /// and before the closing calls run.
        /// </summary>
        private void openFileCalc(string file)
        {
            // The form is cleared before anything is read. Any field this method does not assign
            // for a given version keeps whatever mnuClearAllCalc leaves in it, for example the
            // magazines of guns 2 to 5 in a version 2 file.
            this.mnuClearAllCalc();
            // The flag is set before the first control is touched and stays true until every entry
            // has been copied.
            this.inOpenMenu = true;
            // The chained assignment runs right to left, so all fourteen scale choices end at
            // index 0. A version 2 file relies on this: it never sets the bow and only sets the
            // stern when its entry says "True".
            this.scaleChoiceDimensions.SelectedIndex = this.bowChoice.SelectedIndex = this.sternChoice.SelectedIndex = this.gun1.scaleChoice.SelectedIndex = this.gun2.scaleChoice.SelectedIndex = this.gun3.scaleChoice.SelectedIndex = this.gun4.scaleChoice.SelectedIndex = this.gun5.scaleChoice.SelectedIndex = this.torp1.scaleChoice.SelectedIndex = this.torp2.scaleChoice.SelectedIndex = this.mine.scaleChoice.SelectedIndex = this.dc1.scaleChoice.SelectedIndex = this.dc2.scaleChoice.SelectedIndex = this.scaleChoiceArmour.SelectedIndex = 0;
            var reader = File.OpenText(file);
            // The first line is the only one matched as text. Every later line is a value whose
            // meaning depends only on its position.
            var header = reader.ReadLine();
            // version is the file format: 3 is current, 2 is the older format, 1 is the SpringStyle
            // files and 0 is an unknown header. Only 2 and 3 are loaded.
            var version = 3;
            // The header records the saver's decimal mark, so "3.0" and "3,0" are both current. A
            // null header from an empty file matches nothing here, falls through to version = 0 and
            // is refused below.
            if (header != "SpringSharp Version 3.0" && header != "SpringSharp Version 3,0")
            {
                // This message appears for every header that is not version 3. A refused file
                // therefore shows this notice followed by the unsupported-format notice.
                MessageBox.Show("This file was saved in another version of SpringSharp.\r\n To keep the current file format save the changes using a different name", "SpringSharp", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if ((header == "SpringStyle Version 1.0") || (header == "SpringStyle Version 1.1"))
                {
                    version = 1;
                }
                else if (header == "SpringSharp Version 2.0")
                {
                    version = 2;
                }
                else
                {
                    version = 0;
                }
            }
            // Versions 0 and 1 close the reader without reading further. The form stays as
            // mnuClearAllCalc left it, but the closing calls and the title update after this
            // branch still run.
            if (version < 2)
            {
                reader.Close();
                MessageBox.Show("Sorry, This file format is no longer supported\r\nThere are too many differences. It will be quicker to recreate the ship from scratch", "SpringSharp", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The array always holds 280 entries. A version 2 file supplies only the
                // first 136 lines, so any index of 136 or more is read only under a version >
                // 2 or version != 2 test. Otherwise it would be null or out of the file's range.
                string[] lines = new string[280];
                if (version == 2)
                {
                    // loopCounter is kept in a field and serves as the bound for both the read
                    // loop and the decimal conversion loop.
                    this.loopCounter = 136;
                }
                else
                {
                    this.loopCounter = 280;
                }
                // ReadLine returns null once the file ends, so a short file leaves null entries in
                // the array instead of failing here.
                for (var i = 0; i < this.loopCounter; i++)
                {
                    lines[i] = reader.ReadLine();
                }
                // Everything after the fixed block, line breaks included, becomes the notes text.
                this.addnotesBox.Text = reader.ReadToEnd();
                reader.Close();
                // Index 21 is the separator character in the header "SpringSharp Version
                // 3.0", where "3" sits at index 20. It is the decimal mark of the machine that
                // saved the file. Conversion only runs for version 3 files whose mark differs from
                // the user's. Version 2 lines are used exactly as read.
                if ((header.Substring(21, 1) != usersDecimal) && (version == 3))
                {
                    // Only the number lines after the ship's name, country and type (lines 0 to
                    // 2) up to loopCounter are converted; those texts and the notes read by
                    // ReadToEnd are left as written. A line missing because the file ended early
                    // is null, and calling Replace on it throws.
                    for (var j = 3; j < this.loopCounter; j++)
                    {
                        // The space serves as a temporary third character so the two marks can be
                        // swapped. For a user whose mark is ',', "1,234.5" becomes "1 234.5", then
                        // "1 234,5", then "1.234,5".
                        if (usersDecimal == ",")
                        {
                            lines[j] = lines[j].Replace(',', ' ');
                            lines[j] = lines[j].Replace('.', ',');
                            lines[j] = lines[j].Replace(' ', '.');
                        }
                        else
                        {
                            // This branch handles a user mark other than ','. For a file saved
                            // with ',', "1.234,5" becomes "1 234,5", then "1 234.5", then
                            // "1,234.5".
                            lines[j] = lines[j].Replace('.', ' ');
                            lines[j] = lines[j].Replace(',', '.');
                            lines[j] = lines[j].Replace(' ', ',');
                        }
                    }
                }
                // Entries 0 to 2 are free text and go straight into the name, country and type
                // boxes.
                this.shipNameBox.Text = lines[0];
                this.shipCountryBox.Text = lines[1];
                this.shipTypeBox.Text = lines[2];
                // Choice entries hold list indices written as integers. Each int.Parse result is
                // assigned directly to SelectedIndex with no range check.
                this.scaleChoiceDimensions.SelectedIndex = int.Parse(lines[3]);
                this.gun1.scaleChoice.SelectedIndex = int.Parse(lines[4]);
                this.gun2.scaleChoice.SelectedIndex = int.Parse(lines[5]);
                this.gun3.scaleChoice.SelectedIndex = int.Parse(lines[6]);
                this.gun4.scaleChoice.SelectedIndex = int.Parse(lines[7]);
                this.gun5.scaleChoice.SelectedIndex = int.Parse(lines[8]);
                this.torp1.scaleChoice.SelectedIndex = int.Parse(lines[9]);
                if (version == 2)
                {
                    // A version 2 file has a single weapon scale at entry 9, so torpedo 2, mines
                    // and both depth charge groups all take that scale.
                    this.torp2.scaleChoice.SelectedIndex = int.Parse(lines[9]);
                    this.mine.scaleChoice.SelectedIndex = int.Parse(lines[9]);
                    this.dc1.scaleChoice.SelectedIndex = int.Parse(lines[9]);
                    this.dc2.scaleChoice.SelectedIndex = int.Parse(lines[9]);
                }
                else
                {
                    // Version 3 stores these scales after the version 2 block, at 136 to 139.
                    this.torp2.scaleChoice.SelectedIndex = int.Parse(lines[136]);
                    this.mine.scaleChoice.SelectedIndex = int.Parse(lines[137]);
                    this.dc1.scaleChoice.SelectedIndex = int.Parse(lines[138]);
                    this.dc2.scaleChoice.SelectedIndex = int.Parse(lines[139]);
                }
                // Entry 10 is the armour scale. It is assigned again from the same entry just
                // after the machinery boxes are cleared.
                this.scaleChoiceArmour.SelectedIndex = int.Parse(lines[10]);
                this.dateHullBox.Text = lines[11];
                // All machinery boxes are unticked here and set again from lines 114 to 125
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
                this.scaleChoiceArmour.SelectedIndex = int.Parse(lines[10]);
                // Entries up to 135 exist in both formats, so reads from 126 to 133 need no
                // version test. The file's order does not follow the form's layout, so the hull
                // and engine dates come from entries 11 and 128.
                this.dateEngineBox.Text = lines[128];
                this.lengthWLBox.Text = lines[13];
                this.beamBox.Text = lines[14];
                this.beamBulgesBox.Text = lines[127];
                this.draughtNormBox.Text = lines[15];
                this.blockNormBox.Text = lines[17];
                // Entry 26 goes to the forecastle length and entry 23 to the forward deck length.
                // The version 2 recompute below then replaces the forward deck text.
                this.lengthFCBox.Text = lines[26];
                this.lengthFDBox.Text = lines[23];
                // For version 2 the text just loaded from line 23 is replaced with (lengthFD -
                // lengthFC) * 100, computed from the form's current lengthFD and lengthFC values.
                // For example, 0.6 and 0.2 give "40".
                if (version == 2)
                {
                    this.lengthFDBox.Text = ((this.lengthFD - this.lengthFC) * 100f).ToString();
                }
                this.lengthQDBox.Text = lines[20];
                // Freeboards sit between the length entries, running from the stem at 29 down to
                // the stern at 18.
                this.freeStemBox.Text = lines[29];
                this.freeFCAftBox.Text = lines[28];
                this.freeFDForBox.Text = lines[27];
                this.freeFDAftBox.Text = lines[25];
                this.freeADForBox.Text = lines[24];
                this.freeADAftBox.Text = lines[22];
                this.freeQDForBox.Text = lines[21];
                this.freeSternBox.Text = lines[18];
                if (version == 2)
                {
                    // Version 2 stored the stern as a "True"/"False" text at line 16. Only a
                    // "True" prefix selects stern index 1; otherwise the reset value 0 stays. The
                    // bow keeps its reset index.
                    if (lines[16].StartsWith("True"))
                    {
                        this.sternChoice.SelectedIndex = 1;
                    }
                }
                else
                {
                    // In version 3, line 16 holds the stern index, and the bow index sits at
                    // 134 past the version 2 block.
                    this.bowChoice.SelectedIndex = int.Parse(lines[134]);
                    this.sternChoice.SelectedIndex = int.Parse(lines[16]);
                }
                // The bow length is read for both formats. The ram length that follows exists only
                // in version 3.
                this.lengthBowBox.Text = lines[30];
                if (version > 2)
                {
                    this.lengthRamBox.Text = lines[135];
                }
                this.lengthSternBox.Text = lines[19];
                // The first gun block gives each gun six consecutive entries starting at 31 + 6 ×
                // (gun − 1): barrels, calibre, type, super mount, sub mount and shell weight. Gun
                // 3, for example, uses 43 to 48.
                this.gun1.barrelsBox.Text = lines[31];
                this.gun2.barrelsBox.Text = lines[37];
                this.gun3.barrelsBox.Text = lines[43];
                this.gun4.barrelsBox.Text = lines[49];
                this.gun5.barrelsBox.Text = lines[55];
                this.gun1.calibreBox.Text = lines[32];
                this.gun2.calibreBox.Text = lines[38];
                this.gun3.calibreBox.Text = lines[44];
                this.gun4.calibreBox.Text = lines[50];
                this.gun5.calibreBox.Text = lines[56];
                if (version > 2)
                {
                    // Entries added in version 3 come in runs of five, where gun n sits at the
                    // run's start plus n − 1. Calibre lengths, for example, are at 140 to 144.
                    this.gun1.calLengthBox.Text = lines[140];
                    this.gun2.calLengthBox.Text = lines[141];
                    this.gun3.calLengthBox.Text = lines[142];
                    this.gun4.calLengthBox.Text = lines[143];
                    this.gun5.calLengthBox.Text = lines[144];
                }
                // Gun dates sit at 129 to 133, inside the version 2 block, so both formats load
                // them.
                this.gun1.dateBox.Text = lines[129];
                this.gun2.dateBox.Text = lines[130];
                this.gun3.dateBox.Text = lines[131];
                this.gun4.dateBox.Text = lines[132];
                this.gun5.dateBox.Text = lines[133];
                this.gun1.typeChoice.SelectedIndex = int.Parse(lines[33]);
                this.gun2.typeChoice.SelectedIndex = int.Parse(lines[39]);
                this.gun3.typeChoice.SelectedIndex = int.Parse(lines[45]);
                this.gun4.typeChoice.SelectedIndex = int.Parse(lines[51]);
                this.gun5.typeChoice.SelectedIndex = int.Parse(lines[57]);
                // Entry 61 is the only magazine value present in both formats. Guns 2 to 5 get
                // theirs from 145 to 148 in version 3 files only.
                this.gun1.magazineBox.Text = lines[61];
                if (version > 2)
                {
                    this.gun2.magazineBox.Text = lines[145];
                    this.gun3.magazineBox.Text = lines[146];
                    this.gun4.magazineBox.Text = lines[147];
                    this.gun5.magazineBox.Text = lines[148];
                }
                this.gun1.shellWeightBox.Text = lines[36];
                this.gun2.shellWeightBox.Text = lines[42];
                this.gun3.shellWeightBox.Text = lines[48];
                this.gun4.shellWeightBox.Text = lines[54];
                this.gun5.shellWeightBox.Text = lines[60];
                // Turret armour uses three entries per gun from 92: face at 92 + 3 × (gun − 1),
                // back one later and bottom two later. Gun 4 uses 101, 102 and 103.
                this.gun1.armFaceBox.Text = lines[92];
                this.gun2.armFaceBox.Text = lines[95];
                this.gun3.armFaceBox.Text = lines[98];
                this.gun4.armFaceBox.Text = lines[101];
                this.gun5.armFaceBox.Text = lines[104];
                this.gun1.armBackBox.Text = lines[93];
                this.gun2.armBackBox.Text = lines[96];
                this.gun3.armBackBox.Text = lines[99];
                this.gun4.armBackBox.Text = lines[102];
                this.gun5.armBackBox.Text = lines[105];
                this.gun1.armBottomBox.Text = lines[94];
                this.gun2.armBottomBox.Text = lines[97];
                this.gun3.armBottomBox.Text = lines[100];
                this.gun4.armBottomBox.Text = lines[103];
                this.gun5.armBottomBox.Text = lines[106];
                // Mounts use three entries per gun from 62: mount count, mount choice and
                // first-group layout. Gun 2 uses 65, 66 and 67.
                this.gun1.mountsBox.Text = lines[62];
                this.gun2.mountsBox.Text = lines[65];
                this.gun3.mountsBox.Text = lines[68];
                this.gun4.mountsBox.Text = lines[71];
                this.gun5.mountsBox.Text = lines[74];
                this.gun1.mountChoice.SelectedIndex = int.Parse(lines[63]);
                this.gun2.mountChoice.SelectedIndex = int.Parse(lines[66]);
                this.gun3.mountChoice.SelectedIndex = int.Parse(lines[69]);
                this.gun4.mountChoice.SelectedIndex = int.Parse(lines[72]);
                this.gun5.mountChoice.SelectedIndex = int.Parse(lines[75]);
                this.gun1.layoutG1Choice.SelectedIndex = int.Parse(lines[64]);
                this.gun2.layoutG1Choice.SelectedIndex = int.Parse(lines[67]);
                this.gun3.layoutG1Choice.SelectedIndex = int.Parse(lines[70]);
                this.gun4.layoutG1Choice.SelectedIndex = int.Parse(lines[73]);
                this.gun5.layoutG1Choice.SelectedIndex = int.Parse(lines[76]);
                if (version > 2)
                {
                    // The first-group mount numbers exist only in version 3, at 236 to 240.
                    this.gun1.mountNumberG1.SelectedIndex = int.Parse(lines[236]);
                    this.gun2.mountNumberG1.SelectedIndex = int.Parse(lines[237]);
                    this.gun3.mountNumberG1.SelectedIndex = int.Parse(lines[238]);
                    this.gun4.mountNumberG1.SelectedIndex = int.Parse(lines[239]);
                    this.gun5.mountNumberG1.SelectedIndex = int.Parse(lines[240]);
                }
                this.gun1.superMountG1Box.Text = lines[34];
                this.gun2.superMountG1Box.Text = lines[40];
                this.gun3.superMountG1Box.Text = lines[46];
                this.gun4.superMountG1Box.Text = lines[52];
                this.gun5.superMountG1Box.Text = lines[58];
                this.gun1.subMountG1Box.Text = lines[35];
                this.gun2.subMountG1Box.Text = lines[41];
                this.gun3.subMountG1Box.Text = lines[47];
                this.gun4.subMountG1Box.Text = lines[53];
                this.gun5.subMountG1Box.Text = lines[59];
                if (version == 2)
                {
                    // A version 2 file has a single layout per gun, so the second group repeats
                    // the first group's layout entry.
                    this.gun1.layoutG2Choice.SelectedIndex = int.Parse(lines[64]);
                    this.gun2.layoutG2Choice.SelectedIndex = int.Parse(lines[67]);
                    this.gun3.layoutG2Choice.SelectedIndex = int.Parse(lines[70]);
                    this.gun4.layoutG2Choice.SelectedIndex = int.Parse(lines[73]);
                    this.gun5.layoutG2Choice.SelectedIndex = int.Parse(lines[76]);
                }
                else
                {
                    this.gun1.layoutG2Choice.SelectedIndex = int.Parse(lines[149]);
                    this.gun2.layoutG2Choice.SelectedIndex = int.Parse(lines[150]);
                    this.gun3.layoutG2Choice.SelectedIndex = int.Parse(lines[151]);
                    this.gun4.layoutG2Choice.SelectedIndex = int.Parse(lines[152]);
                    this.gun5.layoutG2Choice.SelectedIndex = int.Parse(lines[153]);
                    this.gun1.mountNumberG2.SelectedIndex = int.Parse(lines[241]);
                    this.gun2.mountNumberG2.SelectedIndex = int.Parse(lines[242]);
                    this.gun3.mountNumberG2.SelectedIndex = int.Parse(lines[243]);
                    this.gun4.mountNumberG2.SelectedIndex = int.Parse(lines[244]);
                    this.gun5.mountNumberG2.SelectedIndex = int.Parse(lines[245]);
                    this.gun1.superMountG2Box.Text = lines[154];
                    this.gun2.superMountG2Box.Text = lines[155];
                    this.gun3.superMountG2Box.Text = lines[156];
                    this.gun4.superMountG2Box.Text = lines[157];
                    this.gun5.superMountG2Box.Text = lines[158];
                    // A box is ticked only when its entry is exactly "True". "true", any other
                    // text, or a null entry leaves it unticked.
                    this.gun1.superSuperChk.Checked = lines[159] == "True";
                    this.gun2.superSuperChk.Checked = lines[160] == "True";
                    this.gun3.superSuperChk.Checked = lines[161] == "True";
                    this.gun4.superSuperChk.Checked = lines[162] == "True";
                    this.gun5.superSuperChk.Checked = lines[163] == "True";
                    this.gun1.deckMountG2Box.Text = lines[164];
                    this.gun2.deckMountG2Box.Text = lines[165];
                    this.gun3.deckMountG2Box.Text = lines[166];
                    this.gun4.deckMountG2Box.Text = lines[167];
                    this.gun5.deckMountG2Box.Text = lines[168];
                    this.gun1.subMountG2Box.Text = lines[169];
                    this.gun2.subMountG2Box.Text = lines[170];
                    this.gun3.subMountG2Box.Text = lines[171];
                    this.gun4.subMountG2Box.Text = lines[172];
                    this.gun5.subMountG2Box.Text = lines[173];
                    this.gun1.subSubChk.Checked = lines[174] == "True";
                    this.gun2.subSubChk.Checked = lines[175] == "True";
                    this.gun3.subSubChk.Checked = lines[176] == "True";
                    this.gun4.subSubChk.Checked = lines[177] == "True";
                    this.gun5.subSubChk.Checked = lines[178] == "True";
                    // Version 3 overwrites the G1 super and sub mount texts set above from lines
                    // 34 to 59 with the entries at 211 to 220. The earlier reads only stand
                    // for version 2 files.
                    this.gun1.superMountG1Box.Text = lines[211];
                    this.gun2.superMountG1Box.Text = lines[212];
                    this.gun3.superMountG1Box.Text = lines[213];
                    this.gun4.superMountG1Box.Text = lines[214];
                    this.gun5.superMountG1Box.Text = lines[215];
                    this.gun1.subMountG1Box.Text = lines[216];
                    this.gun2.subMountG1Box.Text = lines[217];
                    this.gun3.subMountG1Box.Text = lines[218];
                    this.gun4.subMountG1Box.Text = lines[219];
                    this.gun5.subMountG1Box.Text = lines[220];
                    // These entries likewise replace the G2 super, deck and sub values set from
                    // 154 to 173 a few lines up. The final values come from 221 to 235.
                    this.gun1.superMountG2Box.Text = lines[221];
                    this.gun2.superMountG2Box.Text = lines[222];
                    this.gun3.superMountG2Box.Text = lines[223];
                    this.gun4.superMountG2Box.Text = lines[224];
                    this.gun5.superMountG2Box.Text = lines[225];
                    this.gun1.deckMountG2Box.Text = lines[226];
                    this.gun2.deckMountG2Box.Text = lines[227];
                    this.gun3.deckMountG2Box.Text = lines[228];
                    this.gun4.deckMountG2Box.Text = lines[229];
                    this.gun5.deckMountG2Box.Text = lines[230];
                    this.gun1.subMountG2Box.Text = lines[231];
                    this.gun2.subMountG2Box.Text = lines[232];
                    this.gun3.subMountG2Box.Text = lines[233];
                    this.gun4.subMountG2Box.Text = lines[234];
                    this.gun5.subMountG2Box.Text = lines[235];
                }
                // Torpedo mount counts come from 77 and 78 in both formats. Reload counts come
                // from 179 and 180 in version 3 only.
                this.torp1.numberBox.Text = lines[77];
                this.torp2.numberBox.Text = lines[78];
                if (version > 2)
                {
                    this.torp1.loadsBox.Text = lines[179];
                    this.torp2.loadsBox.Text = lines[180];
                }
                // Entry 79 is torpedo 1's size in both formats.
                this.torp1.sizeBox.Text = lines[79];
                // Version 2 had one torpedo size, so torpedo 2 copies torpedo 1's line 79.
                if (version == 2)
                {
                    this.torp2.sizeBox.Text = lines[79];
                }
                else
                {
                    // In version 3, entries 181 to 197 hold torpedo 2's size, the torpedo lengths
                    // and locations, and every mine and depth charge field, each pair ordered
                    // group 1 then group 2.
                    this.torp2.sizeBox.Text = lines[181];
                    this.torp1.lengthBox.Text = lines[182];
                    this.torp2.lengthBox.Text = lines[183];
                    this.torp1.locationChoice.SelectedIndex = int.Parse(lines[184]);
                    this.torp2.locationChoice.SelectedIndex = int.Parse(lines[185]);
                    this.mine.numberBox.Text = lines[186];
                    this.mine.loadsBox.Text = lines[187];
                    this.mine.sizeBox.Text = lines[188];
                    this.mine.locationChoice.SelectedIndex = int.Parse(lines[189]);
                    this.dc1.numberBox.Text = lines[190];
                    this.dc2.numberBox.Text = lines[191];
                    this.dc1.loadsBox.Text = lines[192];
                    this.dc2.loadsBox.Text = lines[193];
                    this.dc1.sizeBox.Text = lines[194];
                    this.dc2.sizeBox.Text = lines[195];
                    this.dc1.locationChoice.SelectedIndex = int.Parse(lines[196]);
                    this.dc2.locationChoice.SelectedIndex = int.Parse(lines[197]);
                }
                // Entry 12 holds the vital miscellaneous weight. The hull, deck and above-deck
                // weights from 198 to 200 and the bulge weight at 246 exist only in version 3.
                this.miscWeightVitalBox.Text = lines[12];
                if (version > 2)
                {
                    this.miscWeightHullBox.Text = lines[198];
                    this.miscWeightDeckBox.Text = lines[199];
                    this.miscWeightAboveBox.Text = lines[200];
                    this.bulgeWeightBox.Text = lines[246];
                }
                // Belt armour uses nine entries from 80, three per belt in the order value,
                // length, height: main at 80 to 82, ends at 83 to 85, upper at 86 to 88.
                this.armBeltMainBox.Text = lines[80];
                this.armBeltMainLengthBox.Text = lines[81];
                this.armBeltMainHeightBox.Text = lines[82];
                this.armBeltEndsBox.Text = lines[83];
                this.armBeltEndsLengthBox.Text = lines[84];
                this.armBeltEndsHeightBox.Text = lines[85];
                this.armBeltUpperBox.Text = lines[86];
                this.armBeltUpperLengthBox.Text = lines[87];
                this.armBeltUpperHeightBox.Text = lines[88];
                if (version > 2)
                {
                    // Belt incline and bulge armour, at 201 to 204, exist only in version 3.
                    this.armBeltInclineBox.Text = lines[201];
                    this.armBulgeBox.Text = lines[202];
                    this.armBulgeLengthBox.Text = lines[203];
                    this.armBulgeHeightBox.Text = lines[204];
                }
                // Bulkhead armour takes 89 to 91 in the same value, length, height order as the
                // belts.
                this.armBulkheadBox.Text = lines[89];
                this.armBulkheadLengthBox.Text = lines[90];
                this.armBulkheadHeightBox.Text = lines[91];
                if (version == 2)
                {
                    // A version 2 file has no void entry, so the value is the form's current beam
                    // field minus 20, formatted with "n2" in the current culture. A beam of 60,
                    // for example, gives "40.00".
                    this.beamEngine = this.beam - 20f;
                    this.armBulkheadVoidBox.Text = this.beamEngine.ToString("n2");
                }
                else
                {
                    // In version 3 the bulkhead type index is at 205 and the void text is read as
                    // stored at 206.
                    this.armBulkheadTypeChoice.SelectedIndex = int.Parse(lines[205]);
                    this.armBulkheadVoidBox.Text = lines[206];
                }
                // Entry 107 is the main deck armour. The forecastle, quarterdeck and deck type
                // entries at 207 to 209 exist only in version 3.
                this.armDeckBox.Text = lines[107];
                if (version > 2)
                {
                    this.armDeckFCBox.Text = lines[207];
                    this.armDeckQDBox.Text = lines[208];
                    this.armDeckTypeChoice.SelectedIndex = int.Parse(lines[209]);
                }
                // The forward conning tower is at 108. The aft value at 210 exists only in version
                // 3.
                this.armCTForBox.Text = lines[108];
                if (version > 2)
                {
                    this.armCTAftBox.Text = lines[210];
                }
                // Entries 109 to 113 hold maximum speed, cruise speed, range, shaft count and coal
                // percentage.
                this.speedMaxBox.Text = lines[109];
                this.speedCruiseBox.Text = lines[110];
                this.rangeBox.Text = lines[111];
                this.shaftsBox.Text = lines[112];
                this.pctCoalBox.Text = lines[113];
                // These ticks replace the false values set earlier. Each box compares its entry
                // exactly to "True", as the gun checkboxes do.
                this.chkCoalFire.Checked = lines[114] == "True";
                this.chkOilFire.Checked = lines[115] == "True";
                this.chkDiesel.Checked = lines[116] == "True";
                this.chkPetrol.Checked = lines[117] == "True";
                this.chkBattery.Checked = lines[118] == "True";
                this.chkRecipSimple.Checked = lines[119] == "True";
                this.chkRecipComplex.Checked = lines[120] == "True";
                this.chkTurbine.Checked = lines[121] == "True";
                this.chkDirect.Checked = lines[122] == "True";
                this.chkGeared.Checked = lines[123] == "True";
                this.chkElectric.Checked = lines[124] == "True";
                this.chkHydraulic.Checked = lines[125] == "True";
                // Entry 126 holds the trim, the last fixed entry shared by both formats.
                this.trimBox.Text = lines[126];
                // These handlers run only after every box has been filled, so each sees the
                // complete loaded design. Each shell weight call passes that gun's box as the
                // sender and null event arguments.
                this.shellWeightEnter(this.gun1.shellWeightBox, null);
                this.shellWeightEnter(this.gun2.shellWeightBox, null);
                this.shellWeightEnter(this.gun3.shellWeightBox, null);
                this.shellWeightEnter(this.gun4.shellWeightBox, null);
                this.shellWeightEnter(this.gun5.shellWeightBox, null);
                // Both arguments are null, so the handler gets no sender from this call.
                this.gunMagazineEnter(null, null);
            }
            // The flag is cleared before the recalculation calls so they run outside loading, for
            // refused files as well as loaded ones.
            this.inOpenMenu = false;
            this.gunWarningsAll();
            this.engineLayout();
            this.steadinessBar_Scroll(null, null);
            // The status bar's unsaved marker is blanked on every path through this method,
            // including a refused file.
            this.dotNetBarManager1.Bars["statusBar"].Items["unsaved"].Text = "";
            // The title uses openFile.FileName rather than the file argument, so it shows whatever
            // name that dialog holds.
            this.Text = "SpringSharp - " + this.shipNameBox.Text + " [" + this.openFile.FileName + "]";
            // The two button captions copy the current text of the overall length and normal
            // displacement boxes, which this method does not assign directly.
            this.lengthBtnX.Text = this.v_lengthOABox.Text;
            this.blockBtnX.Text = this.displacementNormBox.Text;
        }
    }
}
