/*
 * Event handlers for the main ship window: closing, building and saving the report, year fields,
 * extra weights, dimensions and units, block coefficient or displacement, freeboard and depth
 * lock, bow and stern additions, and saving the freeboard picture. Most handlers follow one path:
 * read a box through fpCheck, dateCalc or fpCheckNegAllowed into a shared field, then run a fixed
 * chain of recalculation methods that read those fields. Flags such as coBlockStart,
 * lengthWLStart, inDimChoice, inOpenMenu, depthLock and closeCheck are shared between handlers.
 * These flags decide which box is the input and when a handler skips work.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace SpringSharp
{
	/// <summary>
	/// Form1 Class which describes window including the majority of code not
	/// sent to accessory classes, as relates to the main Springer window.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		//#########################################################################################################################################
		#region Events
		//#########################################################################################################################################

		//======================================================================
		// Opening routines

		// Closes Springer from the menu
		private void mnuExit_Click()
		{
			// originalCheck only chooses the prompt wording and whether SidebarCom is disposed
			// before the form; answering No leaves everything open.
			if (originalCheck)
			{
				DialogResult answerStart = MessageBox.Show("Do you want to close the program?", "SpringSharp", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (answerStart == DialogResult.Yes)
				{
					this.Dispose();
				}
			}
			else
			{
				DialogResult answerStart = MessageBox.Show("Do you want to close this ship?", "SpringSharp", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (answerStart == DialogResult.Yes)
				{
					SidebarCom.Dispose();
					this.Dispose();
				}
			}
		}

		/// <summary>
		/// The first run swaps the status bar Create button for the Report button, which
		/// mnuSavereport_Click needs before it will save.
		/// </summary>
		private void mnuCreate_Click()
		{
			if (dotNetBarManager1.Bars["statusBar"].Items["btnCreate"].Visible == true)
			{
				dotNetBarManager1.Bars["statusBar"].Items["btnReport"].Visible = true;
				dotNetBarManager1.Bars["statusBar"].Items["btnCreate"].Visible = false;
			}
			reportMaker();
			// On a window narrower than 700 pixels the report tab is selected, since the report
			// box is on its own tab there.
			if (this.Width < 700)
			{
				tabControl1.SelectedTab = stripReport;
			}
			// Blue text marks the report as current but unsaved; mnuSavereport_Click turns it
			// black once written.
			reportBoxMirror.ForeColor = Color.Blue;
			toolTip1.SetToolTip(this.reportBoxMirror, "Report up to date but not saved");
		}

		private void mnuSavereport_Click()
		{
			// Saving is allowed only once the Report button is showing, i.e. after
			// mnuCreate_Click; cancelling the dialog leaves every status button as it was.
			if (dotNetBarManager1.Bars["statusBar"].Items["btnReport"].Visible == true)
			{
				if (saveReport.ShowDialog() != DialogResult.Cancel)
				{
					dotNetBarManager1.Bars["statusBar"].Items["btnComplete"].Visible = true;
					dotNetBarManager1.Bars["statusBar"].Items["btnReport"].Visible = false;
					// The report is written as RTF to the chosen path, then mnuSave_Click saves
					// the ship too, so both are stored together.
					reportBox.SaveFile(saveReport.FileName, RichTextBoxStreamType.RichText);
					mnuSave_Click();
					reportBoxMirror.ForeColor = Color.Black;
					toolTip1.SetToolTip(this.reportBoxMirror, "Report up to date and saved");
				}
			}
		}

		// Closes Springer from the window X
		private void Form1_Closing(object sender, CancelEventArgs e)
		{
			// closeCheck is only ever set true here, so answering No cancels the close only while
			// it is still false from earlier.
			if (originalCheck)
			{
				DialogResult answerStart = MessageBox.Show("Do you want to shut down the program?", "SpringSharp", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (answerStart == DialogResult.Yes)
				{
					closeCheck = true;
				}
			}
			else
			{
				DialogResult answerStart = MessageBox.Show("Do you want to close this ship?", "SpringSharp", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (answerStart == DialogResult.Yes)
				{
					closeCheck = true;
				}
			}

			if (closeCheck == false)
			{
				e.Cancel = true;
			}
			else
			{
				// An accepted close also disposes the sidebar window, which otherwise would
				// outlive the form.
				SidebarCom.Dispose();
			}
		}

		//Moving main window pulls the sidebar with it
		private void Form1_Move(object sender, System.EventArgs e)
		{
			// The sidebar is kept against the right edge, overlapping by one pixel and 28 pixels
			// down; a form at Left 100, Width 600, Top 50 puts it at Left 699, Top 78.
			if (sidebarActive == true)
			{
				SidebarCom.Left = this.Left + this.Width - 1;
				SidebarCom.Top = this.Top + 28;
			}
		}

		//======================================================================
		// Date box changed routines

		//Typically used to update results from changes in year
		private void dateHullEnter(object sender, System.EventArgs e)
		{
			// The hull year is pushed into the engine box and all five gun date boxes, overwriting
			// any separate years typed there.
			dateHull = dateCalc(dateHullBox.Text);
			dateEngineBox.Text = gun1.dateBox.Text = gun2.dateBox.Text = gun3.dateBox.Text = gun4.dateBox.Text = gun5.dateBox.Text = dateHull.ToString();
			// dateAdjFloat must be set before the calculations below, which run after it;
			// freeboardButton_Click also reads it.
			dateAdjFloat = dateAdjCalc(dateHull);
			weaponEnter(null, null); //Note this extends gun dates to torpedos which run on calculateable dates of protrusion
			flotationCalc();
			shellDamageCalc();
			costDollarCalc();
			roomAboveCalc();
			strengthCrossCalc();
			strengthLongCalc();
		}

		private void dateEngineEnter(object sender, System.EventArgs e)
		{
			// The engine year is stored first, then the layout is rebuilt before the horsepower,
			// engine and bunker figures that follow it.
			dateEngine = dateCalc(dateEngineBox.Text);
			engineLayout();
			hpMaxSpeedCalc();
			engineCalc();
			bunkerCalc();
		}

		private void dateGunEnter(object sender, System.EventArgs e)
		{
			// The sender picks which of the five gun year fields and adjusters change; any other
			// sender changes nothing.
			if (sender == gun1.dateBox)
			{
				dateGun1 = dateCalc(gun1.dateBox.Text);
				dateAdjGun1Calc();
			}
			else if (sender == gun2.dateBox)
			{
				dateGun2 = dateCalc(gun2.dateBox.Text);
				dateAdjGun2Calc();
			}
			else if (sender == gun3.dateBox)
			{
				dateGun3 = dateCalc(gun3.dateBox.Text);
				dateAdjGun3Calc();
			}
			else if (sender == gun4.dateBox)
			{
				dateGun4 = dateCalc(gun4.dateBox.Text);
				dateAdjGun4Calc();
			}
			else if (sender == gun5.dateBox)
			{
				dateGun5 = dateCalc(gun5.dateBox.Text);
				dateAdjGun5Calc();
			}
		}

		//Used in the date change events above, common area to a large handful
		private int dateCalc(string checkString)
		{
			// The integerCheck result is returned whatever the checks find; statusCheck only
			// reports. "2000" passes the four-character check, fails the range check and still
			// returns 2000.
			dateCheck = integerCheck(checkString);
			// The range message is only updated for four-character input; other lengths report the
			// format message alone.
			if (checkString.Length == 4)
			{
				statusCheck(true, "Year must be in CCYY format eg 1950");
				if (dateCheck >= 1850 && dateCheck <= 1950)
				{
					statusCheck(true, "Year must be 1850 to 1950");
				}
				else
				{
					statusCheck(false, "Year must be 1850 to 1950");
				}
			}
			else
			{
				statusCheck(false, "Year must be in CCYY format eg 1950");
			}
			return dateCheck;
		}

		//======================================================================
		// Five 'other weight' ouput textbox changed events

		private void miscWeightEnter(object sender, System.EventArgs e)
		{
			// Only the box that raised the event is re-read; the other four weights keep their
			// stored values for the sum below.
			if (sender == miscWeightVitalBox)
			{
				miscWeightVital = fpCheck(miscWeightVitalBox.Text, "none", 0);
			}
			else if (sender == miscWeightHullBox)
			{
				miscWeightHull = fpCheck(miscWeightHullBox.Text, "none", 0);
			}
			else if (sender == miscWeightDeckBox)
			{
				miscWeightDeck = fpCheck(miscWeightDeckBox.Text, "none", 0);
			}
			else if (sender == miscWeightAboveBox)
			{
				miscWeightAbove = fpCheck(miscWeightAboveBox.Text, "none", 0);
			}
			else if (sender == bulgeWeightBox)
			{
				bulgeWeight = fpCheck(bulgeWeightBox.Text, "none", 0);
			}
			miscWeight = miscWeightVital + miscWeightHull + miscWeightDeck + miscWeightAbove + bulgeWeight;
			// The total is taken against the current displacement, so a later displacement change
			// needs this handler rerun to refresh pctMiscWeight.
			pctMiscWeight = percentCalc(miscWeight, displacement);
			dispFactorCalc();
			hullWeightCalc();
			roomHullCalc();
			stabilityCalc();
		}

		//======================================================================
		// Dimension group of events
		private void dimChoice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The first selection change is ignored once and clears firstRunDim; every later
			// change runs the full conversion.
			if (firstRunDim == true)
			{
				firstRunDim = false;
				return;
			}
			// While inDimChoice is true, beamEnter leaves beamBulgesBox alone, since this handler
			// sets that box itself.
			inDimChoice = true;
			// The choices 2 ("all metric") and 3 ("all imperial") also set the gun, weapon and
			// armour scales. Dimensions then drop back to plain metric (1) or feet (0), and every
			// scale combo gets the same index.
			if (scaleChoiceDimensions.SelectedIndex == 2) //all metric
			{
				scaleChoiceDimensions.SelectedIndex = gun1.scaleChoice.SelectedIndex = gun2.scaleChoice.SelectedIndex = gun3.scaleChoice.SelectedIndex = gun4.scaleChoice.SelectedIndex = gun5.scaleChoice.SelectedIndex = torp1.scaleChoice.SelectedIndex = torp2.scaleChoice.SelectedIndex = mine.scaleChoice.SelectedIndex = dc1.scaleChoice.SelectedIndex = dc2.scaleChoice.SelectedIndex = scaleChoiceArmour.SelectedIndex = 1;
			}
			if (scaleChoiceDimensions.SelectedIndex == 3) //all imperial
			{
				scaleChoiceDimensions.SelectedIndex = gun1.scaleChoice.SelectedIndex = gun2.scaleChoice.SelectedIndex = gun3.scaleChoice.SelectedIndex = gun4.scaleChoice.SelectedIndex = gun5.scaleChoice.SelectedIndex = torp1.scaleChoice.SelectedIndex = torp2.scaleChoice.SelectedIndex = mine.scaleChoice.SelectedIndex = dc1.scaleChoice.SelectedIndex = dc2.scaleChoice.SelectedIndex = scaleChoiceArmour.SelectedIndex = 0;
			}
			// Stored dimension fields are in feet: the metric branch converts them with metricCalc
			// for display, and the imperial branch shows them unchanged.
			if (scaleChoiceDimensions.SelectedIndex == 1) //metric dimensions
			{
				// When inOpenMenu is true the boxes are re-read through their own Enter handlers
				// instead, so the fields are refilled from the box text rather than the box text
				// from the fields.
				if (inOpenMenu == false)
				{
					lengthWLBox.Text = metricCalc(length, "feet2metres").ToString();
					beamBox.Text = metricCalc(beam, "feet2metres").ToString();
					beamBulgesBox.Text = metricCalc(beamBulges, "feet2metres").ToString();
					armBulkheadVoidBox.Text = metricCalc(armBulkheadVoid, "feet2metres").ToString();
					draughtNormBox.Text = metricCalc(draught, "feet2metres").ToString();
					freeStemBox.Text = metricCalc(freeStem, "feet2metres").ToString();
					freeFCAftBox.Text = metricCalc(freeFCAft, "feet2metres").ToString();
					freeFDForBox.Text = metricCalc(freeFDFor, "feet2metres").ToString();
					freeFDAftBox.Text = metricCalc(freeFDAft, "feet2metres").ToString();
					freeADForBox.Text = metricCalc(freeADFor, "feet2metres").ToString();
					freeADAftBox.Text = metricCalc(freeADAft, "feet2metres").ToString();
					freeQDForBox.Text = metricCalc(freeQDFor, "feet2metres").ToString();
					freeSternBox.Text = metricCalc(freeStern, "feet2metres").ToString();
					lengthRamBox.Text = metricCalc(lengthRam, "feet2metres").ToString();
					lengthSternBox.Text = metricCalc(lengthStern, "feet2metres").ToString();
				}
				else
				{
					lengthWLEnter(lengthWLBox.Text, e);
					beamEnter(beamBox.Text, e);
					beamBulgesEnter(beamBulgesBox.Text, e);
					draughtNormEnter(draughtNormBox.Text, e);
					freeboardEnter(freeStemBox, e);
					freeboardEnter(freeFCAftBox, e);
					freeboardEnter(freeFDForBox, e);
					freeboardEnter(freeFDAftBox, e);
					freeboardEnter(freeADForBox, e);
					freeboardEnter(freeADAftBox, e);
					freeboardEnter(freeQDForBox, e);
					freeboardEnter(freeSternBox, e);
					lengthAdditionsEnter(lengthRamBox, e);
					lengthAdditionsEnter(lengthSternBox, e);
				}
			}
			else //imperial dimensions
			{
				// Index 0 and any other index not matched above fall here and show the stored
				// values as they are.
				lengthWLBox.Text = length.ToString();
				beamBox.Text = beam.ToString();
				beamBulgesBox.Text = beamBulges.ToString();
				draughtNormBox.Text = draught.ToString();
				freeStemBox.Text = freeStem.ToString();
				freeFCAftBox.Text = freeFCAft.ToString();
				freeFDForBox.Text = freeFDFor.ToString();
				freeFDAftBox.Text = freeFDAft.ToString();
				freeADForBox.Text = freeADFor.ToString();
				freeADAftBox.Text = freeADAft.ToString();
				freeQDForBox.Text = freeQDFor.ToString();
				freeSternBox.Text = freeStern.ToString();
				lengthRamBox.Text = lengthRam.ToString();
				lengthSternBox.Text = lengthStern.ToString();
			}
			inDimChoice = false;
		}

		/// <summary>
		/// lengthWLStart picks which length is the input: true means the waterline box is editable.
		/// The marker button moves between top 152 and 176 and shows the other box's text.
		/// </summary>
		private void lengthbtn_Click(object sender, System.EventArgs e)
		{
			if (lengthWLStart == true)
			{
				lengthBtnX.Top = 152;
				lengthBtnX.Text = v_lengthWLBox.Text;
				lengthOABox.Enabled = true;
				lengthOABox.Focus();
				lengthWLBox.Enabled = lengthWLStart = false;
			}
			else
			{
				lengthBtnX.Top = 176;
				lengthBtnX.Text = v_lengthOABox.Text;
				lengthWLBox.Enabled = lengthWLStart = true;
				lengthWLBox.Focus();
				lengthOABox.Enabled = false;
			}
		}

		private void lengthWLEnter(object sender, System.EventArgs e)
		{
			// Only the box that is the current input stores a value, so the other one can show a
			// computed figure without being read back.
			if (lengthWLStart == true)
			{
				// The dimensions scale index goes to fpCheck with "feet2metres", as for every
				// dimension box here, before lengthCalc uses the stored length.
				length = fpCheck(lengthWLBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
				lengthCalc();
			}
		}

		private void lengthOAEnter(object sender, System.EventArgs e)
		{
			if (lengthWLStart == false)
			{
				lengthOA = fpCheck(lengthOABox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
				lengthCalc();
			}
		}

		private void beamEnter(object sender, System.EventArgs e)
		{
			beam = fpCheck(beamBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			// On a direct edit the bulge beam is reset to match the new beam, shown to two
			// decimals in metric; during a unit change this is skipped.
			if (inDimChoice == false) //constantly cycling unit change although should only change with these
			{
				if (scaleChoiceDimensions.SelectedIndex == 1)
				{
					beamBulgesBox.Text = metricCalc(beam, "feet2metres").ToString("n2");
				}
				else
				{
					beamBulgesBox.Text = beam.ToString();
				}
			}

			waterplaneAreaCalc();
			armWeightBeltMainCalc();
			armWeightBeltEndsCalc();
			armWeightBeltUpperCalc();
			freeboardCapCalc();
		}

		private void beamBulgesEnter(object sender, System.EventArgs e)
		{
			// Beam over bulges feeds displacement, the windage coefficient and torpedo hull space,
			// but not the belt armour weights that beam drives.
			beamBulges = fpCheck(beamBulgesBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			displacementCalc();
			coSharpCalc(); //windage
			torpHullSpaceCalc();
		}

		//Draught in start box changed - hull only draught
		private void draughtNormEnter(object sender, System.EventArgs e)
		{
			// The hull-only draught is stored, then draughtCalc runs before displacementCalc.
			draught = fpCheck(draughtNormBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			draughtCalc();
			displacementCalc();
		}
		//======================================================================
		//Block group of two-way events
		private void blockbtn_Click(object sender, System.EventArgs e)
		{
			// coBlockStart true means the block coefficient is the input and displacement is
			// computed; the marker sits at left 184, or 96 when displacement is the input.
			if (coBlockStart == true)
			{
				blockBtnX.Left = 96;
				blockBtnX.Text = blockNormBox.Text;
				displacementNormBox.Enabled = true;
				displacementNormBox.Focus();
				blockNormBox.Enabled = coBlockStart = false;
			}
			else
			{
				blockBtnX.Left = 184;
				blockBtnX.Text = displacementNormBox.Text;
				blockNormBox.Enabled = true;
				blockNormBox.Focus();
				displacementNormBox.Enabled = false;
				coBlockStart = true;
			}
		}

		//Setting coefficient in Block NormBox changed
		private void blockNormEnter(object sender, EventArgs e)
		{
			// Only in block mode is the text parsed and checked: the block must be over 0.3 and at
			// most 1.0, and an out-of-range value is still stored and used.
			if (coBlockStart == true)
			{
				block = fpCheck(blockNormBox.Text, "none", 0);
				if (block > 0.3 && block <= 1.0)
				{
					statusCheck(true, "Block Coefficient must be 0.3 to 1.00");
				}
				else
				{
					statusCheck(false, "Block Coefficient must be 0.3 to 1.00");
				}
				displacementCalc();
			}
			// The track bar follows only in-range values, at 1000 steps per unit: 0.6375 sets it
			// to 637 by truncation.
			if (block > 0.3 && block <= 1.0)
			{
				blockBar.Value = (int)(block * 1000);
			}
			displacementCalc();
			waterplaneAreaCalc();
			coSharpCalc();
			draughtCalc();
			armWeightBeltMainCalc();
		}

		//No need for specific track bar routines as indirect method here - direct merged in calcs
		private void blockBar_Scroll(object sender, System.EventArgs e)
		{
			// Dragging the bar while displacement is the input first switches to block mode;
			// refocusing is needed because that switch focuses the block box.
			if (coBlockStart == false)
			{
				blockbtn_Click(null, null);
				blockBar.Focus();
			}
			// A bar value of 725 becomes 0.725 and is shown to three places; no recalculation is
			// called from here.
			block = blockBar.Value / 1000.0f;
			blockNormBox.Text = block.ToString("n3");
		}

		//Displacement in start box changed
		private void displacementNormEnter(object sender, System.EventArgs e)
		{
			// Displacement is read only when it is the input; in block mode this box is not read
			// back.
			if (coBlockStart == false)
			{
				displacement = fpCheck(displacementNormBox.Text, "none", 0);
				displacementCalc();
			}
		}
		//======================================================================
		// Freeboard group of events

		private void depthLockBtn_Click(object sender, System.EventArgs e)
		{
			depthLockBtn.Image = depthLockBtn.PressedImage; //button appears locked as pressed
			// Locking stores each depth as freeboard plus draught at that point, e.g. freeStem 20
			// and draught 25 give depthFCFor 45. The four middle freeboard boxes are disabled
			// while locked.
			if (!depthLock)
			{
				depthLock = true;
				depthLockBtn.Text = "Depth Locked";
				depthLockBtn.Image = depthLockImg.Image;
				freeFDForBox.Enabled = freeFDAftBox.Enabled = freeADForBox.Enabled = freeADAftBox.Enabled = false;

				depthFCFor = freeStem + draught;
				depthFCAft = freeFCAft + draught;
				depthFDFor = freeFDFor + draught;
				depthFDAft = freeFDAft + draught;
				depthADFor = freeADFor + draught;
				depthADAft = freeADAft + draught;
				depthQDFor = freeQDFor + draught;
				depthQDAft = freeStern + draught;

				draughtlbl.Text = "Draught (Depth locked):";
			}
			else
			{
				// Unlocking re-enables the boxes but keeps the stored depths unchanged.
				depthLock = false;
				depthLockBtn.Text = "Depth Unlocked";
				depthLockBtn.Image = depthUnlockImg.Image;
				freeFDForBox.Enabled = freeFDAftBox.Enabled = freeADForBox.Enabled = freeADAftBox.Enabled = true;
				draughtlbl.Text = "Draught (Hull only):";
			}
		}

		private void freeboardEnter(object sender, System.EventArgs e)
		{
			//Length percentages
			if (sender == lengthFCBox)
			{
				// Length entries are percentages kept as fractions, so 30 becomes 0.3.
				lengthFC = fpCheck(lengthFCBox.Text, "none", 0);
				lengthFC = lengthFC / 100.0f;
			}
			else if (sender == freeStemBox)
			{
				// Only the stem and stern freeboards accept negative values; the others go through
				// fpCheck.
				freeStem = fpCheckNegAllowed(freeStemBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			}
			else if (sender == freeFCAftBox)
			{
				freeFCAft = fpCheck(freeFCAftBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			}
			else if (sender == lengthFDBox)
			{
				lengthFD = fpCheck(lengthFDBox.Text, "none", scaleChoiceDimensions.SelectedIndex);
				lengthFD = lengthFD / 100.0f;
			}
			else if (sender == freeFDForBox)
			{
				freeFDFor = fpCheck(freeFDForBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			}
			else if (sender == freeFDAftBox)
			{
				freeFDAft = fpCheck(freeFDAftBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			}
			else if (sender == freeADForBox)
			{
				freeADFor = fpCheck(freeADForBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			}
			else if (sender == freeADAftBox)
			{
				freeADAft = fpCheck(freeADAftBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			}
			else if (sender == lengthQDBox)
			{
				lengthQD = fpCheck(lengthQDBox.Text, "none", 0);
				lengthQD = lengthQD / 100.0f;
			}
			else if (sender == freeQDForBox)
			{
				freeQDFor = fpCheck(freeQDForBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			}
			else if (sender == freeSternBox)
			{
				freeStern = fpCheckNegAllowed(freeSternBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			}
			freeboardCalc();
			// Only stem and stern freeboard also change the length figures, so only they rerun
			// lengthCalc.
			if (sender == freeStemBox || sender == freeSternBox)
			{
				lengthCalc();
			}
		}
		
		//Length group of events
		private void bowChoice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Bow choices 0 and 1 grey the ram box, with text the same colour as the background so
			// the value is hidden; the box stays enabled.
			if (bowChoice.SelectedIndex < 2)
			{
				lengthRamBox.BackColor = lengthRamBox.ForeColor = System.Drawing.SystemColors.ControlLight;
			}
			else
			{
				lengthRamBox.BackColor = System.Drawing.SystemColors.Window;
				lengthRamBox.ForeColor = System.Drawing.SystemColors.ControlText;
			}
			lengthCalc();
		}

		private void sternChoice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lengthEffectCalc();
		}

		private void lengthAdditionsEnter(object sender, System.EventArgs e)
		{
			if (sender == lengthBowBox)
			{
				// The bow angle must lie strictly between -90 and 90; anything else is reported
				// and set to 0, so 95 becomes 0.
				lengthBow = fpCheckNegAllowed(lengthBowBox.Text, "none", 0);
				if (lengthBow > -90 && lengthBow < 90f)
				{
					statusCheck(true, "Bow angle cannot be 90 degrees or more");
				}
				else
				{
					statusCheck(false, "Bow angle cannot be 90 degrees or more");
					lengthBow = 0;
				}
			}
			if (sender == lengthRamBox)
			{
				lengthRam = fpCheck(lengthRamBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
			}
			// The stern addition may be negative; every branch, and an unmatched sender, still
			// ends in lengthCalc.
			if (sender == lengthSternBox)
			{
				lengthStern = fpCheckNegAllowed(lengthSternBox.Text, "feet2metres", scaleChoiceDimensions.SelectedIndex);
				//lengthStern checked as can be -ve math!
			}
			lengthCalc();
		}
		
		//======================================================================
		//Etc
		private void freeboardButton_Click(object sender, System.EventArgs e)
		{
			// Rough freeboard from length in feet: with length 400 and dateAdjFloat 1, the bow
			// gets 1.1 × 20 = 22 and the others 0.7 × 20 = 14.
			freeEstBow = (float)((1.1 - (1.0f - dateAdjFloat) * 0.5) * Math.Sqrt(length));
			freeEstOther = (float)(0.7 * Math.Sqrt(length));
			// In metric the estimates are scaled by FEET2METRES; only the box text is set here,
			// and the fields change only through the freeboard handlers.
			if (scaleChoiceDimensions.SelectedIndex == 1)
			{
				//metric
				freeEstBow = freeEstBow * FEET2METRES;
				freeEstOther = freeEstOther * FEET2METRES;
			}
			freeStemBox.Text = freeEstBow.ToString("n2");
			freeFCAftBox.Text = freeEstOther.ToString("n2");
			freeFDForBox.Text = freeEstOther.ToString("n2");
			freeFDAftBox.Text = freeEstOther.ToString("n2");
			freeADForBox.Text = freeEstOther.ToString("n2");
			freeADAftBox.Text = freeEstOther.ToString("n2");
			freeQDForBox.Text = freeEstOther.ToString("n2");
			freeSternBox.Text = freeEstOther.ToString("n2");
		}

		//======================================================================
		//Save Picture: writes the freeboard drawing to the file the user picks
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// The bitmap takes its resolution from the form's Graphics; it is 494 by 156 with a
			// steel blue background under the antialiased drawing.
			Graphics formGraphics = CreateGraphics();
			Image bitmapFreeboard = new Bitmap(494, 156, formGraphics);
			Graphics g = Graphics.FromImage(bitmapFreeboard);
			g.CompositingQuality = CompositingQuality.HighQuality;
			g.FillRectangle(Brushes.SteelBlue, g.VisibleClipBounds);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			drawFreeboard(g);
			// The picture is drawn before the dialog, so it is built even when the save is
			// cancelled; all three objects are disposed either way.
			if (picSave.ShowDialog() == DialogResult.OK)
			{
				bitmapFreeboard.Save(picSave.FileName);
			}
			g.Dispose();
			bitmapFreeboard.Dispose();
			formGraphics.Dispose();
		}

		//#########################################################################################################################################
		#endregion
		//#########################################################################################################################################
	}
}
