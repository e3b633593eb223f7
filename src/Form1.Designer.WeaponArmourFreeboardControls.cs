/*
 * Lays out and wires up the controls for several pages of the form: the speed slider and its scale
 * labels, the belt, bulge and bulkhead armour grid, the torpedo table, the freeboard and
 * hull-length entries, the report and notes area, the miscellaneous weight row, the file dialogs
 * and a hidden icon status bar. Editable controls (text boxes using HorizontalAlignment, drop-down
 * lists and the track bar) are hooked to change handlers, and several handlers are shared by every
 * box in a row or grid. The v_ controls use ContentAlignment, get a border and a tooltip but no
 * handler, so they only show values the user does not type. Every control field is dereferenced
 * here, so all of them must already be constructed before this method runs. In each entry box,
 * Text is cleared before its handler is attached, so setting up the form does not fire a
 * recalculation.
 */
namespace SpringSharp
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		#region Weapon, Armour and Freeboard Controls

		/// <summary>
		/// Only sets properties, subscribes handlers and fills the icon bar's panel collection; no
		/// control is added to a Controls collection here, so each control's parent is set outside
		/// this method. Every Location is relative to that parent, which is why far-apart rows can
		/// share the same coordinates.
		/// </summary>
		private void InitializeWeaponArmourFreeboardControls(){
			// A ResourceManager built from typeof(Form1) looks up the embedded resources named
			// after the form's full type name. In this method it is used only to load the four
			// status-bar panel icons by key.
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			// r7_speed30lbl
			this.r7_speed30lbl.Location = new System.Drawing.Point(282, 102);
			// The three speed scale labels sit at x 119, 201 and 282, about 81 to 82 pixels apart,
			// at y 102. That is inside the lower part of the slider, which starts at y 72 and is
			// 45 pixels high. Each is 14 pixels wide, enough for a two-digit caption, and none has
			// a handler, so their text stays fixed.
			this.r7_speed30lbl.Name = "r7_speed30lbl";
			this.r7_speed30lbl.Size = new System.Drawing.Size(14, 12);
			this.r7_speed30lbl.TabIndex = 79;
			this.r7_speed30lbl.Text = "30";
			// r7_speed20lbl
			this.r7_speed20lbl.Location = new System.Drawing.Point(201, 102);
			this.r7_speed20lbl.Name = "r7_speed20lbl";
			this.r7_speed20lbl.Size = new System.Drawing.Size(14, 12);
			this.r7_speed20lbl.TabIndex = 78;
			this.r7_speed20lbl.Text = "20";
			// r7_speed10lbl
			this.r7_speed10lbl.Location = new System.Drawing.Point(119, 102);
			this.r7_speed10lbl.Name = "r7_speed10lbl";
			this.r7_speed10lbl.Size = new System.Drawing.Size(14, 12);
			this.r7_speed10lbl.TabIndex = 77;
			this.r7_speed10lbl.Text = "10";
			// v_hpMaxMetricBox
			this.v_hpMaxMetricBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// A display for the estimated kilowatts needed at maximum speed. It has no handler, so
			// its text changes only when code assigns it, and the 3D border sets it apart from the
			// editable boxes.
			this.v_hpMaxMetricBox.Location = new System.Drawing.Point(292, 160);
			this.v_hpMaxMetricBox.Name = "v_hpMaxMetricBox";
			this.v_hpMaxMetricBox.Size = new System.Drawing.Size(84, 20);
			this.v_hpMaxMetricBox.TabIndex = 76;
			this.v_hpMaxMetricBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_hpMaxMetricBox, "Estimated kilowatts required for maximum speed");
			// speedBar
			this.speedBar.BackColor = System.Drawing.SystemColors.ControlLight;
			// LargeChange of 1000 against a range of 0 to 50000 (Minimum is left at the TrackBar
			// default of 0) means that a click on the track, or PageUp/PageDown, moves the slider
			// one fiftieth of its range. SmallChange stays at the default of 1, so each arrow key
			// press moves one unit. That is the fine tuning the tooltip mentions.
			this.speedBar.LargeChange = 1000;
			this.speedBar.Location = new System.Drawing.Point(30, 72);
			// With Maximum 50000 and the default Minimum of 0, the whole 436-pixel track covers
			// 50000 units, about 115 units per pixel. This is why dragging alone cannot hit exact
			// values and the arrow keys are needed.
			this.speedBar.Maximum = 50000;
			this.speedBar.Name = "speedBar";
			this.speedBar.Size = new System.Drawing.Size(436, 45);
			this.speedBar.TabIndex = 2;
			// A tick is drawn every 5000 units, at 0, 5000 and so on up to 50000. That gives
			// eleven ticks and ten equal intervals along the bar.
			this.speedBar.TickFrequency = 5000;
			this.toolTip1.SetToolTip(this.speedBar, "Move left to decrease max speed and power, move right to increase them (fine tune" +
				" with arrow keys)");
			// Scroll is raised when the user moves the slider with the mouse or keyboard, but not
			// when code assigns Value. Setting the slider from loaded data therefore does not run
			// speedBar_Scroll, and any update that must follow such an assignment has to be
			// started some other way.
			this.speedBar.Scroll += new System.EventHandler(this.speedBar_Scroll);
			// v_waveMaxBox
			this.v_waveMaxBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The wave-resistance value and its caption share column x 384 and width 80. The
			// 24-pixel caption at y 200 is bottom-aligned, so its text sits directly above the
			// value box at y 224.
			this.v_waveMaxBox.Location = new System.Drawing.Point(384, 224);
			this.v_waveMaxBox.Name = "v_waveMaxBox";
			this.v_waveMaxBox.Size = new System.Drawing.Size(80, 20);
			this.v_waveMaxBox.TabIndex = 39;
			this.v_waveMaxBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_waveMaxBox, "Wave resistance at maximum speed");
			// waveMaxlbl
			this.waveMaxlbl.Location = new System.Drawing.Point(384, 200);
			this.waveMaxlbl.Name = "waveMaxlbl";
			this.waveMaxlbl.Size = new System.Drawing.Size(80, 24);
			this.waveMaxlbl.TabIndex = 38;
			this.waveMaxlbl.Text = "Wave resistance:";
			this.waveMaxlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// v_torpDeckSpaceBox
			this.v_torpDeckSpaceBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The torpedo table has column headers at y 0: Number at x 96, Mounts/sets at x 184
			// and Diameter at x 272 in a wider 120-pixel cell. The row caption is at x 8. On row y
			// 408, the two space-share displays sit at x 184 and x 360, each just right of its
			// right-aligned caption.
			this.v_torpDeckSpaceBox.Location = new System.Drawing.Point(184, 408);
			this.v_torpDeckSpaceBox.Name = "v_torpDeckSpaceBox";
			this.v_torpDeckSpaceBox.Size = new System.Drawing.Size(80, 20);
			this.v_torpDeckSpaceBox.TabIndex = 158;
			this.v_torpDeckSpaceBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_torpDeckSpaceBox, "Proportion deck space used by torpedoes");
			// deckSpacelbl
			this.deckSpacelbl.Location = new System.Drawing.Point(96, 408);
			this.deckSpacelbl.Name = "deckSpacelbl";
			this.deckSpacelbl.Size = new System.Drawing.Size(80, 24);
			this.deckSpacelbl.TabIndex = 157;
			this.deckSpacelbl.Text = "Deckspace:";
			this.deckSpacelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// v_torpHullSpaceBox
			this.v_torpHullSpaceBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_torpHullSpaceBox.Location = new System.Drawing.Point(360, 408);
			this.v_torpHullSpaceBox.Name = "v_torpHullSpaceBox";
			this.v_torpHullSpaceBox.Size = new System.Drawing.Size(80, 20);
			this.v_torpHullSpaceBox.TabIndex = 156;
			this.v_torpHullSpaceBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_torpHullSpaceBox, "Proportion hullspace used by underwater torpedo tubes");
			// hullSpacelbl
			this.hullSpacelbl.Location = new System.Drawing.Point(272, 408);
			this.hullSpacelbl.Name = "hullSpacelbl";
			this.hullSpacelbl.Size = new System.Drawing.Size(80, 24);
			this.hullSpacelbl.TabIndex = 155;
			this.hullSpacelbl.Text = "Hullspace:";
			this.hullSpacelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// b8_torp1lbl
			this.b8_torp1lbl.Location = new System.Drawing.Point(8, 32);
			this.b8_torp1lbl.Name = "b8_torp1lbl";
			this.b8_torp1lbl.Size = new System.Drawing.Size(80, 25);
			this.b8_torp1lbl.TabIndex = 154;
			this.b8_torp1lbl.Text = "Main torpedoes:";
			this.b8_torp1lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// torpSizelbl
			this.torpSizelbl.Location = new System.Drawing.Point(272, 0);
			this.torpSizelbl.Name = "torpSizelbl";
			this.torpSizelbl.Size = new System.Drawing.Size(120, 24);
			this.torpSizelbl.TabIndex = 153;
			this.torpSizelbl.Text = "Diameter: ";
			this.torpSizelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// torpMountslbl
			this.torpMountslbl.Location = new System.Drawing.Point(184, 0);
			this.torpMountslbl.Name = "torpMountslbl";
			this.torpMountslbl.Size = new System.Drawing.Size(80, 24);
			this.torpMountslbl.TabIndex = 152;
			this.torpMountslbl.Text = "Mounts/sets:";
			this.torpMountslbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// torpNumberlbl
			this.torpNumberlbl.Location = new System.Drawing.Point(96, 0);
			this.torpNumberlbl.Name = "torpNumberlbl";
			this.torpNumberlbl.Size = new System.Drawing.Size(80, 24);
			this.torpNumberlbl.TabIndex = 151;
			this.torpNumberlbl.Text = "Number: ";
			this.torpNumberlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// beltlbl
			this.beltlbl.Location = new System.Drawing.Point(64, 56);
			this.beltlbl.Name = "beltlbl";
			this.beltlbl.Size = new System.Drawing.Size(80, 24);
			this.beltlbl.TabIndex = 142;
			this.beltlbl.Text = "Max Thickness:";
			this.beltlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// beltLengthlbl
			this.beltLengthlbl.Location = new System.Drawing.Point(152, 56);
			this.beltLengthlbl.Name = "beltLengthlbl";
			this.beltLengthlbl.Size = new System.Drawing.Size(80, 24);
			this.beltLengthlbl.TabIndex = 141;
			this.beltLengthlbl.Text = "Length (ft):";
			this.beltLengthlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// beltHeightlbl
			this.beltHeightlbl.Location = new System.Drawing.Point(240, 56);
			this.beltHeightlbl.Name = "beltHeightlbl";
			this.beltHeightlbl.Size = new System.Drawing.Size(80, 24);
			this.beltHeightlbl.TabIndex = 140;
			this.beltHeightlbl.Text = "Height (ft):";
			this.beltHeightlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// b8_armGunsTitlelbl
			this.b8_armGunsTitlelbl.Location = new System.Drawing.Point(4, 288);
			this.b8_armGunsTitlelbl.Name = "b8_armGunsTitlelbl";
			this.b8_armGunsTitlelbl.Size = new System.Drawing.Size(56, 20);
			this.b8_armGunsTitlelbl.TabIndex = 137;
			this.b8_armGunsTitlelbl.Text = "Guns:";
			// armBulkheadHeightBox
			this.armBulkheadHeightBox.Location = new System.Drawing.Point(240, 208);
			this.armBulkheadHeightBox.Name = "armBulkheadHeightBox";
			this.armBulkheadHeightBox.Size = new System.Drawing.Size(80, 20);
			this.armBulkheadHeightBox.TabIndex = 63;
			// The text is cleared before the TextChanged subscription further down. Because the
			// handler is attached after the clear, this assignment does not run armBulkheadEnter
			// while the form is being built.
			this.armBulkheadHeightBox.Text = "";
			this.armBulkheadHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBulkheadHeightBox, "Torpedo bulkhead height");
			// TextChanged fires on every keystroke and on every programmatic Text assignment.
			// armBulkheadEnter therefore receives empty and partial text, for example "", "1" and
			// then "12" while the user types 12. The same handler is attached to the bulkhead
			// thickness, length and height boxes.
			this.armBulkheadHeightBox.TextChanged += new System.EventHandler(this.armBulkheadEnter);
			// armBeltUpperHeightBox
			this.armBeltUpperHeightBox.Location = new System.Drawing.Point(240, 136);
			this.armBeltUpperHeightBox.Name = "armBeltUpperHeightBox";
			this.armBeltUpperHeightBox.Size = new System.Drawing.Size(80, 20);
			this.armBeltUpperHeightBox.TabIndex = 43;
			this.armBeltUpperHeightBox.Text = "";
			this.armBeltUpperHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBeltUpperHeightBox, "Upper belt height");
			// armBeltUpperEnter is shared by the upper belt's thickness, length and height boxes.
			// The sender argument is the only thing that tells the handler which of the three
			// changed.
			this.armBeltUpperHeightBox.TextChanged += new System.EventHandler(this.armBeltUpperEnter);
			// armBeltEndsHeightBox
			this.armBeltEndsHeightBox.Location = new System.Drawing.Point(240, 112);
			this.armBeltEndsHeightBox.Name = "armBeltEndsHeightBox";
			this.armBeltEndsHeightBox.Size = new System.Drawing.Size(80, 20);
			this.armBeltEndsHeightBox.TabIndex = 33;
			this.armBeltEndsHeightBox.Text = "";
			this.armBeltEndsHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBeltEndsHeightBox, "Bow and stern end belts height");
			this.armBeltEndsHeightBox.TextChanged += new System.EventHandler(this.armBeltEndsEnter);
			// armBeltMainHeightBox
			this.armBeltMainHeightBox.Location = new System.Drawing.Point(240, 88);
			this.armBeltMainHeightBox.Name = "armBeltMainHeightBox";
			this.armBeltMainHeightBox.Size = new System.Drawing.Size(80, 20);
			// Tab order in the armour grid uses the tens digit for the row and the units digit for
			// the column. The main belt uses 22 and 23, the end belts 32 and 33, the upper belt 41
			// to 43, the bulges 51 to 53 and the bulkhead 61 to 63. Tab therefore walks across a
			// row before moving down. TabIndex only orders controls within the same parent.
			this.armBeltMainHeightBox.TabIndex = 23;
			this.armBeltMainHeightBox.Text = "";
			this.armBeltMainHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBeltMainHeightBox, "Main belt height");
			this.armBeltMainHeightBox.TextChanged += new System.EventHandler(this.armBeltMainEnter);
			// armBulkheadLengthBox
			this.armBulkheadLengthBox.Location = new System.Drawing.Point(152, 208);
			this.armBulkheadLengthBox.Name = "armBulkheadLengthBox";
			this.armBulkheadLengthBox.Size = new System.Drawing.Size(80, 20);
			this.armBulkheadLengthBox.TabIndex = 62;
			this.armBulkheadLengthBox.Text = "";
			this.armBulkheadLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBulkheadLengthBox, "Torpedo bulkhead length");
			this.armBulkheadLengthBox.TextChanged += new System.EventHandler(this.armBulkheadEnter);
			// armBeltUpperLengthBox
			this.armBeltUpperLengthBox.Location = new System.Drawing.Point(152, 136);
			this.armBeltUpperLengthBox.Name = "armBeltUpperLengthBox";
			this.armBeltUpperLengthBox.Size = new System.Drawing.Size(80, 20);
			this.armBeltUpperLengthBox.TabIndex = 42;
			this.armBeltUpperLengthBox.Text = "";
			this.armBeltUpperLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBeltUpperLengthBox, "Upper belt length");
			this.armBeltUpperLengthBox.TextChanged += new System.EventHandler(this.armBeltUpperEnter);
			// armBeltEndsLengthBox
			this.armBeltEndsLengthBox.Location = new System.Drawing.Point(152, 112);
			this.armBeltEndsLengthBox.Name = "armBeltEndsLengthBox";
			this.armBeltEndsLengthBox.Size = new System.Drawing.Size(80, 20);
			this.armBeltEndsLengthBox.TabIndex = 32;
			this.armBeltEndsLengthBox.Text = "";
			this.armBeltEndsLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBeltEndsLengthBox, "Bow and stern end belts length");
			this.armBeltEndsLengthBox.TextChanged += new System.EventHandler(this.armBeltEndsEnter);
			// armBeltMainLengthBox
			this.armBeltMainLengthBox.Location = new System.Drawing.Point(152, 88);
			this.armBeltMainLengthBox.Name = "armBeltMainLengthBox";
			this.armBeltMainLengthBox.Size = new System.Drawing.Size(80, 20);
			this.armBeltMainLengthBox.TabIndex = 22;
			this.armBeltMainLengthBox.Text = "";
			this.armBeltMainLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBeltMainLengthBox, "Main belt length");
			this.armBeltMainLengthBox.TextChanged += new System.EventHandler(this.armBeltMainEnter);
			// scaleChoiceArmour
			this.scaleChoiceArmour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// With DropDownList the user can only pick an entry already in Items and cannot type
			// one. SelectedIndexChanged fires on user picks and also when code changes
			// SelectedIndex, so scaleChoiceArmourEnter runs during programmatic selection as well.
			this.scaleChoiceArmour.Location = new System.Drawing.Point(144, 8);
			this.scaleChoiceArmour.Name = "scaleChoiceArmour";
			this.scaleChoiceArmour.Size = new System.Drawing.Size(176, 21);
			this.scaleChoiceArmour.TabIndex = 2;
			this.toolTip1.SetToolTip(this.scaleChoiceArmour, "Select armour thickness measurement");
			this.scaleChoiceArmour.SelectedIndexChanged += new System.EventHandler(this.scaleChoiceArmourEnter);
			// v_armWeightBulkheadBox
			this.v_armWeightBulkheadBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Read-only weight display for the torpedo bulkhead row, in the grid's weight column
			// at x 328 and level with the bulkhead inputs at y 208.
			this.v_armWeightBulkheadBox.Location = new System.Drawing.Point(328, 208);
			this.v_armWeightBulkheadBox.Name = "v_armWeightBulkheadBox";
			this.v_armWeightBulkheadBox.Size = new System.Drawing.Size(80, 20);
			this.v_armWeightBulkheadBox.TabIndex = 91;
			this.v_armWeightBulkheadBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_armWeightBulkheadBox, "Torpedo bulkhead armour weight");
			// v_armWeightBeltUpperBox
			this.v_armWeightBeltUpperBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// This display sits on the upper-belt row. Its tooltip says the figure covers both the
			// upper belts and the bulkheads, so it is more than the upper row alone.
			this.v_armWeightBeltUpperBox.Location = new System.Drawing.Point(328, 136);
			this.v_armWeightBeltUpperBox.Name = "v_armWeightBeltUpperBox";
			this.v_armWeightBeltUpperBox.Size = new System.Drawing.Size(80, 20);
			this.v_armWeightBeltUpperBox.TabIndex = 78;
			this.v_armWeightBeltUpperBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_armWeightBeltUpperBox, "Upper belts and bulkheads armour weight");
			// armBulkheadBox
			this.armBulkheadBox.Location = new System.Drawing.Point(64, 208);
			this.armBulkheadBox.Name = "armBulkheadBox";
			this.armBulkheadBox.Size = new System.Drawing.Size(80, 20);
			this.armBulkheadBox.TabIndex = 61;
			this.armBulkheadBox.Text = "";
			this.armBulkheadBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBulkheadBox, "Torpedo bulkhead armour thickness");
			this.armBulkheadBox.TextChanged += new System.EventHandler(this.armBulkheadEnter);
			// armBulkheadlbl
			this.armBulkheadlbl.Location = new System.Drawing.Point(0, 208);
			this.armBulkheadlbl.Name = "armBulkheadlbl";
			this.armBulkheadlbl.Size = new System.Drawing.Size(60, 24);
			this.armBulkheadlbl.TabIndex = 66;
			this.armBulkheadlbl.Text = "Torpedo bulkhead:";
			this.armBulkheadlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// armBeltUpperBox
			this.armBeltUpperBox.Location = new System.Drawing.Point(64, 136);
			this.armBeltUpperBox.Name = "armBeltUpperBox";
			this.armBeltUpperBox.Size = new System.Drawing.Size(80, 20);
			this.armBeltUpperBox.TabIndex = 41;
			this.armBeltUpperBox.Text = "";
			this.armBeltUpperBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBeltUpperBox, "Upper belt maximum thickness");
			this.armBeltUpperBox.TextChanged += new System.EventHandler(this.armBeltUpperEnter);
			// armBeltUpperlbl
			this.armBeltUpperlbl.Location = new System.Drawing.Point(0, 136);
			this.armBeltUpperlbl.Name = "armBeltUpperlbl";
			// This caption is 20 pixels high, which matches the 20-pixel text box beside it, while
			// the bulkhead caption is 24. Both are middle-aligned, so their text stays vertically
			// centred on their rows.
			this.armBeltUpperlbl.Size = new System.Drawing.Size(60, 20);
			this.armBeltUpperlbl.TabIndex = 50;
			this.armBeltUpperlbl.Text = "Upper: ";
			this.armBeltUpperlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// reportInstructionlbl
			this.reportInstructionlbl.Dock = System.Windows.Forms.DockStyle.Top;
			// The label is docked to the top, so the docking layout overrides the Location and
			// Size given here. Its actual width follows the parent; the 990 pixels only reflect
			// the parent's size at design time.
			this.reportInstructionlbl.Location = new System.Drawing.Point(1, 1);
			this.reportInstructionlbl.Name = "reportInstructionlbl";
			this.reportInstructionlbl.Size = new System.Drawing.Size(990, 24);
			this.reportInstructionlbl.TabIndex = 46;
			this.reportInstructionlbl.Text = "Report - Note: recreate report if you change any data, Add manual changes in addit" +
				"ional notes below before creating report:";
			this.reportInstructionlbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// reportAddNotelbl
			this.reportAddNotelbl.Dock = System.Windows.Forms.DockStyle.Bottom;
			// The caption and the notes box are both docked to the bottom. Docked siblings stack
			// by z-order, and the given positions put the caption at y 368, directly above the
			// 96-pixel notes box at y 392.
			this.reportAddNotelbl.Location = new System.Drawing.Point(1, 368);
			this.reportAddNotelbl.Name = "reportAddNotelbl";
			this.reportAddNotelbl.Size = new System.Drawing.Size(990, 24);
			this.reportAddNotelbl.TabIndex = 45;
			this.reportAddNotelbl.Text = "Additional notes - Enter text here that you want added to the report and kept in " +
				"the data file:";
			this.reportAddNotelbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// addnotesBox
			this.addnotesBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.addnotesBox.Location = new System.Drawing.Point(1, 392);
			this.addnotesBox.Name = "addnotesBox";
			this.addnotesBox.Size = new System.Drawing.Size(990, 96);
			this.addnotesBox.TabIndex = 15;
			this.addnotesBox.Text = "";
			// The notes box reuses nameBox_TextChanged. Any edit to the additional notes,
			// including a programmatic Text assignment, therefore runs the same handler as the box
			// that handler is named after.
			this.addnotesBox.TextChanged += new System.EventHandler(this.nameBox_TextChanged);
			// reportBox
			this.reportBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			// The report box is anchored to all four sides, so it keeps its margins and stretches
			// in both directions when its parent is resized. It starts at y 32, just below the
			// 24-pixel top-docked instruction label.
			this.reportBox.Location = new System.Drawing.Point(2, 32);
			this.reportBox.Name = "reportBox";
			this.reportBox.Size = new System.Drawing.Size(988, 336);
			this.reportBox.TabIndex = 0;
			this.reportBox.Text = "";
			// reportBox_TextChanged runs on every change to the report text. That includes typed
			// edits and any text that code writes into the box.
			this.reportBox.TextChanged += new System.EventHandler(this.reportBox_TextChanged);
			// freeboardDescBox
			this.freeboardDescBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// The deck description label starts with the flush-deck text and has a single-line
			// border. At 496 by 16 pixels it forms a thin strip across the freeboard page, above
			// the grid rows at y 232 and below.
			this.freeboardDescBox.Location = new System.Drawing.Point(4, 159);
			this.freeboardDescBox.Name = "freeboardDescBox";
			this.freeboardDescBox.Size = new System.Drawing.Size(496, 16);
			this.freeboardDescBox.TabIndex = 78;
			this.freeboardDescBox.Text = "Hull has a flush deck";
			this.freeboardDescBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// freeFCAftBox
			this.freeFCAftBox.Location = new System.Drawing.Point(272, 232);
			this.freeFCAftBox.Name = "freeFCAftBox";
			this.freeFCAftBox.Size = new System.Drawing.Size(80, 20);
			this.freeFCAftBox.TabIndex = 3;
			this.freeFCAftBox.Text = "";
			this.freeFCAftBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.freeFCAftBox, "Height of hull above water at back of Forecastle forward of any forward break (sa" +
				"me as Forward deck - forward if no break)");
			// freeboardEnter is attached to eleven boxes in this method: every freeboard height
			// and every entered deck length. A keystroke in any of them runs the same handler, so
			// that handler receives partial and empty text from all of them.
			this.freeFCAftBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// freeboardBoxlbl
			this.freeboardBoxlbl.Location = new System.Drawing.Point(416, 336);
			this.freeboardBoxlbl.Name = "freeboardBoxlbl";
			this.freeboardBoxlbl.Size = new System.Drawing.Size(80, 24);
			this.freeboardBoxlbl.TabIndex = 75;
			this.freeboardBoxlbl.Text = "Average freeboard:";
			this.freeboardBoxlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// v_freeboardBox
			this.v_freeboardBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The average freeboard display has no handler. Its caption above it is 24 pixels high
			// and bottom-aligned at y 336, so the caption text sits right on the value at y 360.
			this.v_freeboardBox.Location = new System.Drawing.Point(416, 360);
			this.v_freeboardBox.Name = "v_freeboardBox";
			this.v_freeboardBox.Size = new System.Drawing.Size(80, 20);
			this.v_freeboardBox.TabIndex = 74;
			this.v_freeboardBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_freeboardBox, "Average freeboard");
			// lengthWaterlbl
			this.lengthWaterlbl.Location = new System.Drawing.Point(64, 392);
			this.lengthWaterlbl.Name = "lengthWaterlbl";
			this.lengthWaterlbl.Size = new System.Drawing.Size(80, 24);
			this.lengthWaterlbl.TabIndex = 73;
			this.lengthWaterlbl.Text = "Length waterline (Lwl):";
			this.lengthWaterlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// v_lengthWLBox
			this.v_lengthWLBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_lengthWLBox.Location = new System.Drawing.Point(64, 416);
			this.v_lengthWLBox.Name = "v_lengthWLBox";
			this.v_lengthWLBox.Size = new System.Drawing.Size(80, 20);
			this.v_lengthWLBox.TabIndex = 72;
			this.v_lengthWLBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_lengthWLBox, "Waterline length");
			// lengthOAlbl
			this.lengthOAlbl.Location = new System.Drawing.Point(416, 392);
			this.lengthOAlbl.Name = "lengthOAlbl";
			this.lengthOAlbl.Size = new System.Drawing.Size(80, 24);
			this.lengthOAlbl.TabIndex = 71;
			this.lengthOAlbl.Text = "Length OA:";
			this.lengthOAlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// v_lengthOABox
			this.v_lengthOABox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_lengthOABox.Location = new System.Drawing.Point(416, 416);
			this.v_lengthOABox.Name = "v_lengthOABox";
			this.v_lengthOABox.Size = new System.Drawing.Size(80, 20);
			this.v_lengthOABox.TabIndex = 70;
			this.v_lengthOABox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_lengthOABox, "Length overall");
			// sternAnglelbl
			this.sternAnglelbl.Location = new System.Drawing.Point(328, 392);
			this.sternAnglelbl.Name = "sternAnglelbl";
			this.sternAnglelbl.Size = new System.Drawing.Size(80, 24);
			this.sternAnglelbl.TabIndex = 69;
			this.sternAnglelbl.Text = "Stern overhang:";
			this.sternAnglelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// sternHeightlbl
			this.sternHeightlbl.Location = new System.Drawing.Point(272, 208);
			this.sternHeightlbl.Name = "sternHeightlbl";
			this.sternHeightlbl.Size = new System.Drawing.Size(80, 24);
			this.sternHeightlbl.TabIndex = 68;
			this.sternHeightlbl.Text = "Freeboard - Aft:";
			this.sternHeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// quarterBreaklbl
			this.quarterBreaklbl.Location = new System.Drawing.Point(16, 304);
			this.quarterBreaklbl.Name = "quarterBreaklbl";
			this.quarterBreaklbl.Size = new System.Drawing.Size(80, 24);
			this.quarterBreaklbl.TabIndex = 65;
			this.quarterBreaklbl.Text = "Quarter deck (QD):";
			this.quarterBreaklbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// midBreaklbl
			this.midBreaklbl.Location = new System.Drawing.Point(16, 256);
			this.midBreaklbl.Name = "midBreaklbl";
			this.midBreaklbl.Size = new System.Drawing.Size(80, 23);
			this.midBreaklbl.TabIndex = 62;
			this.midBreaklbl.Text = "Forward deck:";
			this.midBreaklbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// foreBreaklbl
			this.foreBreaklbl.Location = new System.Drawing.Point(16, 232);
			this.foreBreaklbl.Name = "foreBreaklbl";
			this.foreBreaklbl.Size = new System.Drawing.Size(80, 24);
			this.foreBreaklbl.TabIndex = 60;
			this.foreBreaklbl.Text = "Forecastle (FC):";
			this.foreBreaklbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// stemAnglelbl
			this.stemAnglelbl.Location = new System.Drawing.Point(152, 392);
			this.stemAnglelbl.Name = "stemAnglelbl";
			this.stemAnglelbl.Size = new System.Drawing.Size(80, 24);
			this.stemAnglelbl.TabIndex = 59;
			// The caption sets the sign rule for the bow angle: a positive value means the stem
			// leans forward. Anyone reading the value should use the same sign.
			this.stemAnglelbl.Text = "Bow angle   (+ve = fore):";
			this.stemAnglelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// stemHeightlbl
			this.stemHeightlbl.Location = new System.Drawing.Point(184, 208);
			this.stemHeightlbl.Name = "stemHeightlbl";
			this.stemHeightlbl.Size = new System.Drawing.Size(80, 24);
			this.stemHeightlbl.TabIndex = 58;
			this.stemHeightlbl.Text = "Freeboard - Forward:";
			this.stemHeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// lengthSternBox
			this.lengthSternBox.Location = new System.Drawing.Point(328, 416);
			this.lengthSternBox.Name = "lengthSternBox";
			this.lengthSternBox.Size = new System.Drawing.Size(80, 20);
			this.lengthSternBox.TabIndex = 53;
			this.lengthSternBox.Text = "";
			this.lengthSternBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthSternBox, "Enter length of above water stern overhang eg stern walks (to calculate Length OA" +
				")");
			// lengthAdditionsEnter is shared by the bow angle, ram and stern overhang boxes. Their
			// tab indices are 51, 52 and 53, so Tab moves left to right across the row.
			this.lengthSternBox.TextChanged += new System.EventHandler(this.lengthAdditionsEnter);
			// freeSternBox
			this.freeSternBox.Location = new System.Drawing.Point(272, 304);
			this.freeSternBox.Name = "freeSternBox";
			this.freeSternBox.Size = new System.Drawing.Size(80, 20);
			this.freeSternBox.TabIndex = 33;
			this.freeSternBox.Text = "";
			this.freeSternBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.freeSternBox, "Hull height above water at extreme back");
			this.freeSternBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// freeQDForBox
			this.freeQDForBox.Location = new System.Drawing.Point(184, 304);
			this.freeQDForBox.Name = "freeQDForBox";
			this.freeQDForBox.Size = new System.Drawing.Size(80, 20);
			this.freeQDForBox.TabIndex = 32;
			this.freeQDForBox.Text = "";
			this.freeQDForBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.freeQDForBox, "Height of hull above water at front of Quarter deck aft of any quarter break");
			this.freeQDForBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// freeADAftBox
			this.freeADAftBox.Location = new System.Drawing.Point(272, 280);
			this.freeADAftBox.Name = "freeADAftBox";
			this.freeADAftBox.Size = new System.Drawing.Size(80, 20);
			this.freeADAftBox.TabIndex = 23;
			this.freeADAftBox.Text = "";
			this.freeADAftBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.freeADAftBox, "Height of hull above water at back of Aft deck forward of any quarter break (same" +
				" as Quarter deck - forward if no break)");
			this.freeADAftBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// lengthQDBox
			this.lengthQDBox.Location = new System.Drawing.Point(96, 304);
			this.lengthQDBox.Name = "lengthQDBox";
			this.lengthQDBox.Size = new System.Drawing.Size(80, 20);
			this.lengthQDBox.TabIndex = 31;
			this.lengthQDBox.Text = "";
			this.lengthQDBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthQDBox, "Quarter deck length as percentage of waterline length");
			// The forecastle, forward deck and quarter deck lengths are entered as percentages of
			// waterline length. The aft deck length has no input; it appears only in the
			// v_lengthADBox display.
			this.lengthQDBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// freeADForBox
			this.freeADForBox.Location = new System.Drawing.Point(184, 280);
			this.freeADForBox.Name = "freeADForBox";
			this.freeADForBox.Size = new System.Drawing.Size(80, 20);
			this.freeADForBox.TabIndex = 22;
			this.freeADForBox.Text = "";
			this.freeADForBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.freeADForBox, "Height of hull above water at front of Aft deck aft of any mid break");
			this.freeADForBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// freeFDAftBox
			this.freeFDAftBox.Location = new System.Drawing.Point(272, 256);
			this.freeFDAftBox.Name = "freeFDAftBox";
			this.freeFDAftBox.Size = new System.Drawing.Size(80, 20);
			this.freeFDAftBox.TabIndex = 13;
			this.freeFDAftBox.Text = "";
			this.freeFDAftBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.freeFDAftBox, "Height of hull above water at back of Forward deck forward of any mid break (same" +
				" as Aft deck - forward if no break)");
			this.freeFDAftBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// lengthFDBox
			this.lengthFDBox.Location = new System.Drawing.Point(96, 256);
			this.lengthFDBox.Name = "lengthFDBox";
			this.lengthFDBox.Size = new System.Drawing.Size(80, 20);
			this.lengthFDBox.TabIndex = 11;
			this.lengthFDBox.Text = "";
			this.lengthFDBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthFDBox, "Forward deck length as a percentage of waterline length");
			this.lengthFDBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// freeFDForBox
			this.freeFDForBox.Location = new System.Drawing.Point(184, 256);
			this.freeFDForBox.Name = "freeFDForBox";
			this.freeFDForBox.Size = new System.Drawing.Size(80, 20);
			this.freeFDForBox.TabIndex = 12;
			this.freeFDForBox.Text = "";
			this.freeFDForBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.freeFDForBox, "Height of hull above water at front of Forward deck aft of any forward break");
			this.freeFDForBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// lengthFCBox
			this.lengthFCBox.Location = new System.Drawing.Point(96, 232);
			this.lengthFCBox.Name = "lengthFCBox";
			this.lengthFCBox.Size = new System.Drawing.Size(80, 20);
			// Tab order in the freeboard grid is forecastle 1 to 4 (length, forward, aft, bow
			// list), forward deck 11 to 13, aft deck 22 and 23, and quarter deck 31 to 34 (length,
			// forward, aft, stern list). The aft deck starts at 22 because it has no length box.
			this.lengthFCBox.TabIndex = 1;
			this.lengthFCBox.Text = "";
			this.lengthFCBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthFCBox, "Forcastle length as a percentage of waterline length");
			this.lengthFCBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// lengthBowBox
			this.lengthBowBox.Location = new System.Drawing.Point(152, 416);
			this.lengthBowBox.Name = "lengthBowBox";
			this.lengthBowBox.Size = new System.Drawing.Size(80, 20);
			this.lengthBowBox.TabIndex = 51;
			this.lengthBowBox.Text = "";
			this.lengthBowBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// Despite the tooltip wording, this is an editable text box with a handler, in the
			// bow-angle column under the caption that gives the sign rule.
			this.toolTip1.SetToolTip(this.lengthBowBox, "Derived angle at stem to calculate length overall");
			this.lengthBowBox.TextChanged += new System.EventHandler(this.lengthAdditionsEnter);
			// freeStemBox
			this.freeStemBox.Location = new System.Drawing.Point(184, 232);
			this.freeStemBox.Name = "freeStemBox";
			this.freeStemBox.Size = new System.Drawing.Size(80, 20);
			this.freeStemBox.TabIndex = 2;
			this.freeStemBox.Text = "";
			this.freeStemBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.freeStemBox, "Hull height above water at extreme front");
			this.freeStemBox.TextChanged += new System.EventHandler(this.freeboardEnter);
			// r10_aboutlbl
			this.r10_aboutlbl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.r10_aboutlbl.ForeColor = System.Drawing.Color.White;
			this.r10_aboutlbl.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.r10_aboutlbl.Location = new System.Drawing.Point(0, 0);
			this.r10_aboutlbl.Name = "r10_aboutlbl";
			this.r10_aboutlbl.Size = new System.Drawing.Size(176, 328);
			this.r10_aboutlbl.TabIndex = 5;
			this.r10_aboutlbl.Text = "SpringSharp Version 3b2a          (June 2007)                                  A" +
				" Warship Design Simulator             Copyright 2001 - 2007:          Alex" +
				" Brandt and                  Sam Brandt www.shipdesigner.example" +
				"                         Parts used with permission from SpringStyle 1.2." +
				"1 Copyright 2001:                Chris Walker";
			this.r10_aboutlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// openFile
			this.openFile.Filter = "Ship Files (*.sship)|*.sship|Dat Files (*.dat)|*.dat";
			this.openFile.Title = "Open  SpringSharp file";
			// saveFile
			this.saveFile.FileName = "Untitled";
			// The save dialog uses the same filter string as the open dialog, so every format
			// offered for saving can also be chosen when opening. It starts with the file name
			// Untitled.
			this.saveFile.Filter = "Ship Files (*.sship)|*.sship|Dat Files (*.dat)|*.dat";
			this.saveFile.Title = "Save  SpringSharp data file";
			// iconBar
			this.iconBar.Location = new System.Drawing.Point(0, 536);
			this.iconBar.Name = "iconBar";
			// Panels are shown left to right in the order they are added: cross, report, save,
			// tick. Reordering this array changes where each icon appears.
			this.iconBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																					   this.crossBar,
																					   this.reportBar,
																					   this.saveBar,
																					   this.tickBar});
			// ShowPanels must be true for the panel collection to be drawn. Without it the status
			// bar shows only its Text.
			this.iconBar.ShowPanels = true;
			this.iconBar.Size = new System.Drawing.Size(1000, 0);
			this.iconBar.SizingGrip = false;
			this.iconBar.TabIndex = 21;
			this.iconBar.Visible = false;
			// crossBar
			this.crossBar.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
			// The icon is loaded by the key crossBar.Icon and cast to Icon. The key has to match
			// an entry in the form's resource file for the panel to show an image.
			this.crossBar.Icon = ((System.Drawing.Icon)(resources.GetObject("crossBar.Icon")));
			// Each of the four panels is 20 pixels wide, so together they take 80 pixels of the
			// 1000-pixel bar. No border is drawn around them.
			this.crossBar.Width = 20;
			// reportBar
			this.reportBar.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
			this.reportBar.Icon = ((System.Drawing.Icon)(resources.GetObject("reportBar.Icon")));
			this.reportBar.Width = 20;
			// saveBar
			this.saveBar.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
			this.saveBar.Icon = ((System.Drawing.Icon)(resources.GetObject("saveBar.Icon")));
			this.saveBar.Width = 20;
			// tickBar
			this.tickBar.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
			this.tickBar.Icon = ((System.Drawing.Icon)(resources.GetObject("tickBar.Icon")));
			this.tickBar.Width = 20;
			// saveReport
			this.saveReport.DefaultExt = "*.ssr";
			this.saveReport.FileName = "Report1";
			// The report save dialog offers two formats, with the .ssr pattern first and the RTF
			// pattern second. It starts with the file name Report1.
			this.saveReport.Filter = "SS Report files(.ssr)|*.ssr|RTF files(.rtf)|*.rtf";
			// v_wettedSurfaceMetricBox
			this.v_wettedSurfaceMetricBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The wetted-surface and waterplane areas are displays with no handler, placed at x
			// 184 and x 96 on row y 416. They sit on a different page from the length row that
			// uses the same y coordinate.
			this.v_wettedSurfaceMetricBox.Location = new System.Drawing.Point(184, 416);
			this.v_wettedSurfaceMetricBox.Name = "v_wettedSurfaceMetricBox";
			this.v_wettedSurfaceMetricBox.Size = new System.Drawing.Size(80, 20);
			this.v_wettedSurfaceMetricBox.TabIndex = 139;
			this.v_wettedSurfaceMetricBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_wettedSurfaceMetricBox, "Mumford wetted surface area at normal displacement");
			// v_waterplaneMetricBox
			this.v_waterplaneMetricBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_waterplaneMetricBox.Location = new System.Drawing.Point(96, 416);
			this.v_waterplaneMetricBox.Name = "v_waterplaneMetricBox";
			this.v_waterplaneMetricBox.Size = new System.Drawing.Size(80, 20);
			this.v_waterplaneMetricBox.TabIndex = 140;
			this.v_waterplaneMetricBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_waterplaneMetricBox, "Waterplane area using Parson calculation for single or multiple screw and transom" +
				" stern");
			// beamBulgesBox
			this.beamBulgesBox.Location = new System.Drawing.Point(240, 176);
			this.beamBulgesBox.Name = "beamBulgesBox";
			this.beamBulgesBox.Size = new System.Drawing.Size(80, 20);
			this.beamBulgesBox.TabIndex = 41;
			this.beamBulgesBox.Text = "";
			this.beamBulgesBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.beamBulgesBox, "Max width including added bulges excluding above water overhangs");
			this.beamBulgesBox.TextChanged += new System.EventHandler(this.beamBulgesEnter);
			// miscWeightVitalBox
			this.miscWeightVitalBox.Location = new System.Drawing.Point(64, 376);
			this.miscWeightVitalBox.Name = "miscWeightVitalBox";
			this.miscWeightVitalBox.Size = new System.Drawing.Size(80, 20);
			this.miscWeightVitalBox.TabIndex = 165;
			this.miscWeightVitalBox.Text = "";
			this.miscWeightVitalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.miscWeightVitalBox, "Weight of miscellaneous items in the hull below water");
			this.miscWeightVitalBox.TextChanged += new System.EventHandler(this.miscWeightEnter);
			// dateEngineBox
			this.dateEngineBox.Location = new System.Drawing.Point(384, 64);
			this.dateEngineBox.Name = "dateEngineBox";
			this.dateEngineBox.Size = new System.Drawing.Size(80, 20);
			this.dateEngineBox.TabIndex = 11;
			this.dateEngineBox.Text = "";
			this.dateEngineBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.dateEngineBox, "Technology level based on engine design date");
			// dateEngineEnter runs on every keystroke in the engine date box, so it also receives
			// partial values while the user is still typing.
			this.dateEngineBox.TextChanged += new System.EventHandler(this.dateEngineEnter);
			// lengthOABox
			this.lengthOABox.Enabled = false;
			this.lengthOABox.Location = new System.Drawing.Point(96, 176);
			this.lengthOABox.Name = "lengthOABox";
			this.lengthOABox.Size = new System.Drawing.Size(80, 20);
			this.lengthOABox.TabIndex = 32;
			this.lengthOABox.Text = "";
			this.lengthOABox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthOABox, "Max length - If locked Length at waterline will vary (see Freeboard Page)");
			this.lengthOABox.TextChanged += new System.EventHandler(this.lengthOAEnter);
			// lengthRamBox
			this.lengthRamBox.Location = new System.Drawing.Point(240, 416);
			this.lengthRamBox.Name = "lengthRamBox";
			this.lengthRamBox.Size = new System.Drawing.Size(80, 20);
			this.lengthRamBox.TabIndex = 52;
			this.lengthRamBox.Text = "";
			this.lengthRamBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthRamBox, "Enter length ram extends forward of length at waterline (to calculate Length OA)");
			// lengthRamBox joins the bow angle and stern overhang boxes on lengthAdditionsEnter.
			// The tooltip ties its value to the overall length shown at the end of the same row.
			this.lengthRamBox.TextChanged += new System.EventHandler(this.lengthAdditionsEnter);
			// v_lengthADBox
			this.v_lengthADBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_lengthADBox.Location = new System.Drawing.Point(96, 280);
			this.v_lengthADBox.Name = "v_lengthADBox";
			this.v_lengthADBox.Size = new System.Drawing.Size(80, 20);
			this.v_lengthADBox.TabIndex = 154;
			this.v_lengthADBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.v_lengthADBox, "Aft deck length as a percentage of waterline length");
			// sternChoice
			this.sternChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// Both the stern and bow lists are DropDownList at x 360 and 135 pixels wide. Their
			// SelectedIndexChanged handlers fire on user picks and also when code changes
			// SelectedIndex, for example while loading saved data.
			this.sternChoice.Location = new System.Drawing.Point(360, 304);
			this.sternChoice.Name = "sternChoice";
			this.sternChoice.Size = new System.Drawing.Size(135, 21);
			this.sternChoice.TabIndex = 34;
			this.toolTip1.SetToolTip(this.sternChoice, "Set length, beam, depth and freeboard measurement");
			this.sternChoice.SelectedIndexChanged += new System.EventHandler(this.sternChoice_SelectedIndexChanged);
			// bowChoice
			this.bowChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bowChoice.Location = new System.Drawing.Point(360, 232);
			this.bowChoice.Name = "bowChoice";
			this.bowChoice.Size = new System.Drawing.Size(135, 21);
			this.bowChoice.TabIndex = 4;
			this.toolTip1.SetToolTip(this.bowChoice, "Set length, beam, depth and freeboard measurement");
			this.bowChoice.SelectedIndexChanged += new System.EventHandler(this.bowChoice_SelectedIndexChanged);
			// v_draughtDeepBox
			this.v_draughtDeepBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The deep-load draught display sits in column x 384 at y 176. It is right-aligned and
			// has no handler.
			this.v_draughtDeepBox.Location = new System.Drawing.Point(384, 176);
			this.v_draughtDeepBox.Name = "v_draughtDeepBox";
			this.v_draughtDeepBox.Size = new System.Drawing.Size(80, 20);
			this.v_draughtDeepBox.TabIndex = 159;
			this.v_draughtDeepBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.v_draughtDeepBox, "Hull height below water at maximum load excluding rudders, screw etc");
			// v_blockDeepBox
			this.v_blockDeepBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The two deep-load displays sit side by side on row y 336 at x 96 and x 184. Both are
			// right-aligned and have no handler.
			this.v_blockDeepBox.Location = new System.Drawing.Point(96, 336);
			this.v_blockDeepBox.Name = "v_blockDeepBox";
			this.v_blockDeepBox.Size = new System.Drawing.Size(80, 20);
			this.v_blockDeepBox.TabIndex = 160;
			this.v_blockDeepBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.v_blockDeepBox, "Number of times length is longer than beam including bulges is wide");
			// v_displacementDeepBox
			this.v_displacementDeepBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_displacementDeepBox.Location = new System.Drawing.Point(184, 336);
			this.v_displacementDeepBox.Name = "v_displacementDeepBox";
			this.v_displacementDeepBox.Size = new System.Drawing.Size(80, 20);
			this.v_displacementDeepBox.TabIndex = 161;
			this.v_displacementDeepBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.v_displacementDeepBox, "Number of times length is longer than beam including bulges is wide");
			// v_magazineBox
			this.v_magazineBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The weapon totals form a small stack: guns weight at x 424, y 8; broadside at x 353,
			// y 40; magazine at x 424, y 72. All three are 72 pixels wide and right-aligned.
			this.v_magazineBox.Location = new System.Drawing.Point(424, 72);
			this.v_magazineBox.Name = "v_magazineBox";
			this.v_magazineBox.Size = new System.Drawing.Size(72, 20);
			this.v_magazineBox.TabIndex = 167;
			this.v_magazineBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.v_magazineBox, "Total weight of all battery magazines");
			// v_broadsideBox
			this.v_broadsideBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_broadsideBox.Location = new System.Drawing.Point(353, 40);
			this.v_broadsideBox.Name = "v_broadsideBox";
			this.v_broadsideBox.Size = new System.Drawing.Size(72, 20);
			this.v_broadsideBox.TabIndex = 164;
			this.v_broadsideBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// The tooltip gives the broadside's unit as pounds, while the two other totals in this
			// stack are labelled only as weights.
			this.toolTip1.SetToolTip(this.v_broadsideBox, "Weight shell times number of guns - pounds");
			// v_gunsWeightBox
			this.v_gunsWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_gunsWeightBox.Location = new System.Drawing.Point(424, 8);
			this.v_gunsWeightBox.Name = "v_gunsWeightBox";
			this.v_gunsWeightBox.Size = new System.Drawing.Size(72, 20);
			this.v_gunsWeightBox.TabIndex = 170;
			this.v_gunsWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.v_gunsWeightBox, "Total weight of all gun mounts - excluding armour");
			// miscWeightHullBox
			this.miscWeightHullBox.Location = new System.Drawing.Point(152, 376);
			this.miscWeightHullBox.Name = "miscWeightHullBox";
			this.miscWeightHullBox.Size = new System.Drawing.Size(80, 20);
			this.miscWeightHullBox.TabIndex = 185;
			this.miscWeightHullBox.Text = "";
			this.miscWeightHullBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.miscWeightHullBox, "Weight of miscellaneous items in the hull above water");
			this.miscWeightHullBox.TextChanged += new System.EventHandler(this.miscWeightEnter);
			// miscWeightDeckBox
			this.miscWeightDeckBox.Location = new System.Drawing.Point(240, 376);
			this.miscWeightDeckBox.Name = "miscWeightDeckBox";
			this.miscWeightDeckBox.Size = new System.Drawing.Size(80, 20);
			this.miscWeightDeckBox.TabIndex = 187;
			this.miscWeightDeckBox.Text = "";
			this.miscWeightDeckBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.miscWeightDeckBox, "Weight of miscellaneous items on the Freeboard decks");
			this.miscWeightDeckBox.TextChanged += new System.EventHandler(this.miscWeightEnter);
			// miscWeightAboveBox
			this.miscWeightAboveBox.Location = new System.Drawing.Point(328, 376);
			this.miscWeightAboveBox.Name = "miscWeightAboveBox";
			this.miscWeightAboveBox.Size = new System.Drawing.Size(80, 20);
			this.miscWeightAboveBox.TabIndex = 189;
			this.miscWeightAboveBox.Text = "";
			this.miscWeightAboveBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.miscWeightAboveBox, "Weight of miscellaneous items above the freeboard decks");
			this.miscWeightAboveBox.TextChanged += new System.EventHandler(this.miscWeightEnter);
			// armBulgeBox
			this.armBulgeBox.Location = new System.Drawing.Point(64, 184);
			this.armBulgeBox.Name = "armBulgeBox";
			this.armBulgeBox.Size = new System.Drawing.Size(80, 20);
			this.armBulgeBox.TabIndex = 51;
			this.armBulgeBox.Text = "";
			this.armBulgeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBulgeBox, "Bulges armour thickness");
			this.armBulgeBox.TextChanged += new System.EventHandler(this.armBulgeEnter);
			// armBulgeHeightBox
			this.armBulgeHeightBox.Location = new System.Drawing.Point(240, 184);
			this.armBulgeHeightBox.Name = "armBulgeHeightBox";
			this.armBulgeHeightBox.Size = new System.Drawing.Size(80, 20);
			this.armBulgeHeightBox.TabIndex = 53;
			this.armBulgeHeightBox.Text = "";
			this.armBulgeHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBulgeHeightBox, "Bulge height");
			this.armBulgeHeightBox.TextChanged += new System.EventHandler(this.armBulgeEnter);
			// armBulgeLengthBox
			this.armBulgeLengthBox.Location = new System.Drawing.Point(152, 184);
			this.armBulgeLengthBox.Name = "armBulgeLengthBox";
			this.armBulgeLengthBox.Size = new System.Drawing.Size(80, 20);
			this.armBulgeLengthBox.TabIndex = 52;
			this.armBulgeLengthBox.Text = "";
			this.armBulgeLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBulgeLengthBox, "Bulge length");
			this.armBulgeLengthBox.TextChanged += new System.EventHandler(this.armBulgeEnter);
			// v_armWeightBulgeBox
			this.v_armWeightBulgeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The bulge armour weight display sits in the weight column at x 328, level with the
			// bulge inputs at y 184.
			this.v_armWeightBulgeBox.Location = new System.Drawing.Point(328, 184);
			this.v_armWeightBulgeBox.Name = "v_armWeightBulgeBox";
		}

		#endregion
	}
}
