using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;


namespace SpringSharp
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		[STAThread] 
		static void Main(string[] args)
		{
      // Visual style setup failures are swallowed so the program still starts with the classic
      // look.
      try
      {
        Application.EnableVisualStyles();
        Application.DoEvents();
      }
      catch {};
      // Only a single argument is taken as a design file; none or several start with an empty
      // name, which Form1_Load skips when checking whether to open a file.
      if (args.Length == 1)
      {
				Application.Run(new Form1(args[0]));
			}
			else
			{
				Application.Run(new Form1(""));
			}
		} //end main

		protected override void WndProc(ref Message m) 
		{
			// The base handler must run first, because the check below reads the hit-test result
			// it stores in m.Result.
			base.WndProc(ref m);
			// Only hit-test messages are altered; every other message keeps the result the base
			// handler produced.
			if (m.Msg != WM_NCHITTEST)
			{
				return;
			} //end if
			//caption hit on a maximized form is turned into a client hit
			if ((int)m.Result == HTCAPTION)
			{
				// Reporting a caption hit as a client hit on a maximized form stops the title bar
				// from being dragged, so the window cannot be pulled out of its maximized
				// position.
				if (this.WindowState==FormWindowState.Maximized) 
				{
					m.Result = (IntPtr)HTCLIENT;
				}
			} //end if
		} //end wndproc

		//when form loads (after components initialized)
		private void Form1_Load(object sender, System.EventArgs e)
		{

      //setup ship profile sidebar
      SidebarCom = new Sidebar(
				this,
				tabHull.Style.BackColor1.Color,
				tabHull.Style.BackColor2.Color,
				tabHull.Style.BorderColor.Color);
			// Show followed by hiding creates the sidebar window now so later toggling only
			// changes visibility.
			SidebarCom.Show();
			SidebarCom.Visible = false;

			//get screen max size and use as max size of the form
			this.MaximumSize = System.Windows.Forms.SystemInformation.PrimaryMonitorMaximizedWindowSize; 
			//create all the event handlers for the gun controls
			gunEventHandlers(gun1);
			gunEventHandlers(gun2);
			gunEventHandlers(gun3);
			gunEventHandlers(gun4);
			gunEventHandlers(gun5);
			//create all the event handlers for the weapon controls
			weaponEventHandlers(torp1);
			weaponEventHandlers(torp2);
			weaponEventHandlers(mine);
			weaponEventHandlers(dc1);
			weaponEventHandlers(dc2);
			//set the first page of the tab control when loaded
			tabControl1.SelectedTab=stripWeapon;
			//set initial SelectedIndex choice number for comboboxes
			scaleChoiceDimensions.SelectedIndex=gun1.scaleChoice.SelectedIndex
				=gun2.scaleChoice.SelectedIndex=gun3.scaleChoice.SelectedIndex
				=gun4.scaleChoice.SelectedIndex=gun5.scaleChoice.SelectedIndex
				=gun1.mountNumberG1.SelectedIndex=gun2.mountNumberG1.SelectedIndex
				=gun3.mountNumberG1.SelectedIndex=gun4.mountNumberG1.SelectedIndex
				=gun5.mountNumberG1.SelectedIndex
				=gun1.mountNumberG2.SelectedIndex=gun2.mountNumberG2.SelectedIndex
				=gun3.mountNumberG2.SelectedIndex=gun4.mountNumberG2.SelectedIndex
				=gun5.mountNumberG2.SelectedIndex
				=torp1.scaleChoice.SelectedIndex=torp2.scaleChoice.SelectedIndex
				=mine.scaleChoice.SelectedIndex=dc1.scaleChoice.SelectedIndex
				=dc2.scaleChoice.SelectedIndex
				=scaleChoiceArmour.SelectedIndex=bowChoice.SelectedIndex
				=sternChoice.SelectedIndex=0;
			// Guns 2 to 5 get layout index 9 while gun 1 gets 1, so only the first gun has a
			// layout chosen by default.
			gun1.typeChoice.SelectedIndex=gun2.typeChoice.SelectedIndex
				=gun3.typeChoice.SelectedIndex=gun4.typeChoice.SelectedIndex
				=gun5.typeChoice.SelectedIndex=gun1.layoutG1Choice.SelectedIndex
				=gun1.layoutG2Choice.SelectedIndex=1;
			gun1.mountChoice.SelectedIndex=gun2.mountChoice.SelectedIndex=
				gun3.mountChoice.SelectedIndex=gun4.mountChoice.SelectedIndex=
				gun5.mountChoice.SelectedIndex=5;
			gun2.layoutG1Choice.SelectedIndex=gun2.layoutG2Choice.SelectedIndex
				=gun3.layoutG1Choice.SelectedIndex=gun3.layoutG2Choice.SelectedIndex
				=gun4.layoutG1Choice.SelectedIndex=gun4.layoutG2Choice.SelectedIndex
				=gun5.layoutG1Choice.SelectedIndex=gun5.layoutG2Choice.SelectedIndex
				=9;
			//size form to master form
			this.Size=new System.Drawing.Size(535,555);
			//menu file item closes if opened with another file, else exits
			if (originalCheck == false)
			{
				// A non-empty original check flag hides Close and shows Exit; otherwise the form
				// was opened as a secondary window and only closes itself.
				dotNetBarManager1.Bars["mainmenu"].Items["mbrFile"].SubItems["mnuClose"].Visible=true;
				dotNetBarManager1.Bars["mainmenu"].Items["mbrFile"].SubItems["mnuExit"].Visible=false;
			}
			//call class methods for process all controls (mainly change font)
			processControls(this);
			//call method clear all controls - to set initial values
			mnuClearAllCalc();
			//reset data
			mnuCreate_Click();
			//set tab control to first tab
			tabControl1.SelectedTab=stripHull;
			//get user's system decimal point (may be fullstop or comma)
			usersDecimal 
				= CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString();
			//if a filename has been passed as an argument then open it
			if (File.Exists(fileArgs) && fileArgs != "") 
			{
				// The file is opened only after defaults are set, so any field the file does not
				// set keeps its cleared value.
				openFileCalc(fileArgs);
			} //end if
		} //end Form1_Load method

		//sets up all the event handlers for the gun controls
		private void gunEventHandlers(gunControl gun)
		{
			//event handlers for the painted panels in gun controls
			gun.overheadPanel.Paint += new PaintEventHandler(gunHorizontal_Paint);
			gun.sidePanel.Paint += new PaintEventHandler(gunVertical_Paint);
			//event handlers for when items are entered into each gun control
			//guns
			gun.barrelsBox.TextChanged += new EventHandler(gunBarrelsEnter);
			gun.scaleChoice.SelectedIndexChanged
				+= new EventHandler(gunCalChoice_SelectedIndexChanged);
			gun.calibreBox.TextChanged += new EventHandler(gunCalibreEnter);
			gun.calLengthBox.TextChanged += new EventHandler(gunCalLengthEnter);
			gun.dateBox.TextChanged += new EventHandler(dateGunEnter);
			gun.shellWeightBox.KeyUp += new KeyEventHandler(shellWeightEnter);
			gun.shellMetricBox.KeyUp += new KeyEventHandler(shellMetricEnter);
			gun.typeChoice.SelectedIndexChanged
				+= new EventHandler(gunTypeChoice_SelectedIndexChanged);
			gun.magazineBox.TextChanged += new EventHandler(gunMagazineEnter);
			gun.mountsBox.TextChanged += new EventHandler(gunMountsEnter);
			gun.mountChoice.SelectedIndexChanged
				+= new EventHandler(gunMountChoice_SelectedIndexChanged);
			gun.mountNumberG1.SelectedIndexChanged
				+= new EventHandler(gunMountNumber_SelectedIndexChanged);
			gun.mountNumberG2.SelectedIndexChanged
				+= new EventHandler(gunMountNumber_SelectedIndexChanged);
			gun.layoutG1Choice.SelectedIndexChanged
				+= new EventHandler(gunLayoutChoice_SelectedIndexChanged);
			gun.layoutG2Choice.SelectedIndexChanged
				+= new EventHandler(gunLayoutChoice_SelectedIndexChanged);
			gun.superG1Box.TextChanged += new EventHandler(gunSuperAdjEnter);
			gun.superMountG1Box.TextChanged += new EventHandler(gunSuperAdjEnter);
			gun.subG1Box.TextChanged += new EventHandler(gunSubAdjEnter);
			gun.subMountG1Box.TextChanged += new EventHandler(gunSubAdjEnter);
			gun.superG2Box.TextChanged += new EventHandler(gunSuperAdjEnter);
			gun.superMountG2Box.TextChanged += new EventHandler(gunSuperAdjEnter);
			gun.superSuperChk.CheckedChanged += new EventHandler(gunSuperAdjEnter);
			gun.deckG2Box.TextChanged += new EventHandler(gunDeckAdjEnter);
			gun.deckMountG2Box.TextChanged += new EventHandler(gunDeckAdjEnter);
			gun.subG2Box.TextChanged += new EventHandler(gunSubAdjEnter);
			gun.subMountG2Box.TextChanged += new EventHandler(gunSubAdjEnter);
			gun.subSubChk.CheckedChanged += new EventHandler(gunSubAdjEnter);
			gun.armFaceBox.TextChanged += new EventHandler(armFaceEnter);
			gun.armBackBox.TextChanged += new EventHandler(armBackEnter);
			gun.armBottomBox.TextChanged += new EventHandler(armBottomEnter);
		} //end gunEventHandlers method

		//sets up all the event handlers for the weapon controls
		private void weaponEventHandlers(weaponControl weapon)
		{
			//event handlers for when items are entered into each weapon control
			//weapons
			weapon.numberBox.TextChanged += new EventHandler(weaponEnter);
			weapon.loadsBox.TextChanged += new EventHandler(weaponEnter);
			weapon.scaleChoice.SelectedIndexChanged 
				+= new EventHandler(weaponScaleChoice_SelectedIndexChanged);
			weapon.sizeBox.TextChanged += new EventHandler(weaponEnter);
			weapon.lengthBox.TextChanged += new EventHandler(weaponEnter);
			weapon.locationChoice.SelectedIndexChanged += new EventHandler(weaponEnter);
		} //end weaponEventHandlers method

		//process all the controls (recursive)
		private void processControls(System.Windows.Forms.Control ctrl)
		{
			//change font for all labels, textboxes, checkboxes and buttons
			if (ctrl.GetType()==typeof(System.Windows.Forms.Label) 
				|| ctrl.GetType()==typeof(System.Windows.Forms.TextBox) 
				|| ctrl.GetType()==typeof(System.Windows.Forms.CheckBox) 
				|| ctrl.GetType()==typeof(System.Windows.Forms.Button))
			{
				// The name prefix selects the font: b8 and bb bold 8pt, r10 10pt, r7 7pt,
				// everything else regular 8pt.
				if (ctrl.Name.StartsWith("b8") || ctrl.Name.StartsWith("bb")) ctrl.Font 
					= new System.Drawing.Font("Tahoma",8,FontStyle.Bold,GraphicsUnit.Point,0);
				else if (ctrl.Name.StartsWith("r10")) ctrl.Font = 
						 new System.Drawing.Font("Tahoma",10,FontStyle.Regular,GraphicsUnit.Point,0);
				else if (ctrl.Name.StartsWith("r7")) ctrl.Font = 
						 new System.Drawing.Font("Tahoma",7,FontStyle.Regular,GraphicsUnit.Point,0);
				else ctrl.Font = new System.Drawing.Font("Tahoma",8,FontStyle.Regular,GraphicsUnit.Point,0);
			} //end if
			//combobox font changes
			if (ctrl.GetType()==typeof(System.Windows.Forms.ComboBox))
			{
				ctrl.Font = new System.Drawing.Font("Tahoma",7.5F,FontStyle.Regular,GraphicsUnit.Point,0);
			} //end if
			//richtextbox font changes
			if (ctrl.GetType()==typeof(System.Windows.Forms.RichTextBox))
			{
				ctrl.Font = new System.Drawing.Font("Arial",9,FontStyle.Regular,GraphicsUnit.Point,0);
			} //end if
			//share background colours across the board
			if (ctrl.GetType()==typeof(System.Windows.Forms.Label) 
				|| ctrl.GetType()==typeof(weaponControl) 
				|| ctrl.GetType()==typeof(gunControl))
			{
				// Labels and custom controls prefixed bb or bn keep their designer background; v_
				// and r7 get ControlLight and rx gets Window.
				if (ctrl.Name.StartsWith("v_") || ctrl.Name.StartsWith("r7"))
					ctrl.BackColor=System.Drawing.SystemColors.ControlLight;
				else if (ctrl.Name.StartsWith("rx")) ctrl.BackColor=System.Drawing.SystemColors.Window;
				else if (!ctrl.Name.StartsWith("bb") && !ctrl.Name.StartsWith("bn"))
					ctrl.BackColor=System.Drawing.Color.Transparent;
			} //end if
			if (ctrl.GetType()==typeof(System.Windows.Forms.TextBox))
			{
				ctrl.BackColor=System.Drawing.SystemColors.Window;
			} //end if
			//have each control process the keydown event
			ctrl.KeyDown += new KeyEventHandler(all_KeyDown);
			foreach (System.Windows.Forms.Control c in ctrl.Controls)
			{
				// Recursion reaches nested containers, so every descendant gets the font, colour
				// and the shared KeyDown handler; calling this twice would attach that handler
				// twice.
				processControls(c);
			} //end foreach loop control
		} //end processControls method

		//clear controls for calculator
		private void mnuClearAllCalc()
		{
			//prevent calling of statusCheck method on text being entered
			inOpenMenu=true;
			//clear off text from textboxes
			shipNameBox.Text="Enter ship name";
			shipCountryBox.Text="Enter country";
			shipTypeBox.Text="Enter ship type";
			// The guard set just above stays on until all defaults are written, so the many
			// TextChanged events fired here do not each update the status bar.
			dateHullBox.Text="1950";
			//uncheck all checkboxes
			chkOilFire.Checked=chkTurbine.Checked=chkGeared.Checked=chkCoalFire.Checked=chkDiesel.Checked
				=chkPetrol.Checked=chkBattery.Checked=chkRecipSimple.Checked=chkRecipComplex.Checked
				=chkDirect.Checked=chkElectric.Checked=chkHydraulic.Checked=gun1.superSuperChk.Checked
				=gun1.subSubChk.Checked=gun2.superSuperChk.Checked=gun2.subSubChk.Checked
				=gun3.superSuperChk.Checked=gun3.subSubChk.Checked=gun4.superSuperChk.Checked
				=gun4.subSubChk.Checked=gun5.superSuperChk.Checked=gun5.subSubChk.Checked=false;
			//default zero text in textboxes
			miscWeightVitalBox.Text=lengthWLBox.Text=beamBox.Text=draughtNormBox.Text="0";
			//reset ship dimension button caption to global start mode
			//positions of bulkheads for each hull length point
			if (!lengthWLStart) lengthbtn_Click(null,null);
			//reset block coefficient button to global start mode
			if (!coBlockStart) blockbtn_Click(null,null);
			//initial data for ship's dimensions
			blockNormBox.Text="0.550";
			lengthQDBox.Text="15";
			lengthFDBox.Text="30";
			lengthFCBox.Text="20";
			freeSternBox.Text=lengthSternBox.Text=freeQDForBox.Text=freeADAftBox.Text=
				freeADForBox.Text=freeFDAftBox.Text=freeFDForBox.Text=freeFCAftBox.Text=
				freeStemBox.Text=lengthBowBox.Text=lengthRamBox.Text="0";
			//initial data for main armament
			gun1.barrelsBox.Text=gun1.calibreBox.Text=gun1.superG1Box.Text=gun1.subG1Box.Text=
				gun1.shellWeightBox.Text=gun1.superG2Box.Text=gun1.deckG2Box.Text=gun1.subG2Box.Text
				=gun1.superMountG1Box.Text=gun1.subMountG1Box.Text=gun1.superMountG2Box.Text
				=gun1.deckMountG2Box.Text=gun1.subMountG2Box.Text="0";
			gun2.barrelsBox.Text=gun2.calibreBox.Text=gun2.superG1Box.Text=gun2.subG1Box.Text=
				gun2.shellWeightBox.Text=gun2.superG2Box.Text=gun2.deckG2Box.Text=gun2.subG2Box.Text
				=gun2.superMountG1Box.Text=gun2.subMountG1Box.Text=gun2.superMountG2Box.Text
				=gun2.deckMountG2Box.Text=gun2.subMountG2Box.Text="0";
			gun3.barrelsBox.Text=gun3.calibreBox.Text=gun3.superG1Box.Text=gun3.subG1Box.Text=
				gun3.shellWeightBox.Text=gun3.superG2Box.Text=gun3.deckG2Box.Text=gun3.subG2Box.Text
				=gun3.superMountG1Box.Text=gun3.subMountG1Box.Text=gun3.superMountG2Box.Text
				=gun3.deckMountG2Box.Text=gun3.subMountG2Box.Text="0";
			gun4.barrelsBox.Text=gun4.calibreBox.Text=gun4.superG1Box.Text=gun4.subG1Box.Text=
				gun4.shellWeightBox.Text=gun4.superG2Box.Text=gun4.deckG2Box.Text=gun4.subG2Box.Text
				=gun4.superMountG1Box.Text=gun4.subMountG1Box.Text=gun4.superMountG2Box.Text
				=gun4.deckMountG2Box.Text=gun4.subMountG2Box.Text="0";
			gun5.barrelsBox.Text=gun5.calibreBox.Text=gun5.superG1Box.Text=gun5.subG1Box.Text=
				gun5.shellWeightBox.Text=gun5.superG2Box.Text=gun5.deckG2Box.Text=gun5.subG2Box.Text
				=gun5.superMountG1Box.Text=gun5.subMountG1Box.Text=gun5.superMountG2Box.Text
				=gun5.deckMountG2Box.Text=gun5.subMountG2Box.Text="0";
			gun1.magazineBox.Text=gun2.magazineBox.Text=gun3.magazineBox.Text=gun4.magazineBox.Text
				=gun5.magazineBox.Text="150";
			gun1.mountsBox.Text=gun2.mountsBox.Text=gun3.mountsBox.Text=gun4.mountsBox.Text
				=gun5.mountsBox.Text="0";
			gun1.calLengthBox.Text=gun2.calLengthBox.Text=gun3.calLengthBox.Text=gun4.calLengthBox.Text
				=gun5.calLengthBox.Text="45";
			//initial data for weapons armament
			torp1.numberBox.Text=torp2.numberBox.Text=torp1.sizeBox.Text=torp1.lengthBox.Text
				=torp2.lengthBox.Text="0";
			torp1.locationChoice.SelectedIndex=torp2.locationChoice.SelectedIndex
				=mine.locationChoice.SelectedIndex=dc1.locationChoice.SelectedIndex
				=dc2.locationChoice.SelectedIndex=0;
			mine.numberBox.Text=mine.loadsBox.Text=mine.sizeBox.Text=dc1.numberBox.Text
				=dc2.numberBox.Text=dc1.loadsBox.Text=dc2.loadsBox.Text=dc1.sizeBox.Text
				=dc2.sizeBox.Text=miscWeightHullBox.Text=miscWeightDeckBox.Text
				=miscWeightAboveBox.Text=bulgeWeightBox.Text="0";
			//initial data for armour armament
			armBeltMainBox.Text=armBeltMainLengthBox.Text=armBeltMainHeightBox.Text
				=armBeltInclineBox.Text="0";
			armBeltEndsBox.Text=armBeltEndsLengthBox.Text=armBeltEndsHeightBox.Text="0";
			armBeltUpperBox.Text=armBeltUpperLengthBox.Text=armBeltUpperHeightBox.Text="0";
			armBulgeBox.Text=armBulgeLengthBox.Text=armBulgeHeightBox.Text="0";
			armBulkheadBox.Text=armBulkheadLengthBox.Text=armBulkheadHeightBox.Text
				=armBulkheadVoidBox.Text="0";
			armBulkheadTypeChoice.SelectedIndex=armDeckTypeChoice.SelectedIndex=0;
			gun1.armFaceBox.Text=gun1.armBackBox.Text=gun1.armBottomBox.Text="0";
			gun2.armFaceBox.Text=gun2.armBackBox.Text=gun2.armBottomBox.Text="0";
			gun3.armFaceBox.Text=gun3.armBackBox.Text=gun3.armBottomBox.Text="0";
			gun4.armFaceBox.Text=gun4.armBackBox.Text=gun4.armBottomBox.Text="0";
			gun5.armFaceBox.Text=gun5.armBackBox.Text=gun5.armBottomBox.Text="0";
			armDeckBox.Text=armDeckFCBox.Text=armDeckQDBox.Text=armCTForBox.Text
				=armCTAftBox.Text="0";
			//initial data for machinery armament
			speedMaxBox.Text=speedCruiseBox.Text=rangeBox.Text=shaftsBox.Text=pctCoalBox.Text="0";
			// Trim defaults to 50, the middle of its range, unlike the zeroed machinery figures.
			trimBox.Text="50";
			//clear off text from the report and notes boxes
			reportBox.Text=addnotesBox.Text="";
			//recalculate shell weights and magazines for each gun
			shellWeightEnter(gun1.shellWeightBox,null);
			shellWeightEnter(gun2.shellWeightBox,null);
			shellWeightEnter(gun3.shellWeightBox,null);
			shellWeightEnter(gun4.shellWeightBox,null);
			shellWeightEnter(gun5.shellWeightBox,null);
			// Null sender and arguments are passed, so this handler must not depend on them.
			gunMagazineEnter(null,null);
			//allow the statusCheck method to call again on text being entered
			inOpenMenu=false;
			//call method gunWarningsAll to clear down "+" symbol errors if found
			gunWarningsAll();
			//call method for engineLayout to evaluate and send to report
			engineLayout();
			//refresh steadiness values
			steadinessBar_Scroll(null,null);
		} //end mnuClearAllCalc method

		//check for a valid integer
		public int integerCheck(string checkString)
		{
			//refresh status bar unsaved data text
			dotNetBarManager1.Bars["statusBar"].Items["unsaved"].Text="(unsaved)";
			//try to evaluate the integer
			try
			{
				//allow the statusCheck method to be called
				statusCheck(true,"Error : Input value must be integer");
				//validInt is a global variable
				validInt = checkString != "" ? Int32.Parse(checkString) : 0;
			}
			//input wasn't an integer but a string so error status bar message
			catch
			{
				//allow the call of the statusCheck method
				statusCheck(false,"Error : Input value must be integer");
				//validInt is a global variable
				validInt=0;
			}
			//check to see if validInt is less than 0 and warn if so
			if (validInt < 0) 
			{
				//allow the call of the statusCheck method
				statusCheck(false,"Error : Input value must be positive");
			}
			else 
			{
				//allow the call of the statusCheck method
				statusCheck(true,"Error : Input value must be positive");
			} //end if
			//return validated numeric value to caller
			return validInt;
		} //end integerCheck method

		//check for a valid floating point number
		public float fpCheck(string checkString, string conversion, int metricStatus)
		{
			//refresh status bar unsaved data text
			dotNetBarManager1.Bars["statusBar"].Items["unsaved"].Text="(unsaved)";
			//try to evaluate the float point number
			try
			{
				//allow the statusCheck method to be called
				statusCheck(true,"Error : Input value must be floating point");
				//validFp is a global variable
				validFp = checkString != "" ? float.Parse(checkString) : 0;
			}
			//input wasn't a float point number but a string so error status bar message
			catch
			{
				//allow the call of the statusCheck method
				statusCheck(false,"Error : Input value must be floating point");
				//validFp is a global variable
				validFp=0;
			}
			//check to see if validFp is less than 0 and warn if so
			if (validFp < 0) 
			{
				//allow the call of the statusCheck method
				statusCheck(false,"Error : Input value must be positive");
			}
			else 
			{
				//allow the call of the statusCheck method
				statusCheck(true,"Error : Input value must be positive");
			} //end if
			// In metric mode the typed value is divided back to imperial, so callers always
			// receive imperial units; metricCalc multiplies by the same constants to display
			// metric again.
			if (conversion=="inch2mm" && metricStatus==1) validFp/=INCH2MM;
			if (conversion=="feet2metres" && metricStatus==1) validFp/=FEET2METRES;
			if (conversion=="pounds2kg" && metricStatus==1) validFp/=POUNDS2KG;
			//return validated fp value to caller
			return validFp;
		} //end fpCheck method

		//check for a valid floating point number negative allowed
		private float fpCheckNegAllowed(string checkString, string conversion, int metricStatus)
		{
			//refresh status bar unsaved data text
			dotNetBarManager1.Bars["statusBar"].Items["unsaved"].Text="(unsaved)";
			//try to evaluate the float point number
			try
			{
				//allow the statusCheck method to be called
				statusCheck(true,"Error : Input value must be floating point");
				//validFp is a global variable
				validFp = checkString != "" ? float.Parse(checkString) : 0;
			}
			//input wasn't a float point number but a string so error status bar message
			catch
			{
				//allow the call of the statusCheck method
				statusCheck(false,"Error : Input value must be floating point");
				//validFp is a global variable
				validFp=0;
			}
			// No pounds conversion here, so negative-allowed inputs are only lengths or armour
			// thicknesses.
			if (conversion=="inch2mm" && metricStatus==1) validFp/=INCH2MM;
			if (conversion=="feet2metres" && metricStatus==1) validFp/=FEET2METRES;
			//return validated fp value to caller
			return validFp;
		} //end fpCheckNegAllowed method

		//metric calculation
		private float metricCalc(float imperial, string conversion)
		{
			// Each known key multiplies imperial into metric; an unknown key returns the value
			// unchanged rather than failing.
			if (conversion=="inch2mm") return imperial*INCH2MM;
			if (conversion=="feet2metres") return imperial*FEET2METRES;
			if (conversion=="sqfeet2sqmetres") return imperial*SqFEET2SqMETRES;
			if (conversion=="pounds2kg") return imperial*POUNDS2KG;
			if (conversion=="hp2kw") return imperial*HP2KW;
			// For example, with inch2mm set to 25.4, an entry of 12 gives 304.8.
			return imperial;
		} //end metricCalc method

		//timer used to update calculator method and invalidate image to paint
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			//call method to process main calculator code
			UpdateInfo();
			//invalidate panel so it will get repainted over
			freeboardPic.Invalidate();
		} //end timer1_Tick method

	} //end Form1 class
} //end SpringSharp namespace
