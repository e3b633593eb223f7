/*
 * Handles the Form1 events for gun battery layouts and for the super, deck and sub adjustment
 * boxes. It also switches the units shown on the torpedo, mine, depth charge and armour pages,
 * paints the vertical gun-position picture and computes armour weights. Each handler finds the
 * control that raised it by comparing sender with the controls of the five gun pages and the
 * weapon pages. It stores the parsed value in a Form1 field and then calls that page's
 * recalculation. Metric choices only change what the boxes show, and the inOpenMenu flag makes the
 * scale handlers rerun calculations instead of overwriting box text. Each armour weight total goes
 * to its display box and is followed by pctArmWeightCalc.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace SpringSharp
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Gun Code

		/// <summary>
		/// There are two separate if chains because a layout change can come from either group's
		/// choice box, and the third argument tells gunLayoutCalc which group (1 or 2) it works on.
		/// The results are read back from shared fields (gunLayoutText, gunPosition, superAft) that
		/// the next layout call overwrites. For that reason each branch copies them into the
		/// battery's own fields at once.
		/// </summary>
		private void gunLayoutChoice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(sender == this.gun1.layoutG1Choice)
			{
				gunLayoutCalc(this.gun1.layoutG1Choice.SelectedIndex, this.gun1.mountsG1, 1); 
				this.gun1LayoutG1Text = this.gunLayoutText;
				// Only battery 1 keeps the superAft value; the branches for the other batteries
				// ignore it.
				this.gun1SuperAft = this.superAft;
				this.gun1G1Position = this.gunPosition;
				this.gun1SuperCalc();
				// The layout runs superFactorLongCalc after gun1SuperCalc has updated that group's
				// values; weight and displacement changes reach it through strengthCrossCalc.
				this.superFactorLongCalc();
			}
			else if(sender == this.gun2.layoutG1Choice)
			{
				gunLayoutCalc(this.gun2.layoutG1Choice.SelectedIndex,this.gun2.mountsG1, 1); 
				this.gun2LayoutG1Text = this.gunLayoutText;
				this.gun2G1Position = this.gunPosition;
				this.gun2SuperCalc();
			}
			else if(sender == this.gun3.layoutG1Choice)
			{
				gunLayoutCalc(this.gun3.layoutG1Choice.SelectedIndex,this.gun3.mountsG1, 1); 
				this.gun3LayoutG1Text = this.gunLayoutText;
				this.gun3G1Position = this.gunPosition;
				this.gun3SuperCalc();
			}
			else if(sender == this.gun4.layoutG1Choice)
			{
				gunLayoutCalc(this.gun4.layoutG1Choice.SelectedIndex,this.gun4.mountsG1, 1); 
				this.gun4LayoutG1Text = this.gunLayoutText;
				this.gun4G1Position = this.gunPosition;
				this.gun4SuperCalc();
			}
			else if(sender == this.gun5.layoutG1Choice)
			{
				gunLayoutCalc(this.gun5.layoutG1Choice.SelectedIndex,this.gun5.mountsG1, 1); 
				this.gun5LayoutG1Text = this.gunLayoutText;
				this.gun5G1Position = this.gunPosition;
				this.gun5SuperCalc();
			}
			
			// This chain is independent of the group 1 chain above, but a sender can equal only
			// one control, so at most one branch in the whole method runs. As in group 1, only
			// battery 1 also reruns superFactorLongCalc.
			if(sender == this.gun1.layoutG2Choice)
			{
				gunLayoutCalc(this.gun1.layoutG2Choice.SelectedIndex,this.gun1.mountsG2, 2); 
				this.gun1LayoutG2Text = this.gunLayoutText;
				this.gun1G2Position = this.gunPosition;
				this.gun1SuperCalc();
				this.superFactorLongCalc();
			}
			else if(sender == this.gun2.layoutG2Choice)
			{
				gunLayoutCalc(this.gun2.layoutG2Choice.SelectedIndex,this.gun2.mountsG2, 2); 
				this.gun2LayoutG2Text = this.gunLayoutText;
				this.gun2G2Position = this.gunPosition;
				this.gun2SuperCalc();
			}
			else if(sender == this.gun3.layoutG2Choice)
			{
				gunLayoutCalc(this.gun3.layoutG2Choice.SelectedIndex,this.gun3.mountsG2, 2); 
				this.gun3LayoutG2Text = this.gunLayoutText;
				this.gun3G2Position = this.gunPosition;
				this.gun3SuperCalc();
			}
			else if(sender == this.gun4.layoutG2Choice)
			{
				gunLayoutCalc(this.gun4.layoutG2Choice.SelectedIndex,this.gun4.mountsG2, 2); 
				this.gun4LayoutG2Text = this.gunLayoutText;
				this.gun4G2Position = this.gunPosition;
				this.gun4SuperCalc();
			}
			else if(sender == this.gun5.layoutG2Choice)
			{
				gunLayoutCalc(this.gun5.layoutG2Choice.SelectedIndex,this.gun5.mountsG2, 2); 
				this.gun5LayoutG2Text = this.gunLayoutText;
				this.gun5G2Position = this.gunPosition;
				this.gun5SuperCalc();
			}
		}

		/// <summary>
		/// The value is always read from the group's text box, whichever control raised the event.
		/// An event from the mount box therefore simply rereads the adjustment beside it.
		/// integerCheck turns the box text into the stored adjustment before the page's SuperCalc
		/// reruns.
		/// </summary>
		private void gunSuperAdjEnter(object sender, System.EventArgs e)
		{
			if(sender == this.gun1.superG1Box || sender == this.gun1.superMountG1Box)
			{
				this.gun1SuperG1Adj = integerCheck(this.gun1.superG1Box.Text);
				this.gun1SuperCalc();
			}
			else if(sender == this.gun2.superG1Box || sender == this.gun2.superMountG1Box)
			{
				this.gun2SuperG1Adj = integerCheck(this.gun2.superG1Box.Text);
				this.gun2SuperCalc();
			}
			else if(sender == this.gun3.superG1Box || sender == this.gun3.superMountG1Box)
			{
				this.gun3SuperG1Adj = integerCheck(this.gun3.superG1Box.Text);
				this.gun3SuperCalc();
			}
			else if(sender == this.gun4.superG1Box || sender == this.gun4.superMountG1Box)
			{
				this.gun4SuperG1Adj = integerCheck(this.gun4.superG1Box.Text);
				this.gun4SuperCalc();
			}
			else if(sender == this.gun5.superG1Box || sender == this.gun5.superMountG1Box)
			{
				this.gun5SuperG1Adj = integerCheck(this.gun5.superG1Box.Text);
				this.gun5SuperCalc();
			}

			// superSuperChk appears only in the group 2 tests, so toggling it rereads superG2Box
			// and recalculates that page.
			if(sender == this.gun1.superG2Box || sender == this.gun1.superMountG2Box || sender == this.gun1.superSuperChk)
			{
				this.gun1SuperG2Adj = integerCheck(this.gun1.superG2Box.Text);
				this.gun1SuperCalc();
			}
			else if(sender == this.gun2.superG2Box || sender == this.gun2.superMountG2Box || sender == this.gun2.superSuperChk)
			{
				this.gun2SuperG2Adj = integerCheck(this.gun2.superG2Box.Text);
				this.gun2SuperCalc();
			}
			else if(sender == this.gun3.superG2Box || sender == this.gun3.superMountG2Box || sender == this.gun3.superSuperChk)
			{
				this.gun3SuperG2Adj = integerCheck(this.gun3.superG2Box.Text);
				this.gun3SuperCalc();
			}
			else if(sender == this.gun4.superG2Box || sender == this.gun4.superMountG2Box || sender == this.gun4.superSuperChk)
			{
				this.gun4SuperG2Adj = integerCheck(this.gun4.superG2Box.Text);
				this.gun4SuperCalc();
			}
			else if(sender == this.gun5.superG2Box || sender == this.gun5.superMountG2Box || sender == this.gun5.superSuperChk)
			{
				this.gun5SuperG2Adj = integerCheck(this.gun5.superG2Box.Text);
				this.gun5SuperCalc();
			}
		}

		/// <summary>
		/// Only group 2 has a deck adjustment. The value always comes from deckG2Box, whether the
		/// event came from that box or from deckMountG2Box.
		/// </summary>
		private void gunDeckAdjEnter(object sender, System.EventArgs e)
		{
			if(sender == this.gun1.deckG2Box || sender == this.gun1.deckMountG2Box)
			{
				this.gun1DeckAdj = integerCheck(this.gun1.deckG2Box.Text);
				this.gun1SuperCalc();
			}
			else if(sender == this.gun2.deckG2Box || sender == this.gun2.deckMountG2Box)
			{
				this.gun2DeckAdj = integerCheck(this.gun2.deckG2Box.Text);
				this.gun2SuperCalc();
			}
			else if(sender == this.gun3.deckG2Box || sender == this.gun3.deckMountG2Box)
			{
				this.gun3DeckAdj = integerCheck(this.gun3.deckG2Box.Text);
				this.gun3SuperCalc();
			}
			else if(sender == this.gun4.deckG2Box || sender == this.gun4.deckMountG2Box)
			{
				this.gun4DeckAdj = integerCheck(this.gun4.deckG2Box.Text);
				this.gun4SuperCalc();
			}
			else if(sender == this.gun5.deckG2Box || sender == this.gun5.deckMountG2Box)
			{
				this.gun5DeckAdj = integerCheck(this.gun5.deckG2Box.Text);
				this.gun5SuperCalc();
			}
		}

		/// <summary>
		/// Follows the super handler's pattern: either box of a group rereads that group's sub text
		/// box, and subSubChk triggers a group 2 reread.
		/// </summary>
		private void gunSubAdjEnter(object sender, System.EventArgs e)
		{
			if(sender == this.gun1.subG1Box || sender == this.gun1.subMountG1Box)
			{
				this.gun1SubG1Adj = integerCheck(this.gun1.subG1Box.Text);
				this.gun1SuperCalc();
			}
			else if(sender == this.gun2.subG1Box || sender == this.gun2.subMountG1Box)
			{
				this.gun2SubG1Adj = integerCheck(this.gun2.subG1Box.Text);
				this.gun2SuperCalc();
			}
			else if(sender == this.gun3.subG1Box || sender == this.gun3.subMountG1Box)
			{
				this.gun3SubG1Adj = integerCheck(this.gun3.subG1Box.Text);
				this.gun3SuperCalc();
			}
			else if(sender == this.gun4.subG1Box || sender == this.gun4.subMountG1Box)
			{
				this.gun4SubG1Adj = integerCheck(this.gun4.subG1Box.Text);
				this.gun4SuperCalc();
			}
			else if(sender == this.gun5.subG1Box || sender == this.gun5.subMountG1Box)
			{
				this.gun5SubG1Adj = integerCheck(this.gun5.subG1Box.Text);
				this.gun5SuperCalc();
			}

			if(sender == this.gun1.subG2Box || sender == this.gun1.subMountG2Box || sender == this.gun1.subSubChk)
			{
				this.gun1SubG2Adj = integerCheck(this.gun1.subG2Box.Text);
				this.gun1SuperCalc();
			}
			else if(sender == this.gun2.subG2Box || sender == this.gun2.subMountG2Box || sender == this.gun2.subSubChk)
			{
				this.gun2SubG2Adj = integerCheck(this.gun2.subG2Box.Text);
				this.gun2SuperCalc();
			}
			else if(sender == this.gun3.subG2Box || sender == this.gun3.subMountG2Box || sender == this.gun3.subSubChk)
			{
				this.gun3SubG2Adj = integerCheck(this.gun3.subG2Box.Text);
				this.gun3SuperCalc();
			}
			else if(sender == this.gun4.subG2Box || sender == this.gun4.subMountG2Box || sender == this.gun4.subSubChk)
			{
				this.gun4SubG2Adj = integerCheck(this.gun4.subG2Box.Text);
				this.gun4SuperCalc();
			}
			else if(sender == this.gun5.subG2Box || sender == this.gun5.subMountG2Box || sender == this.gun5.subSubChk)
			{
				this.gun5SubG2Adj = integerCheck(this.gun5.subG2Box.Text);
				this.gun5SuperCalc();
			}
			// This runs after both chains and even when the sender matched no control, so every
			// sub adjustment event refreshes freeboard capacity. The super and deck handlers do
			// not call it.
			this.freeboardCapCalc();
		}

		#endregion

		#region Torp Code

		/// <summary>
		/// Recomputes both torpedo pages whatever the sender, which lets the scale handler call it
		/// with a box's text as the sender. numberBox_TextChanged is invoked directly with null
		/// arguments for its effects on each page. torpDeckSpaceCalc and torpHullSpaceCalc run only
		/// after both pages have updated.
		/// </summary>
		private void weaponEnter(object sender, System.EventArgs e)
		{
			this.torp1.numberBox_TextChanged(null, null);
			this.torp2.numberBox_TextChanged(null, null);
			this.torpDeckSpaceCalc();
			this.torpHullSpaceCalc();
		}

		/// <summary>
		/// Each page has a first-run flag that swallows its first event without touching the boxes.
		/// Later events with SelectedIndex 1 show the stored value converted: torpedo size uses
		/// inch2mm and length feet2metres, while mine and depth charge size use pounds2kg. Any
		/// other index shows the stored value as it is. While inOpenMenu is set, the metric branch
		/// leaves the boxes alone and weaponEnter recalculates instead.
		/// </summary>
		private void weaponScaleChoice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(sender == this.torp1.scaleChoice)
			{
				// The flag is cleared here, so only the first event from torp1.scaleChoice is
				// skipped and every later change is handled.
				if(this.firstRunTT1)
				{
					this.firstRunTT1 = false;
					return;
				}

				else
				{
					if(this.torp1.scaleChoice.SelectedIndex == 1)
					{
						// This method only reads torp1.size and torp1.length. The index 0 branch
						// shows them unconverted, so switching back does not convert twice.
						if(!inOpenMenu)
						{
							this.torp1.sizeBox.Text = this.metricCalc(this.torp1.size,"inch2mm").ToString();
							this.torp1.lengthBox.Text = this.metricCalc(this.torp1.length,"feet2metres").ToString();
						}
						else
						{
							// A string is passed as the sender, which weaponEnter never reads.
							this.weaponEnter(torp1.sizeBox.Text, e);
						}
					}
					else
					{
						// Any index other than 1 lands here, including -1 when nothing is
						// selected.
						this.torp1.sizeBox.Text = this.torp1.size.ToString();
						this.torp1.lengthBox.Text = this.torp1.length.ToString();
					}
				}
			}

			else if(sender == this.torp2.scaleChoice)
			{
				if(this.firstRunTT2)
				{
					this.firstRunTT2 = false;
					return;
				}

				else
				{
					if(this.torp2.scaleChoice.SelectedIndex == 1)
					{
						if(!inOpenMenu)
						{
							this.torp2.sizeBox.Text = this.metricCalc(this.torp2.size,"inch2mm").ToString();
							this.torp2.lengthBox.Text = this.metricCalc(this.torp2.length,"feet2metres").ToString();
						}
						else
						{
							this.weaponEnter(torp2.sizeBox.Text, e);
						}
					}
					else
					{
						this.torp2.sizeBox.Text = this.torp2.size.ToString();
						this.torp2.lengthBox.Text = this.torp2.length.ToString();
					}
				}
			}

			else if(sender == this.mine.scaleChoice)
			{
				if(this.firstRunMine)
				{
					this.firstRunMine = false;
					return;
				}

				else
				{
					// Mines and depth charges have only a size box, converted from pounds to
					// kilograms; there is no length box.
					if(this.mine.scaleChoice.SelectedIndex == 1)
					{
						if(!inOpenMenu)
						{
							this.mine.sizeBox.Text = this.metricCalc(this.mine.size,"pounds2kg").ToString();
						}
						else
						{
							this.weaponEnter(mine.sizeBox.Text, e);
						}
					}
					else
					{
						this.mine.sizeBox.Text = this.mine.size.ToString();
					}
				}
			}

			else if(sender == this.dc1.scaleChoice)
			{
				if(this.firstRunDC1)
				{
					this.firstRunDC1 = false;
					return;
				}

				else
				{
					if(this.dc1.scaleChoice.SelectedIndex == 1)
					{
						if(!inOpenMenu)
						{
							this.dc1.sizeBox.Text = this.metricCalc(this.dc1.size,"pounds2kg").ToString();
						}
						else
						{
							this.weaponEnter(dc1.sizeBox.Text, e);
						}
					}
					else
					{
						this.dc1.sizeBox.Text = this.dc1.size.ToString();
					}
				}
			}

			else if(sender == this.dc2.scaleChoice)
			{
				if(this.firstRunDC2)
				{
					this.firstRunDC2 = false;
					return;
				}

				else
				{
					if(this.dc2.scaleChoice.SelectedIndex == 1)
					{
						if(!inOpenMenu)
						{
							this.dc2.sizeBox.Text = this.metricCalc(this.dc2.size,"pounds2kg").ToString();
						}
						else
						{
							this.weaponEnter(dc2.sizeBox.Text, e);
						}
					}
					else
					{
						this.dc2.sizeBox.Text = this.dc2.size.ToString();
					}
				}
			}
		}

		#endregion

		#region Armour Code

		/// <summary>
		/// Follows the weapon pages' first-run and inOpenMenu pattern. Here a single choice drives
		/// every belt, bulkhead, bulge, gun, deck and CT armour box at once. It also relabels the
		/// belt length and height labels and each gun page's armour label.
		/// </summary>
		private void scaleChoiceArmourEnter(object sender, System.EventArgs e)
		{
			if(this.firstRunArmour)
			{
				this.firstRunArmour = false;
				return;
			}

			else
			{
				// Index 1 is metric. Thicknesses are shown through inch2mm, and lengths, heights
				// and the bulkhead void through feet2metres.
				if(scaleChoiceArmour.SelectedIndex == 1)
				{
					this.beltLengthlbl.Text = "Length (m):";
					this.beltHeightlbl.Text = "Height (m):";
					this.gun1.b8_armourlbl.Text = "Armour (mm):";
					this.gun2.b8_armourlbl.Text = "Armour (mm):";
					this.gun3.b8_armourlbl.Text = "Armour (mm):";
					this.gun4.b8_armourlbl.Text = "Armour (mm):";
					this.gun5.b8_armourlbl.Text = "Armour (mm):";

					// These fields are only read here, so switching back to index 0 shows the
					// original numbers rather than converting twice.
					if(!inOpenMenu)
					{
						this.armBeltMainBox.Text = this.metricCalc(this.armBeltMain,"inch2mm").ToString();
						this.armBeltMainLengthBox.Text = this.metricCalc(this.armBeltMainLength,"feet2metres").ToString();
						this.armBeltMainHeightBox.Text = this.metricCalc(this.armBeltMainHeight,"feet2metres").ToString();
						this.armBeltEndsBox.Text = this.metricCalc(this.armBeltEnds,"inch2mm").ToString();
						this.armBeltEndsLengthBox.Text = this.metricCalc(this.armBeltEndsLength,"feet2metres").ToString();						
						this.armBeltEndsHeightBox.Text = this.metricCalc(this.armBeltEndsHeight,"feet2metres").ToString();
						this.armBeltUpperBox.Text = this.metricCalc(this.armBeltUpper,"inch2mm").ToString();
						this.armBeltUpperLengthBox.Text = this.metricCalc(this.armBeltUpperLength,"feet2metres").ToString();
						this.armBeltUpperHeightBox.Text = this.metricCalc(this.armBeltUpperHeight,"feet2metres").ToString();
						this.armBulkheadBox.Text = this.metricCalc(this.armBulkhead,"inch2mm").ToString();
						this.armBulkheadLengthBox.Text = this.metricCalc(this.armBulkheadLength,"feet2metres").ToString();
						this.armBulkheadHeightBox.Text = this.metricCalc(this.armBulkheadHeight,"feet2metres").ToString();
						this.armBulkheadVoidBox.Text = this.metricCalc(this.armBulkheadVoid,"feet2metres").ToString();
						this.armBulgeBox.Text = this.metricCalc(this.armBulge,"inch2mm").ToString();
						this.armBulgeLengthBox.Text = this.metricCalc(this.armBulgeLength,"feet2metres").ToString();
						this.armBulgeHeightBox.Text = this.metricCalc(this.armBulgeHeight,"feet2metres").ToString();
						this.gun1.armFaceBox.Text = this.metricCalc(this.armGun1Face,"inch2mm").ToString();
						this.gun1.armBackBox.Text = this.metricCalc(this.armGun1Back,"inch2mm").ToString();
						this.gun1.armBottomBox.Text = this.metricCalc(this.armGun1Bottom,"inch2mm").ToString();
						this.gun2.armFaceBox.Text = this.metricCalc(this.armGun2Face,"inch2mm").ToString();
						this.gun2.armBackBox.Text = this.metricCalc(this.armGun2Back,"inch2mm").ToString();
						this.gun2.armBottomBox.Text = this.metricCalc(this.armGun2Bottom,"inch2mm").ToString();
						this.gun3.armFaceBox.Text = this.metricCalc(this.armGun3Face,"inch2mm").ToString();
						this.gun3.armBackBox.Text = this.metricCalc(this.armGun3Back,"inch2mm").ToString();
						this.gun3.armBottomBox.Text = this.metricCalc(this.armGun3Bottom,"inch2mm").ToString();
						this.gun4.armFaceBox.Text = this.metricCalc(this.armGun4Face,"inch2mm").ToString();
						this.gun4.armBackBox.Text = this.metricCalc(this.armGun4Back,"inch2mm").ToString();
						this.gun4.armBottomBox.Text = this.metricCalc(this.armGun4Bottom,"inch2mm").ToString();
						this.gun5.armFaceBox.Text = this.metricCalc(this.armGun5Face,"inch2mm").ToString();
						this.gun5.armBackBox.Text = this.metricCalc(this.armGun5Back,"inch2mm").ToString();
						this.gun5.armBottomBox.Text = this.metricCalc(this.armGun5Bottom,"inch2mm").ToString();
						this.armDeckBox.Text = this.metricCalc(this.armDeck,"inch2mm").ToString();
						this.armDeckFCBox.Text = this.metricCalc(this.armDeckFC,"inch2mm").ToString();
						this.armDeckQDBox.Text = this.metricCalc(this.armDeckQD,"inch2mm").ToString();
						this.armCTForBox.Text = this.metricCalc(this.armCTFor,"inch2mm").ToString();
						this.armCTAftBox.Text = this.metricCalc(this.armCTAft,"inch2mm").ToString();
					}
					else
					{
						//Main Belt
						// Each box is passed as sender, so its handler reads the loaded text back
						// from millimetres and metres into the stored fields.
						this.armBeltMainEnter(this.armBeltMainBox, e);
						// Each of the three armBeltMainEnter calls reruns armWeightBeltMainCalc,
						// and the length call also reruns armBeltCoverCalc.
						this.armBeltMainEnter(this.armBeltMainLengthBox, e);
						this.armBeltMainEnter(this.armBeltMainHeightBox, e);

						//End Belts
						this.armBeltEndsEnter(this.armBeltEndsBox, e);
						this.armBeltEndsEnter(this.armBeltEndsLengthBox, e);
						this.armBeltEndsEnter(this.armBeltEndsHeightBox, e);

						//Upper Belt
						this.armBeltUpperEnter(this.armBeltUpperBox, e);
						this.armBeltUpperEnter(this.armBeltUpperLengthBox, e);
						this.armBeltUpperEnter(this.armBeltUpperHeightBox, e);

						//Bulkheads
						this.armBulkheadEnter(this.armBulkheadBox, e);
						this.armBulkheadEnter(this.armBulkheadLengthBox, e);
						this.armBulkheadEnter(this.armBulkheadHeightBox, e);
						this.armBulkheadEnter(this.armBulkheadVoidBox, e);

						//Bulges
						this.armBulgeEnter(this.armBulgeBox, e);
						this.armBulgeEnter(this.armBulgeLengthBox, e);
						this.armBulgeEnter(this.armBulgeHeightBox, e);

						//Gun Faces
						this.armFaceEnter(this.gun1.armFaceBox, e);
						this.armFaceEnter(this.gun2.armFaceBox, e);
						this.armFaceEnter(this.gun3.armFaceBox, e);
						this.armFaceEnter(this.gun4.armFaceBox, e);
						this.armFaceEnter(this.gun5.armFaceBox, e);

						//Gun Backs
						this.armBackEnter(this.gun1.armBackBox, e);
						this.armBackEnter(this.gun2.armBackBox, e);
						this.armBackEnter(this.gun3.armBackBox, e);
						this.armBackEnter(this.gun4.armBackBox, e);
						this.armBackEnter(this.gun5.armBackBox, e);

						//Gun Bottoms
						this.armBottomEnter(this.gun1.armBottomBox, e);
						this.armBottomEnter(this.gun2.armBottomBox, e);
						this.armBottomEnter(this.gun3.armBottomBox, e);
						this.armBottomEnter(this.gun4.armBottomBox, e);
						this.armBottomEnter(this.gun5.armBottomBox, e);

						//Main Deck
						this.armDeckEnter(this.armDeckBox, e);
						this.armDeckEnter(this.armDeckFCBox, e);
						this.armDeckEnter(this.armDeckQDBox, e);

						//CT
						this.armCTEnter(this.armCTForBox, e);
						this.armCTEnter(this.armCTAftBox, e);
					}
				}
				else
				{
					// For imperial units the boxes take the stored fields directly, even while
					// inOpenMenu is set, because no conversion is needed.
					this.beltLengthlbl.Text = "Length (ft):";
					this.beltHeightlbl.Text = "Height (ft):";
					this.gun1.b8_armourlbl.Text = "Armour (in):";
					this.gun2.b8_armourlbl.Text = "Armour (in):";
					this.gun3.b8_armourlbl.Text = "Armour (in):";
					this.gun4.b8_armourlbl.Text = "Armour (in):";
					this.gun5.b8_armourlbl.Text = "Armour (in):";

					this.armBeltMainBox.Text = this.armBeltMain.ToString();
					this.armBeltMainLengthBox.Text = this.armBeltMainLength.ToString();
					this.armBeltMainHeightBox.Text = this.armBeltMainHeight.ToString();
					this.armBeltEndsBox.Text = this.armBeltEnds.ToString();
					this.armBeltEndsLengthBox.Text = this.armBeltEndsLength.ToString();
					this.armBeltEndsHeightBox.Text = this.armBeltEndsHeight.ToString();
					this.armBeltUpperBox.Text = this.armBeltUpper.ToString();
					this.armBeltUpperLengthBox.Text = this.armBeltUpperLength.ToString();
					this.armBeltUpperHeightBox.Text = this.armBeltUpperHeight.ToString();
					this.armBulkheadBox.Text = this.armBulkhead.ToString();
					this.armBulkheadLengthBox.Text = this.armBulkheadLength.ToString();
					this.armBulkheadHeightBox.Text = this.armBulkheadHeight.ToString();
					this.armBulkheadVoidBox.Text = this.armBulkheadVoid.ToString();
					this.armBulgeBox.Text = this.armBulge.ToString();
					this.armBulgeLengthBox.Text = this.armBulgeLength.ToString();
					this.armBulgeHeightBox.Text = this.armBulgeHeight.ToString();
					this.gun1.armFaceBox.Text = this.armGun1Face.ToString();
					this.gun1.armBackBox.Text = this.armGun1Back.ToString();
					this.gun1.armBottomBox.Text = this.armGun1Bottom.ToString();
					this.gun2.armFaceBox.Text = this.armGun2Face.ToString();
					this.gun2.armBackBox.Text = this.armGun2Back.ToString();
					this.gun2.armBottomBox.Text = this.armGun2Bottom.ToString();
					this.gun3.armFaceBox.Text = this.armGun3Face.ToString();
					this.gun3.armBackBox.Text = this.armGun3Back.ToString();
					this.gun3.armBottomBox.Text = this.armGun3Bottom.ToString();
					this.gun4.armFaceBox.Text = this.armGun4Face.ToString();
					this.gun4.armBackBox.Text = this.armGun4Back.ToString();
					this.gun4.armBottomBox.Text = this.armGun4Bottom.ToString();
					this.gun5.armFaceBox.Text = this.armGun5Face.ToString();
					this.gun5.armBackBox.Text = this.armGun5Back.ToString();
					this.gun5.armBottomBox.Text = this.armGun5Bottom.ToString();
					this.armDeckBox.Text = this.armDeck.ToString();
					this.armDeckFCBox.Text = this.armDeckFC.ToString();
					this.armDeckQDBox.Text = this.armDeckQD.ToString();
					this.armCTForBox.Text = this.armCTFor.ToString();
					this.armCTAftBox.Text = this.armCTAft.ToString();
				}
			}
		}

		/// <summary>
		/// Parses whichever of the three main belt boxes raised the event. fpCheck is handed the
		/// conversion name and the current scale index along with the text. Only a length change
		/// refreshes belt cover, because armBeltCoverCalc uses the length alone. The weight is
		/// recomputed on every call, even for a sender that matches none of the boxes.
		/// </summary>
		private void armBeltMainEnter(object sender, System.EventArgs e)
		{
			if(sender == this.armBeltMainBox)
			{
				this.armBeltMain = fpCheck(this.armBeltMainBox.Text, "inch2mm", this.scaleChoiceArmour.SelectedIndex);
			}

			// These are separate ifs rather than else-ifs, but a sender can equal only one box, so
			// at most one runs.
			if(sender == this.armBeltMainLengthBox)
			{
				this.armBeltMainLength = fpCheck(this.armBeltMainLengthBox.Text, "feet2metres", this.scaleChoiceArmour.SelectedIndex);
				this.armBeltCoverCalc();
			}

			if(sender == this.armBeltMainHeightBox)
			{
				this.armBeltMainHeight = fpCheck(this.armBeltMainHeightBox.Text, "feet2metres", this.scaleChoiceArmour.SelectedIndex);
			}

			this.armWeightBeltMainCalc();
		}

		#endregion

        #region Gun Position Drawing
      

		/// <summary>
		/// Paints the vertical gun-position picture onto the paint event's Graphics, always
		/// starting from a copy of gun1's gunLocVPic image. The copy is drawn through a five-entry
		/// colour remap. Each marker colour (red, yellow, lime, cyan, blue) becomes SteelBlue
		/// unless activeBox selects it, in which case it becomes DarkSlateGray or Silver.
		/// </summary>
		public void gunVertical(int activeBox, PaintEventArgs e)
		{
            Bitmap image1 = new Bitmap(gun1.gunLocVPic.Image);
			Graphics myg = e.Graphics;
	
			ImageAttributes ia = new ImageAttributes();
			ColorMap[] colormap = new ColorMap[5];
			colormap[0] = new ColorMap();
			colormap[0].OldColor = Color.Red;
			
			// activeBox values 1 to 5 select red, yellow, lime, cyan and blue in that order.
			// Values 2 and 4 highlight in Silver and the others in DarkSlateGray, while 6 and 7
			// give yellow and cyan DarkSlateGray instead. Any other value, such as 0, leaves all
			// five SteelBlue.
			if(activeBox == 1)
			{
				colormap[0].NewColor = Color.DarkSlateGray;
			}
			else
			{
				colormap[0].NewColor = Color.SteelBlue;
			}

			colormap[1] = new ColorMap();
			colormap[1].OldColor = Color.Yellow;

			if(activeBox == 2)
			{
				colormap[1].NewColor = Color.Silver;
			}
			else if(activeBox == 6)
			{
				colormap[1].NewColor = Color.DarkSlateGray;
			}
			else
			{
				colormap[1].NewColor = Color.SteelBlue;
			}

			colormap[2] = new ColorMap();
			colormap[2].OldColor = Color.Lime;
			
			if(activeBox == 3)
			{
				colormap[2].NewColor = Color.DarkSlateGray;
			}
			else
			{
				colormap[2].NewColor = Color.SteelBlue;
			}

			colormap[3] = new ColorMap();
			colormap[3].OldColor = Color.Cyan;
			
			if(activeBox == 4)
			{
				colormap[3].NewColor = Color.Silver;
			}
			else if(activeBox == 7)
			{
				colormap[3].NewColor = Color.DarkSlateGray;
			}
			else
			{
				colormap[3].NewColor = Color.SteelBlue;
			}

			colormap[4] = new ColorMap();
			colormap[4].OldColor = Color.Blue;

			if(activeBox ==5)
			{
				colormap[4].NewColor = Color.DarkSlateGray;
			}
			else
			{
				colormap[4].NewColor = Color.SteelBlue;
			}

			// Only pixels exactly equal to an OldColor are remapped; every other pixel is drawn
			// unchanged.
			ia.SetRemapTable(colormap);
			// Source and destination are both 126 by 44 at the origin, so the image is drawn
			// without scaling and anything beyond that area is cut off.
			Rectangle rect = new Rectangle(0, 0, 126, 44);
            myg.DrawImage(image1, rect, 0, 0, 126, 44, GraphicsUnit.Pixel, ia);		
            // The bitmap copy and the attributes are disposed here. The Graphics belongs to the
            // paint event and is left open.
            image1.Dispose();
            ia.Dispose();
		}

        #endregion
	
        #region Armour weights
        // Armour weighs 40.8 lbs for each square foot one inch thick; thickness is in inches and
        // lengths and heights in feet, whatever the units shown.
        private void armWeightBeltMainCalc() {
            // Belts run along both sides.
            armWeightBeltMain = 2f * armBeltMainLength * armBeltMainHeight * armBeltMain * 40.8f / POUND2TON;
            // Example: a 400 ft by 10 ft belt of 12 in gives 2 × 400 × 10 × 12 × 40.8 = 3,916,800
            // lb before the division by POUND2TON. The box shows the result rounded, with group
            // separators (n0).
            v_armWeightBeltMainBox.Text = armWeightBeltMain.ToString("n0");
            pctArmWeightCalc();
        }

        /// <summary>
        /// Uses the same two-side formula for the end belts, so a zero length, height or thickness
        /// gives zero weight.
        /// </summary>
        private void armWeightBeltEndsCalc() {
            armWeightBeltEnds = 2f * armBeltEndsLength * armBeltEndsHeight * armBeltEnds * 40.8f / POUND2TON;
            v_armWeightBeltEndsBox.Text = armWeightBeltEnds.ToString("n0");
            pctArmWeightCalc();
        }

        private void armWeightBeltUpperCalc() {
            armWeightBeltUpper = 2f * armBeltUpperLength * armBeltUpperHeight * armBeltUpper * 40.8f / POUND2TON;
            v_armWeightBeltUpperBox.Text = armWeightBeltUpper.ToString("n0");
            pctArmWeightCalc();
        }

        /// <summary>
        /// Unlike the belts, the bulge and bulkhead weights also rerun flotationCalc after the
        /// percentage.
        /// </summary>
        private void armWeightBulgeCalc() {
            armWeightBulge = 2f * armBulgeLength * armBulgeHeight * armBulge * 40.8f / POUND2TON;
            v_armWeightBulgeBox.Text = armWeightBulge.ToString("n0");
            pctArmWeightCalc();
            flotationCalc();
        }

        private void armWeightBulkheadCalc() {
            // Additional bulkheads weigh in full; a strengthened bulkhead adds to the inch the
            // hull structure already gives it.
            float thickness = armBulkheadTypeChoice.SelectedIndex == 1 ? Math.Max(armBulkhead - 1f, 0f) : armBulkhead;
            // Example: a strengthened bulkhead (index 1) entered as 3 in weighs as 2 in. One of
            // 0.5 in weighs nothing because of the floor at zero. Any other type index uses the
            // full thickness, counted twice like the belts.
            armWeightBulkhead = 2f * armBulkheadLength * armBulkheadHeight * thickness * 40.8f / POUND2TON;
            v_armWeightBulkheadBox.Text = armWeightBulkhead.ToString("n0");
            pctArmWeightCalc();
            flotationCalc();
        }

        /// <summary>
        /// deckType indexes the coverage table, and Math.Max raises negative values such as -1 to
        /// 0.
        /// </summary>
        private void armWeightDeckCalc(int deckType) {
            // The deck between forecastle and quarterdeck covers that share of the waterplane,
            // more for the several decks and sloped sides of a protected deck, less for a box over
            // machinery (40%), magazines (25%) or both (65%) with its sides; forecastle and
            // quarterdeck take their own thickness.
            float[] coverage = { 1.15f, 1f, 1.25f, 1.1f, 0.48f, 0.3f, 0.78f };
            // lengthFC and lengthQD act as fractions of the waterplane, and the remainder carries
            // the main deck. Example: lengthFC 0.2, lengthQD 0.15, deckType 0, armDeck 2 and FC
            // and QD 1 give 0.65 × 2 × 1.15 + 0.2 + 0.15 = 1.845. That figure is inches over the
            // whole waterplane, multiplied by waterplaneArea and 40.8 lb.
            armWeightDeck = waterplaneArea * ((1f - lengthFC - lengthQD) * armDeck * coverage[Math.Max(deckType, 0)]
                + lengthFC * armDeckFC + lengthQD * armDeckQD) * 40.8f / POUND2TON;
            v_armWeightDeckBox.Text = armWeightDeck.ToString("n0");
            pctArmWeightCalc();
        }

        private void armWeightCTCalc() {
            // Each tower is a tube half the cube root of displacement across and three quarters
            // of that high, with its roof.
            float diameter = 0.5f * (float)Math.Pow(displacement, 1.0 / 3.0);
            // π × d × 0.75d is the wall and 0.785 × d² the roof disc, close to π/4 × d². Example:
            // displacement 27,000 has a cube root of 30, so d = 15 ft, with a wall of 530.1 sq ft
            // and a roof of 176.6 sq ft. That gives 706.7 sq ft per inch of combined fore and aft
            // thickness.
            armWeightCT = (armCTFor + armCTAft) * ((float)Math.PI * diameter * 0.75f * diameter + 0.785f * diameter * diameter)
                * 40.8f / POUND2TON;
            v_armWeightCTBox.Text = armWeightCT.ToString("n0");
            pctArmWeightCalc();
        }

        /// <summary>
        /// Example: a 390 ft belt on a 600 ft length gives 390 / (0.65 × 600) = 1.0. A longer belt
        /// gives more than 1, since the ratio is not capped here. A length of 0 yields infinity
        /// under float division rather than an exception.
        /// </summary>
        private void armBeltCoverCalc() {
            // Share of the normal vital space, 65% of the waterline length, that the main belt
            // covers.
            armBeltCover = armBeltMainLength / (0.65f * length);
        }

        /// <summary>
        /// Each battery wrapper passes its own thicknesses and freeGunN to the shared calculation
        /// and stores the total. Only then does it refresh the armour percentage and call
        /// gunsWeightCalc.
        /// </summary>
        private void armWeightGun1Calc() {
            armWeightGun1 = armWeightGunCalc(gun1, armGun1Face, armGun1Back, armGun1Bottom, freeGun1);
            pctArmWeightCalc();
            gunsWeightCalc();
        }

        private void armWeightGun2Calc() {
            armWeightGun2 = armWeightGunCalc(gun2, armGun2Face, armGun2Back, armGun2Bottom, freeGun2);
            pctArmWeightCalc();
            gunsWeightCalc();
        }

        private void armWeightGun3Calc() {
            armWeightGun3 = armWeightGunCalc(gun3, armGun3Face, armGun3Back, armGun3Bottom, freeGun3);
            pctArmWeightCalc();
            gunsWeightCalc();
        }

        private void armWeightGun4Calc() {
            armWeightGun4 = armWeightGunCalc(gun4, armGun4Face, armGun4Back, armGun4Bottom, freeGun4);
            pctArmWeightCalc();
            gunsWeightCalc();
        }

        private void armWeightGun5Calc() {
            armWeightGun5 = armWeightGunCalc(gun5, armGun5Face, armGun5Back, armGun5Bottom, freeGun5);
            pctArmWeightCalc();
            gunsWeightCalc();
        }

        /// <summary>
        /// Armour of one battery's mounts, shown on its page. A gunhouse is as wide in feet as
        /// the calibre in inches times 1 plus 0.35 a gun, and 0.35 of that high: the face takes the
        /// face thickness, sides, back and roof the other thickness, and a barbette or hoist
        /// (mounts 2 to 4) of 0.8 of that width down through the freeboard the third. The parts are left in the shared armWeightGun fields.
        /// </summary>
        private float armWeightGunCalc(gunControl gun, float face, float back, float bottom, float free) {
            // The shared part fields accumulate over both groups, so they are zeroed first to keep
            // a previous battery's parts from carrying over.
            armWeightGunFace = armWeightGunBack = armWeightGunBottom = 0f;
            // Index 0 is group 1 and index 1 is group 2; a group with zero mounts adds nothing.
            int[] mounts = { gun.mountsG1, gun.mountsG2 };
            int[] perMount = { gun.perMountG1, gun.perMountG2 };
            for (int i = 0; i < 2; i++) {
                // Example: calibre 12 with 2 guns per mount gives diameterGun 12 × 1.7 = 20.4 ft
                // and a height of 7.14 ft. Each mount then has 145.7 sq ft of face, and 2 × 145.7
                // + 0.5 × 20.4² = 499.4 sq ft of sides, back and roof, per inch of thickness.
                diameterGun = gun.calibre * (1f + 0.35f * perMount[i]);
                armGunhouseHeight = 0.35f * diameterGun;
                armWeightGunFace += mounts[i] * diameterGun * armGunhouseHeight * face;
                armWeightGunBack += mounts[i] * (2f * diameterGun * armGunhouseHeight + 0.5f * diameterGun * diameterGun) * back;
                // mountChoice is read once for the page, so both groups get a barbette or hoist,
                // or neither does. Its height is the free value passed in.
                if (gun.mountChoice.SelectedIndex >= 2 && gun.mountChoice.SelectedIndex <= 4) {
                    armWeightGunBottom += mounts[i] * (float)Math.PI * 0.8f * diameterGun * free * bottom;
                }
            }
            // Area times inches is turned into weight only once, after both groups have been
            // summed.
            armWeightGunFace *= 40.8f / POUND2TON;
            armWeightGunBack *= 40.8f / POUND2TON;
            armWeightGunBottom *= 40.8f / POUND2TON;
            // After the loop, diameterGun and armGunhouseHeight still hold group 2's values.
            armWeightGun = armWeightGunFace + armWeightGunBack + armWeightGunBottom;
            gun.v_armWeightBox.Text = armWeightGun.ToString("n0");
            return armWeightGun;
        }
        #endregion
	}
}
