/*
 * A reusable row of inputs for one weapon kind: torpedoes, mines or depth charges, picked when the
 * control loads by the prefix of its Name. Each edit to a box or the location list parses its text
 * through the parent Form1's integerCheck or fpCheck, then reruns sizeNweight. For torpedoes only,
 * sizeNweight works out the mount area and the total torpedo weight and writes the weight label.
 * The parent form must be a Form1, which supplies beam and dateHull.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SpringSharp
{
	
	public class weaponControl : UserControl
	{
		public TextBox numberBox;
		public TextBox sizeBox;
		public TextBox lengthBox;
		public ComboBox locationChoice;
		public Label v_weightBox;
		public ComboBox scaleChoice;
		private ToolTip toolTip1;
		public TextBox loadsBox;
		
		private IContainer components;
		
		private Form1 mainForm;
		
		public float length;
		public float size;
		public float torpArea;
		public float torpWeight;
		public float validFp;
		public int loads;
		public int number;
		public int validInt;
		
		private string metric;
		/// <summary>
		/// These arrays fill the drop-downs; the order of torpLocation matches the case numbers in
		/// sizeNweight.
		/// </summary>
		private object[] torp = new object[2];
		private object[] weap = new object[2];
		public object[] torpLocation = new object[9];
		private object[] mineLocation = new object[4];
		private object[] dcLocation = new object[3];
		
		public weaponControl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			//This call is required by the designer.
			InitializeComponent();
			
			this.torp[0] = "in/ft";
			this.torp[1] = "mm/m";
			this.weap[0] = "lb";
			this.weap[1] = "kg";
			this.torpLocation[0] = "deck mounted carriage/fixed tube";
			this.torpLocation[1] = "deck mounted side rotating tube";
			this.torpLocation[2] = "deck mounted centre rotating tube";
			this.torpLocation[3] = "deck mounted reload";
			this.torpLocation[4] = "submerged bow tube";
			this.torpLocation[5] = "submerged stern tube";
			this.torpLocation[6] = "submerged bow & stern tube";
			this.torpLocation[7] = "submerged side tube";
			this.torpLocation[8] = "below water reload";
			this.mineLocation[0] = "Above water - Stern racks/rails";
			this.mineLocation[1] = "Below water - bow tubes";
			this.mineLocation[2] = "Below water - stern tubes";
			this.mineLocation[3] = "Below water - side tubes";
			this.dcLocation[0] = "Stern depth charge racks";
			this.dcLocation[1] = "Depth charge throwers";
			this.dcLocation[2] = "Anti-submarine mortars";
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void  InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.numberBox = new System.Windows.Forms.TextBox();
			this.loadsBox = new System.Windows.Forms.TextBox();
			this.sizeBox = new System.Windows.Forms.TextBox();
			this.lengthBox = new System.Windows.Forms.TextBox();
			this.locationChoice = new System.Windows.Forms.ComboBox();
			this.v_weightBox = new System.Windows.Forms.Label();
			this.scaleChoice = new System.Windows.Forms.ComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			//
			//numberBox
			//
			this.numberBox.Location = new System.Drawing.Point(0, 0);
			this.numberBox.Name = "numberBox";
			this.numberBox.Size = new System.Drawing.Size(80, 20);
			this.numberBox.TabIndex = 1;
			this.numberBox.Text = "0";
			this.numberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.numberBox, "Number of loaded tubes or otherwise available shots");
			this.numberBox.TextChanged += new System.EventHandler(this.numberBox_TextChanged);
			//
			//loadsBox
			//
			this.loadsBox.Location = new System.Drawing.Point(88, 0);
			this.loadsBox.Name = "loadsBox";
			this.loadsBox.Size = new System.Drawing.Size(80, 20);
			this.loadsBox.TabIndex = 2;
			this.loadsBox.Text = "0";
			this.loadsBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.loadsBox, "Number of reloads");
			this.loadsBox.TextChanged += new System.EventHandler(this.reloadsBox_TextChanged);
			//
			//sizeBox
			//
			this.sizeBox.Location = new System.Drawing.Point(176, 0);
			this.sizeBox.Name = "sizeBox";
			this.sizeBox.Size = new System.Drawing.Size(80, 20);
			this.sizeBox.TabIndex = 4;
			this.sizeBox.Text = "0.0";
			this.sizeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sizeBox.TextChanged += new System.EventHandler(this.sizeBox_TextChanged);
			//
			//lengthBox
			//
			this.lengthBox.Location = new System.Drawing.Point(307, 0);
			this.lengthBox.Name = "lengthBox";
			this.lengthBox.Size = new System.Drawing.Size(77, 20);
			this.lengthBox.TabIndex = 5;
			this.lengthBox.Text = "0.0";
			this.lengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthBox, "Torpedo length");
			this.lengthBox.TextChanged += new System.EventHandler(this.lengthBox_TextChanged);
			//
			//locationChoice
			//
			this.locationChoice.Location = new System.Drawing.Point(88, 24);
			this.locationChoice.Name = "locationChoice";
			this.locationChoice.Size = new System.Drawing.Size(208, 21);
			this.locationChoice.TabIndex = 6;
			this.locationChoice.Text = "Location";
			this.toolTip1.SetToolTip(this.locationChoice, "Location of firing tubes, racks or mounts");
			this.locationChoice.SelectedIndexChanged += new System.EventHandler(this.locationChoice_SelectedIndexChanged);
			//
			//v_weightBox
			//
			this.v_weightBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_weightBox.Location = new System.Drawing.Point(304, 24);
			this.v_weightBox.Name = "v_weightBox";
			this.v_weightBox.Size = new System.Drawing.Size(80, 20);
			this.v_weightBox.TabIndex = 5;
			this.v_weightBox.Text = "0.00 t";
			this.v_weightBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_weightBox, "Total magazine weight");
			//
			//scaleChoice
			//
			this.scaleChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.scaleChoice.Location = new System.Drawing.Point(256, 0);
			this.scaleChoice.Name = "scaleChoice";
			this.scaleChoice.Size = new System.Drawing.Size(40, 21);
			this.scaleChoice.TabIndex = 3;
			this.scaleChoice.SelectedIndexChanged += new System.EventHandler(this.scaleChoice_SelectedIndexChanged);
			//
			//weaponControl
			//
			this.Controls.Add(this.scaleChoice);
			this.Controls.Add(this.v_weightBox);
			this.Controls.Add(this.locationChoice);
			this.Controls.Add(this.lengthBox);
			this.Controls.Add(this.sizeBox);
			this.Controls.Add(this.loadsBox);
			this.Controls.Add(this.numberBox);
			this.Name = "weaponControl";
			this.Size = new System.Drawing.Size(384, 44);
			this.Load += new System.EventHandler(this.weaponControl_Load);
			this.ResumeLayout(false);
		}
		
		private void  weaponControl_Load(Object sender, System.EventArgs e)
		{
			if (!this.DesignMode)
			{
				// The parent is cast to Form1 so the handlers can reach its parsing helpers and
				// hull data; in design mode it stays null.
				mainForm = (Form1) this.ParentForm;
			}
			
			// A Name that matches no prefix leaves metric null, so sizeNweight only sets torpArea
			// to zero.
			if (Name.StartsWith("torp"))
			{
				scaleChoice.Items.Clear();
				scaleChoice.Width = 51;
				scaleChoice.Items.AddRange((object[]) torp);
				locationChoice.Items.Clear();
				locationChoice.Items.AddRange((object[]) torpLocation);
				// metric is the conversion key passed to fpCheck with the unit index, and
				// "inch2mm" also marks torpedo mode elsewhere.
				metric = "inch2mm";
			}
			else if (Name.StartsWith("mine"))
			{
				scaleChoice.Items.Clear();
				scaleChoice.Items.AddRange((object[]) weap);
				locationChoice.Items.Clear();
				locationChoice.Items.AddRange((object[]) mineLocation);
				lengthBox.Visible = false;
				metric = "pounds2kg";
			}
			else if (Name.StartsWith("dc"))
			{
				scaleChoice.Items.Clear();
				scaleChoice.Items.AddRange((object[]) weap);
				locationChoice.Items.Clear();
				locationChoice.Items.AddRange((object[]) dcLocation);
				lengthBox.Visible = false;
				metric = "pounds2kg";
			}
			
		}
		
		public void  numberBox_TextChanged(Object sender, System.EventArgs e)
		{
			number = mainForm.integerCheck(numberBox.Text);
			sizeNweight(locationChoice.SelectedIndex);
		}
		
		private void  reloadsBox_TextChanged(Object sender, System.EventArgs e)
		{
			loads = mainForm.integerCheck(loadsBox.Text);
			sizeNweight(locationChoice.SelectedIndex);
		}
		private void  scaleChoice_SelectedIndexChanged(Object sender, System.EventArgs e)
		{
		}
		
		private void  sizeBox_TextChanged(Object sender, System.EventArgs e)
		{
			size = mainForm.fpCheck(sizeBox.Text, metric, scaleChoice.SelectedIndex);
			sizeNweight(locationChoice.SelectedIndex);
		}
		
		private void  lengthBox_TextChanged(Object sender, System.EventArgs e)
		{
			// Only torpedoes have a length, converted with the same unit index.
			if (metric == "inch2mm")
			{
				length = mainForm.fpCheck(lengthBox.Text, "feet2metres", scaleChoice.SelectedIndex);
			}
			
			sizeNweight(locationChoice.SelectedIndex);
		}
		
		private void  locationChoice_SelectedIndexChanged(Object sender, System.EventArgs e)
		{
			sizeNweight(locationChoice.SelectedIndex);
		}
		
		private void  sizeNweight(int location)
		{
			if (metric == "inch2mm")
			{
				// Forcing loads to 1 avoids a divide by zero in number / loads, which is integer
				// division: number 5 with loads 2 gives 2 tubes per mount.
				if (loads == 0)
				{
					loads = 1;
				}
				switch (location)
				{
					case 0:  // deck mounted carriage / fixed tube
						torpArea = length * size / 12 * number;
						break;
					case 1:  // deck mounted side rotating tube
						// The tube bundle width w is tubes per mount times size/12 plus 0.5 per
						// gap. The area is a circle whose diameter is the diagonal of length by w,
						// plus half of w times length. With length 20, number 2, loads 1 and size
						// 18, w is 3.5 and the area is about 359.
						torpArea = (float) (Math.Pow(Math.Sqrt((Math.Pow(length, 2) + Math.Pow((number / loads * size / 12 + (number / loads - 1) * 0.5), 2))) * 0.5, 2) * Math.PI + (number / loads * size / 12 + (number / loads - 1) * 0.5) * 0.5 * length);
						break;
					case 2:  // deck mounted centre rotating tube
						// The diagonal sweep times the hull beam, once per mount.
						torpArea = (float) ((Math.Sqrt(Math.Pow(length, 2) + Math.Pow(number / loads * size / 12 + (number / loads - 1) * 0.5, 2))) * mainForm.beam * loads);
						break;
					case 3:  // deck mounted reload
						torpArea = length * 1.5f * (size + 6f) / 12f * number;
						break;
					case 4:  // submerged bow tube
					case 5:  // stern tubes
						// Each tube takes length times 2.5 times the square of 2.75 diameters
						// (size/12).
						torpArea = (float) (length * 2.5 * Math.Pow(size * 2.75 / 12, 2) * number);
						break;
					case 6:  // bow and stern tube
					case 7:  // side tube
						torpArea = (float) (length * 2.5 * Math.Pow(size * 2.75 / 12, 2) * number);
						break;
					case 8:  // below water reload tube
						torpArea = (float) (length * 1.5 * Math.Pow(size * 1.5 / 12, 2) * number);
						break;
					default: 
						torpArea = 0;
						break;
				}
				// torpedo weight, only torps are handled here (not mines and DC)
				if (size > 0 && length > 0 && number > 0)
				{
					torpWeight = 0;
					// The divisor is (years before 1907, or 0, plus 25) times 937, plus 0.004 per
					// year after 1890. With dateHull 1900, size 18 and length 20, that is 20357.5
					// / 29984 + 0.04, about 0.719 each.
					if (mainForm.dateHull < 1907)
					{
						torpWeight = 1907 - mainForm.dateHull;
					}
					torpWeight = (torpWeight + 25) * 937;
					torpWeight = ((float) (Math.PI * Math.Pow(size, 2) * length) / torpWeight + 0.004f * (mainForm.dateHull - 1890));
					torpWeight *= number;
				}
				else
				{
					torpWeight = 0;
				}
				// "n3" gives three decimals with group separators for the current culture.
				v_weightBox.Text = torpWeight.ToString("n3") + " t";
			}
			else
			{
				// Mines and depth charges get no area, and the weight label is never updated for
				// them.
				torpArea = 0;
			}
		}
	}
}
