/*
 * A WinForms user control edits one gun battery. Its TextChanged and SelectedIndexChanged handlers
 * parse the boxes and drop-downs into public numeric fields through integerCheck and fpCheck.
 * Mount counts are split into two groups. The mount-number handler turns each group's drop-down
 * choice into barrels per mount and a weight factor, then reruns every per-position handler. Each
 * of those handlers ends in sumMounts, which takes group 1's on-deck mounts as the remainder and
 * averages the weight factor. Focus moves between the position boxes set activeBox and repaint
 * sidePanel, while the shell-weight button and its lock item switch which weight box can be
 * edited.
 */
using System;

namespace SpringSharp
{
	/// <summary>
	/// Gun control represents a gun battery for editing.
	/// </summary>
	public class gunControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label barrelslbl;
		private System.Windows.Forms.Label calibrelbl;
		private System.Windows.Forms.Label datelbl;
		private System.Windows.Forms.Label magazinelbl;
		private System.Windows.Forms.Label shellWeightScalelbl;
		public System.Windows.Forms.ComboBox mountChoice;
		public System.Windows.Forms.ComboBox typeChoice;
		public System.Windows.Forms.PictureBox gunLocationPic;
		public System.Windows.Forms.TextBox barrelsBox;
		public System.Windows.Forms.TextBox calibreBox;
		public System.Windows.Forms.TextBox calLengthBox;
		public System.Windows.Forms.TextBox dateBox;
		public System.Windows.Forms.TextBox magazineBox;
		public System.Windows.Forms.TextBox mountsBox;
		public System.Windows.Forms.TextBox shellMetricBox;
		public System.Windows.Forms.TextBox shellWeightBox;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label batteryArmourlbl;
		public System.Windows.Forms.Label b8_armourlbl;
		private System.Windows.Forms.Label batteryArmourAbovelbl;
		private System.Windows.Forms.Label batteryArmourBelowlbl;
		public System.Windows.Forms.TextBox armFaceBox;
		public System.Windows.Forms.TextBox armBottomBox;
		public System.Windows.Forms.TextBox armBackBox;
		private System.Windows.Forms.Label bb_location2lbl;
		private System.Windows.Forms.Label bb_location1lbl;
		private System.Windows.Forms.Label b8_locationlbl;
		private System.Windows.Forms.Label b8_gunslbl;
		private System.Windows.Forms.Label bn_decklbl;
		private System.Windows.Forms.Label bn_superlbl;
		private System.Windows.Forms.Label bn_sublbl;
		public System.Windows.Forms.CheckBox superSuperChk;
		public System.Windows.Forms.CheckBox subSubChk;
		public System.Windows.Forms.PictureBox gunLocVPic;
		public System.Windows.Forms.ComboBox scaleChoice;
		public System.Windows.Forms.Label v_armWeightBox;
		private System.Windows.Forms.Label armWeightlbl;
		private System.Windows.Forms.Label gunTypelbl;
		private System.Windows.Forms.Label mountsNolbl;
		public System.Windows.Forms.Label mountTypelbl;
		private System.Windows.Forms.Label b8_mountlbl;
		public System.Windows.Forms.TextBox deckG2Box;
		public System.Windows.Forms.ComboBox layoutG2Choice;
		public System.Windows.Forms.TextBox subG2Box;
		public System.Windows.Forms.TextBox superG2Box;
		public System.Windows.Forms.TextBox superMountG2Box;
		public System.Windows.Forms.TextBox deckMountG2Box;
		public System.Windows.Forms.TextBox subMountG2Box;
		public System.Windows.Forms.ComboBox mountNumberG2;
		public System.Windows.Forms.Label v_deckG1Box;
		public System.Windows.Forms.ComboBox layoutG1Choice;
		public System.Windows.Forms.TextBox subG1Box;
		public System.Windows.Forms.TextBox superG1Box;
		public System.Windows.Forms.TextBox superMountG1Box;
		public System.Windows.Forms.TextBox subMountG1Box;
		public System.Windows.Forms.Label v_deckMountG1Box;
		public System.Windows.Forms.ComboBox mountNumberG1;
		public System.Windows.Forms.Panel overheadPanel;
		public System.Windows.Forms.Label bb_G2Panel;
		public System.Windows.Forms.Label bb_G1Panel;
		public System.Windows.Forms.Panel sidePanel;
		public DevComponents.DotNetBar.ButtonX shellWeightBtnX;
		private DevComponents.DotNetBar.ButtonItem lockWeight;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Position code from superBox_Enter, in the range 0 to 7; it is 0 whenever no position box
		/// has focus. sidePanel is invalidated after each change.
		/// </summary>
		public int activeBox;
		public int barrels;
		/// <summary>
		/// Mount counts per position and group, parsed from the matching boxes; unparseable text
		/// counts as 0.
		/// </summary>
		public int deckMountG2;
		public int mounts;
		public int mountsG1;
		public int mountsG2;
		/// <summary>
		/// Barrels per mount for each group, mapped from the mount-number drop-down index; it is 0
		/// while nothing is selected.
		/// </summary>
		public int perMountG2;
		public int perMountG1;
		public int subMountG1;
		public int subMountG2;
		public int superAdj;
		public int superMountG1;
		public int superMountG2;
		public int validInt;
		public float calibre;
		public float calMet;
		/// <summary>
		/// Set from mountChoice to 0.5, 0.7 or 1.0; it keeps its previous value while no mount type
		/// is selected.
		/// </summary>
		public float mountAdj;
		public float validFp;
		/// <summary>
		/// Mount-weighted average of weightAdjG1 and weightAdjG2, recomputed by sumMounts.
		/// </summary>
		public float weightAdj;
		public float weightAdjG1;
		public float weightAdjG2;
		public string mountNoG1Text;
		public string mountNoG2Text;

		/// <summary>
		/// Both layout drop-downs are filled from this one array.
		/// </summary>
		private object[] LayoutObject = new object[19];
		/// <summary>
		/// mountNumber_SelectedIndexChanged works from these indices, not from the text, so
		/// reordering entries changes the barrels per mount and the weight factors.
		/// </summary>
		private object[] MountNoObject = new object[15];
		/// <summary>
		/// The item order matches the index cases in mountChoice_SelectedIndexChanged.
		/// </summary>
		public object[] MountObject = new object[7];
		public object[] GunObject = new object[7];
		private object[] ScaleObject = new object[2];

		/// <summary>
		/// This default stays only until magazineBox text changes; an empty box then sets it to 0.
		/// </summary>
		public int magazine = 150;
		public float calLength = 45.0F;
		/// <summary>
		/// True while the pounds box is editable and the button covers the metric box at x 360.
		/// </summary>
		private bool shellWeightlbs = true;
		/// <summary>
		/// While true, shellWeightbtn_Click does nothing and both weight boxes stay disabled.
		/// </summary>
		public bool lockWeightState = false;

		public gunControl()
		{
			SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

			// The combo boxes are created here, so their items can only be added after this call.
			InitializeComponent();

			LayoutObject[0] = "Centreline - distributed";
			LayoutObject[1] = "Centreline - ends (fore >= aft)";
			LayoutObject[2] = "Centreline - ends (aft >= fore)";
			LayoutObject[3] = "Centreline - fore deck forward";
			LayoutObject[4] = "Centreline - fore deck";
			LayoutObject[5] = "Centreline - fore deck aft";
			LayoutObject[6] = "Centreline - aft deck forward";
			LayoutObject[7] = "Centreline - aft deck";
			LayoutObject[8] = "Centreline - aft deck aft";
			LayoutObject[9] = "Sides - distributed";
			LayoutObject[10] = "Sides - ends (fore >= aft)";
			LayoutObject[11] = "Sides - ends (aft >= fore)";
			LayoutObject[12] = "Sides - fore deck forward";
			LayoutObject[13] = "Sides - fore deck";
			LayoutObject[14] = "Sides - fore deck aft";
			LayoutObject[15] = "Sides - aft deck forward";
			LayoutObject[16] = "Sides - aft deck";
			LayoutObject[17] = "Sides - aft deck aft";
			LayoutObject[18] = "None";
			layoutG1Choice.Items.AddRange(LayoutObject);
			layoutG2Choice.Items.AddRange(LayoutObject);

			MountNoObject[0] = "Single mount";
			MountNoObject[1] = "2 row twin mount";
			MountNoObject[2] = "4 row quad mount";
			MountNoObject[3] = "Twin mount";
			MountNoObject[4] = "2-gun mount";
			MountNoObject[5] = "2 row quad mount";
			MountNoObject[6] = "Triple mount";
			MountNoObject[7] = "3-gun mount";
			MountNoObject[8] = "2 row sextuple mount";
			MountNoObject[9] = "Quad mount";
			MountNoObject[10] = "4-gun mount";
			MountNoObject[11] = "2 row octuple mount";
			MountNoObject[12] = "Quintuple mount";
			MountNoObject[13] = "5-gun mount";
			MountNoObject[14] = "2 row decuple mount";
		    // mountNumberG1 and mountNumberG2 get the same entries, so one index means the same
		    // mount size in either group.
		    mountNumberG1.Items.AddRange(MountNoObject);
			mountNumberG2.Items.AddRange(MountNoObject);

			MountObject[0] = "in broadside mount";
			MountObject[1] = "in Coles/Ericsson turret mount";
			MountObject[2] = "in open barbette mount";
			MountObject[3] = "in turret on barbette mount";
			MountObject[4] = "in deck and hoist mount";
			MountObject[5] = "in deck mount";
			MountObject[6] = "in casemate mount";
		    mountChoice.Items.AddRange(MountObject);

			GunObject[0] = "Muzzle loading gun";
			GunObject[1] = "Breech loading gun";
			GunObject[2] = "Quick firing gun";
			GunObject[3] = "Anti-air gun";
			GunObject[4] = "Dual purpose gun";
			GunObject[5] = "Auto rapid fire gun";
			GunObject[6] = "Machine gun";
		    typeChoice.Items.AddRange(GunObject);

			ScaleObject[0] = "in";
			ScaleObject[1] = "mm";
		    scaleChoice.Items.AddRange(ScaleObject);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container owns the tooltip, so disposing it also disposes the tooltip.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(gunControl));
			this.magazineBox = new System.Windows.Forms.TextBox();
			this.bn_decklbl = new System.Windows.Forms.Label();
			this.bn_superlbl = new System.Windows.Forms.Label();
			this.b8_mountlbl = new System.Windows.Forms.Label();
			this.bb_location2lbl = new System.Windows.Forms.Label();
			this.bb_location1lbl = new System.Windows.Forms.Label();
			this.calLengthBox = new System.Windows.Forms.TextBox();
			this.deckG2Box = new System.Windows.Forms.TextBox();
			this.layoutG2Choice = new System.Windows.Forms.ComboBox();
			this.subG2Box = new System.Windows.Forms.TextBox();
			this.superG2Box = new System.Windows.Forms.TextBox();
			this.v_deckG1Box = new System.Windows.Forms.Label();
			this.layoutG1Choice = new System.Windows.Forms.ComboBox();
			this.mountChoice = new System.Windows.Forms.ComboBox();
			this.mountsBox = new System.Windows.Forms.TextBox();
			this.shellMetricBox = new System.Windows.Forms.TextBox();
			this.subG1Box = new System.Windows.Forms.TextBox();
			this.typeChoice = new System.Windows.Forms.ComboBox();
			this.dateBox = new System.Windows.Forms.TextBox();
			this.shellWeightBox = new System.Windows.Forms.TextBox();
			this.superG1Box = new System.Windows.Forms.TextBox();
			this.scaleChoice = new System.Windows.Forms.ComboBox();
			this.calibreBox = new System.Windows.Forms.TextBox();
			this.barrelsBox = new System.Windows.Forms.TextBox();
			this.magazinelbl = new System.Windows.Forms.Label();
			this.bn_sublbl = new System.Windows.Forms.Label();
			this.datelbl = new System.Windows.Forms.Label();
			this.shellWeightScalelbl = new System.Windows.Forms.Label();
			this.calibrelbl = new System.Windows.Forms.Label();
			this.barrelslbl = new System.Windows.Forms.Label();
			this.overheadPanel = new System.Windows.Forms.Panel();
			this.gunLocationPic = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.armFaceBox = new System.Windows.Forms.TextBox();
			this.armBottomBox = new System.Windows.Forms.TextBox();
			this.armBackBox = new System.Windows.Forms.TextBox();
			this.batteryArmourAbovelbl = new System.Windows.Forms.Label();
			this.bb_G2Panel = new System.Windows.Forms.Label();
			this.bb_G1Panel = new System.Windows.Forms.Label();
			this.v_armWeightBox = new System.Windows.Forms.Label();
			this.superMountG1Box = new System.Windows.Forms.TextBox();
			this.subMountG1Box = new System.Windows.Forms.TextBox();
			this.superMountG2Box = new System.Windows.Forms.TextBox();
			this.deckMountG2Box = new System.Windows.Forms.TextBox();
			this.subMountG2Box = new System.Windows.Forms.TextBox();
			this.v_deckMountG1Box = new System.Windows.Forms.Label();
			this.mountNumberG1 = new System.Windows.Forms.ComboBox();
			this.mountNumberG2 = new System.Windows.Forms.ComboBox();
			this.batteryArmourlbl = new System.Windows.Forms.Label();
			this.b8_armourlbl = new System.Windows.Forms.Label();
			this.batteryArmourBelowlbl = new System.Windows.Forms.Label();
			this.b8_locationlbl = new System.Windows.Forms.Label();
			this.b8_gunslbl = new System.Windows.Forms.Label();
			this.superSuperChk = new System.Windows.Forms.CheckBox();
			this.subSubChk = new System.Windows.Forms.CheckBox();
			this.sidePanel = new System.Windows.Forms.Panel();
			this.gunLocVPic = new System.Windows.Forms.PictureBox();
			this.armWeightlbl = new System.Windows.Forms.Label();
			this.gunTypelbl = new System.Windows.Forms.Label();
			this.mountsNolbl = new System.Windows.Forms.Label();
			this.mountTypelbl = new System.Windows.Forms.Label();
			this.shellWeightBtnX = new DevComponents.DotNetBar.ButtonX();
			this.lockWeight = new DevComponents.DotNetBar.ButtonItem();
			this.overheadPanel.SuspendLayout();
			this.sidePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// magazineBox
			// 
			this.magazineBox.Location = new System.Drawing.Point(192, 56);
			this.magazineBox.Name = "magazineBox";
			this.magazineBox.Size = new System.Drawing.Size(80, 20);
			this.magazineBox.TabIndex = 207;
			this.magazineBox.Text = "";
			this.magazineBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.magazineBox, "Average number of shells per gun barrel");
			this.magazineBox.TextChanged += new System.EventHandler(this.magazineBox_TextChanged);
			// 
			// bn_decklbl
			// 
			this.bn_decklbl.BackColor = System.Drawing.SystemColors.Control;
			this.bn_decklbl.Location = new System.Drawing.Point(72, 168);
			this.bn_decklbl.Name = "bn_decklbl";
			this.bn_decklbl.Size = new System.Drawing.Size(72, 20);
			this.bn_decklbl.TabIndex = 233;
			this.bn_decklbl.Text = "On deck:";
			this.bn_decklbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// bn_superlbl
			// 
			this.bn_superlbl.BackColor = System.Drawing.SystemColors.Control;
			this.bn_superlbl.Location = new System.Drawing.Point(72, 144);
			this.bn_superlbl.Name = "bn_superlbl";
			this.bn_superlbl.Size = new System.Drawing.Size(72, 20);
			this.bn_superlbl.TabIndex = 232;
			this.bn_superlbl.Text = "Above deck:";
			this.bn_superlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// b8_mountlbl
			// 
			this.b8_mountlbl.Location = new System.Drawing.Point(0, 80);
			this.b8_mountlbl.Name = "b8_mountlbl";
			this.b8_mountlbl.Size = new System.Drawing.Size(56, 25);
			this.b8_mountlbl.TabIndex = 231;
			this.b8_mountlbl.Text = "Mounts:";
			// 
			// bb_location2lbl
			// 
			this.bb_location2lbl.BackColor = System.Drawing.Color.Gray;
			this.bb_location2lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bb_location2lbl.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.bb_location2lbl.Location = new System.Drawing.Point(252, 128);
			this.bb_location2lbl.Name = "bb_location2lbl";
			this.bb_location2lbl.Size = new System.Drawing.Size(193, 137);
			this.bb_location2lbl.TabIndex = 230;
			this.bb_location2lbl.Text = "Group 2:        Total guns | mounts";
			// 
			// bb_location1lbl
			// 
			this.bb_location1lbl.BackColor = System.Drawing.Color.Silver;
			this.bb_location1lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bb_location1lbl.Location = new System.Drawing.Point(60, 128);
			this.bb_location1lbl.Name = "bb_location1lbl";
			this.bb_location1lbl.Size = new System.Drawing.Size(193, 137);
			this.bb_location1lbl.TabIndex = 229;
			this.bb_location1lbl.Text = "Group 1:        Total guns | mounts";
			// 
			// calLengthBox
			// 
			this.calLengthBox.Location = new System.Drawing.Point(272, 16);
			this.calLengthBox.Name = "calLengthBox";
			this.calLengthBox.Size = new System.Drawing.Size(80, 20);
			this.calLengthBox.TabIndex = 204;
			this.calLengthBox.Text = "";
			this.calLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.calLengthBox, "Barrel length in calibres");
			this.calLengthBox.TextChanged += new System.EventHandler(this.calLengthBox_TextChanged);
			// 
			// deckG2Box
			// 
			this.deckG2Box.Enabled = false;
			this.deckG2Box.Location = new System.Drawing.Point(343, 168);
			this.deckG2Box.Name = "deckG2Box";
			this.deckG2Box.Size = new System.Drawing.Size(50, 20);
			this.deckG2Box.TabIndex = 253;
			this.deckG2Box.Text = "";
			this.deckG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.deckG2Box, "Enter no. of guns mounted on the freeboard deck");
			this.deckG2Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.deckG2Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// layoutG2Choice
			// 
			this.layoutG2Choice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.layoutG2Choice.ItemHeight = 13;
			this.layoutG2Choice.Location = new System.Drawing.Point(256, 240);
			this.layoutG2Choice.MaxDropDownItems = 19;
			this.layoutG2Choice.Name = "layoutG2Choice";
			this.layoutG2Choice.Size = new System.Drawing.Size(185, 21);
			this.layoutG2Choice.TabIndex = 256;
			this.toolTip1.SetToolTip(this.layoutG2Choice, "Select location of additional gun mounts");
			this.layoutG2Choice.SelectedIndexChanged += new System.EventHandler(this.layoutChoice_SelectedIndexChanged);
			// 
			// subG2Box
			// 
			this.subG2Box.Enabled = false;
			this.subG2Box.Location = new System.Drawing.Point(343, 192);
			this.subG2Box.Name = "subG2Box";
			this.subG2Box.Size = new System.Drawing.Size(50, 20);
			this.subG2Box.TabIndex = 256;
			this.subG2Box.Text = "";
			this.subG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.subG2Box, "Enter no. of guns mounted below the freeboard deck eg casemates in the hull");
			this.subG2Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.subG2Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// superG2Box
			// 
			this.superG2Box.Enabled = false;
			this.superG2Box.Location = new System.Drawing.Point(343, 144);
			this.superG2Box.Name = "superG2Box";
			this.superG2Box.Size = new System.Drawing.Size(50, 20);
			this.superG2Box.TabIndex = 251;
			this.superG2Box.Text = "";
			this.superG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.superG2Box, "Enter no. of guns mounted above the freeboard deck eg in a superfiring turret");
			this.superG2Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.superG2Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// v_deckG1Box
			// 
			this.v_deckG1Box.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_deckG1Box.Location = new System.Drawing.Point(151, 168);
			this.v_deckG1Box.Name = "v_deckG1Box";
			this.v_deckG1Box.Size = new System.Drawing.Size(50, 20);
			this.v_deckG1Box.TabIndex = 224;
			this.v_deckG1Box.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_deckG1Box, "No. of guns mounted on the freeboard deck");
			// 
			// layoutG1Choice
			// 
			this.layoutG1Choice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.layoutG1Choice.ItemHeight = 13;
			this.layoutG1Choice.Location = new System.Drawing.Point(64, 240);
			this.layoutG1Choice.MaxDropDownItems = 19;
			this.layoutG1Choice.Name = "layoutG1Choice";
			this.layoutG1Choice.Size = new System.Drawing.Size(185, 21);
			this.layoutG1Choice.TabIndex = 244;
			this.toolTip1.SetToolTip(this.layoutG1Choice, "Select location of normal gun mounts");
			this.layoutG1Choice.SelectedIndexChanged += new System.EventHandler(this.layoutChoice_SelectedIndexChanged);
			// 
			// mountChoice
			// 
			this.mountChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mountChoice.ItemHeight = 13;
			this.mountChoice.Location = new System.Drawing.Point(164, 96);
			this.mountChoice.Name = "mountChoice";
			this.mountChoice.Size = new System.Drawing.Size(196, 21);
			this.mountChoice.TabIndex = 221;
			this.toolTip1.SetToolTip(this.mountChoice, "Select type of gun mount");
			this.mountChoice.SelectedIndexChanged += new System.EventHandler(this.mountChoice_SelectedIndexChanged);
			// 
			// mountsBox
			// 
			this.mountsBox.Location = new System.Drawing.Point(64, 96);
			this.mountsBox.Name = "mountsBox";
			this.mountsBox.Size = new System.Drawing.Size(80, 20);
			this.mountsBox.TabIndex = 220;
			this.mountsBox.Text = "";
			this.mountsBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.mountsBox, "Number of gun mounts in normal location");
			this.mountsBox.TextChanged += new System.EventHandler(this.mountNumber_SelectedIndexChanged);
			// 
			// shellMetricBox
			// 
			this.shellMetricBox.Enabled = false;
			this.shellMetricBox.Location = new System.Drawing.Point(360, 56);
			this.shellMetricBox.Name = "shellMetricBox";
			this.shellMetricBox.Size = new System.Drawing.Size(80, 20);
			this.shellMetricBox.TabIndex = 210;
			this.shellMetricBox.Text = "";
			this.shellMetricBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.shellMetricBox, "Accept estimated shell weigh in kg or enter new shell weight");
			// 
			// subG1Box
			// 
			this.subG1Box.Enabled = false;
			this.subG1Box.Location = new System.Drawing.Point(151, 192);
			this.subG1Box.Name = "subG1Box";
			this.subG1Box.Size = new System.Drawing.Size(50, 20);
			this.subG1Box.TabIndex = 246;
			this.subG1Box.Text = "";
			this.subG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.subG1Box, "Enter no. of guns mounted below the freeboard deck eg casemates in the hull");
			this.subG1Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.subG1Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// typeChoice
			// 
			this.typeChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.typeChoice.Location = new System.Drawing.Point(64, 56);
			this.typeChoice.Name = "typeChoice";
			this.typeChoice.Size = new System.Drawing.Size(120, 21);
			this.typeChoice.TabIndex = 206;
			this.toolTip1.SetToolTip(this.typeChoice, "Select type of gun");
			// 
			// dateBox
			// 
			this.dateBox.Location = new System.Drawing.Point(360, 16);
			this.dateBox.Name = "dateBox";
			this.dateBox.Size = new System.Drawing.Size(80, 20);
			this.dateBox.TabIndex = 205;
			this.dateBox.Text = "";
			this.dateBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.dateBox, "Technology level based on date of gun design");
			// 
			// shellWeightBox
			// 
			this.shellWeightBox.Location = new System.Drawing.Point(280, 56);
			this.shellWeightBox.Name = "shellWeightBox";
			this.shellWeightBox.Size = new System.Drawing.Size(80, 20);
			this.shellWeightBox.TabIndex = 208;
			this.shellWeightBox.Text = "";
			this.shellWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.shellWeightBox, "Accept estimated shell weigh in lbs or enter new shell weight");
			// 
			// superG1Box
			// 
			this.superG1Box.Enabled = false;
			this.superG1Box.Location = new System.Drawing.Point(151, 144);
			this.superG1Box.Name = "superG1Box";
			this.superG1Box.Size = new System.Drawing.Size(50, 20);
			this.superG1Box.TabIndex = 241;
			this.superG1Box.Text = "";
			this.superG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.superG1Box, "Enter no. of guns mounted above the freeboard deck eg in a superfiring turret");
			this.superG1Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.superG1Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// scaleChoice
			// 
			this.scaleChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.scaleChoice.Location = new System.Drawing.Point(232, 16);
			this.scaleChoice.Name = "scaleChoice";
			this.scaleChoice.Size = new System.Drawing.Size(40, 21);
			this.scaleChoice.TabIndex = 202;
			this.toolTip1.SetToolTip(this.scaleChoice, "Select shell diameter measurement");
			// 
			// calibreBox
			// 
			this.calibreBox.Location = new System.Drawing.Point(152, 16);
			this.calibreBox.Name = "calibreBox";
			this.calibreBox.Size = new System.Drawing.Size(80, 20);
			this.calibreBox.TabIndex = 203;
			this.calibreBox.Text = "";
			this.calibreBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.calibreBox, "Shell diameter");
			this.calibreBox.TextChanged += new System.EventHandler(this.calibreBox_TextChanged);
			// 
			// barrelsBox
			// 
			this.barrelsBox.Location = new System.Drawing.Point(64, 16);
			this.barrelsBox.Name = "barrelsBox";
			this.barrelsBox.Size = new System.Drawing.Size(80, 20);
			this.barrelsBox.TabIndex = 201;
			this.barrelsBox.Text = "";
			this.barrelsBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.barrelsBox, "Total number of gun barrels");
			this.barrelsBox.TextChanged += new System.EventHandler(this.barrelsBox_TextChanged);
			// 
			// magazinelbl
			// 
			this.magazinelbl.Location = new System.Drawing.Point(192, 40);
			this.magazinelbl.Name = "magazinelbl";
			this.magazinelbl.Size = new System.Drawing.Size(80, 12);
			this.magazinelbl.TabIndex = 227;
			this.magazinelbl.Text = "Shells per gun:";
			this.magazinelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// bn_sublbl
			// 
			this.bn_sublbl.BackColor = System.Drawing.SystemColors.Control;
			this.bn_sublbl.Location = new System.Drawing.Point(72, 192);
			this.bn_sublbl.Name = "bn_sublbl";
			this.bn_sublbl.Size = new System.Drawing.Size(72, 19);
			this.bn_sublbl.TabIndex = 225;
			this.bn_sublbl.Text = "Below deck:";
			this.bn_sublbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// datelbl
			// 
			this.datelbl.Location = new System.Drawing.Point(360, 2);
			this.datelbl.Name = "datelbl";
			this.datelbl.Size = new System.Drawing.Size(80, 12);
			this.datelbl.TabIndex = 222;
			this.datelbl.Text = "Date:";
			this.datelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// shellWeightScalelbl
			// 
			this.shellWeightScalelbl.Location = new System.Drawing.Point(280, 40);
			this.shellWeightScalelbl.Name = "shellWeightScalelbl";
			this.shellWeightScalelbl.Size = new System.Drawing.Size(168, 12);
			this.shellWeightScalelbl.TabIndex = 226;
			this.shellWeightScalelbl.Text = "Shell weight - lbs/kg:";
			this.shellWeightScalelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// calibrelbl
			// 
			this.calibrelbl.Location = new System.Drawing.Point(152, 2);
			this.calibrelbl.Name = "calibrelbl";
			this.calibrelbl.Size = new System.Drawing.Size(200, 12);
			this.calibrelbl.TabIndex = 223;
			this.calibrelbl.Text = "Calibre - Shell diameter/barrel length:";
			this.calibrelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// barrelslbl
			// 
			this.barrelslbl.Location = new System.Drawing.Point(64, 2);
			this.barrelslbl.Name = "barrelslbl";
			this.barrelslbl.Size = new System.Drawing.Size(80, 12);
			this.barrelslbl.TabIndex = 224;
			this.barrelslbl.Text = "No. of Barrels:";
			this.barrelslbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// overheadPanel
			// 
			this.overheadPanel.Controls.Add(this.gunLocationPic);
			this.overheadPanel.Location = new System.Drawing.Point(185, 264);
			this.overheadPanel.Name = "overheadPanel";
			this.overheadPanel.Size = new System.Drawing.Size(260, 44);
			this.overheadPanel.TabIndex = 228;
			this.toolTip1.SetToolTip(this.overheadPanel, "General location - Forecastle and quarterdeck assumed empty, mid line = mid break");
			// 
			// gunLocationPic
			// 
			this.gunLocationPic.BackColor = System.Drawing.Color.Purple;
			this.gunLocationPic.Image = ((System.Drawing.Image)(resources.GetObject("gunLocationPic.Image")));
			this.gunLocationPic.Location = new System.Drawing.Point(0, 0);
			this.gunLocationPic.Name = "gunLocationPic";
			this.gunLocationPic.Size = new System.Drawing.Size(260, 44);
			this.gunLocationPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.gunLocationPic.TabIndex = 167;
			this.gunLocationPic.TabStop = false;
			this.gunLocationPic.Visible = false;
			// 
			// armFaceBox
			// 
			this.armFaceBox.Location = new System.Drawing.Point(64, 336);
			this.armFaceBox.Name = "armFaceBox";
			this.armFaceBox.Size = new System.Drawing.Size(80, 20);
			this.armFaceBox.TabIndex = 260;
			this.armFaceBox.Text = "";
			this.armFaceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armFaceBox, "Battery armour - face / shield thickness");
			// 
			// armBottomBox
			// 
			this.armBottomBox.Location = new System.Drawing.Point(264, 336);
			this.armBottomBox.Name = "armBottomBox";
			this.armBottomBox.Size = new System.Drawing.Size(80, 20);
			this.armBottomBox.TabIndex = 262;
			this.armBottomBox.Text = "";
			this.armBottomBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBottomBox, "Battery armour - Barbette / below deck thickness");
			// 
			// armBackBox
			// 
			this.armBackBox.Location = new System.Drawing.Point(168, 336);
			this.armBackBox.Name = "armBackBox";
			this.armBackBox.Size = new System.Drawing.Size(80, 20);
			this.armBackBox.TabIndex = 261;
			this.armBackBox.Text = "";
			this.armBackBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.armBackBox, "Battery armour - Average side / top thickness");
			// 
			// batteryArmourAbovelbl
			// 
			this.batteryArmourAbovelbl.Location = new System.Drawing.Point(160, 320);
			this.batteryArmourAbovelbl.Name = "batteryArmourAbovelbl";
			this.batteryArmourAbovelbl.Size = new System.Drawing.Size(96, 12);
			this.batteryArmourAbovelbl.TabIndex = 248;
			this.batteryArmourAbovelbl.Text = "Other above deck:";
			this.batteryArmourAbovelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.batteryArmourAbovelbl, "Average side and rear gun mount armour thickness");
			// 
			// bb_G2Panel
			// 
			this.bb_G2Panel.BackColor = System.Drawing.SystemColors.Control;
			this.bb_G2Panel.Location = new System.Drawing.Point(255, 143);
			this.bb_G2Panel.Name = "bb_G2Panel";
			this.bb_G2Panel.Size = new System.Drawing.Size(187, 118);
			this.bb_G2Panel.TabIndex = 257;
			this.bb_G2Panel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.bb_G2Panel, "No. of guns mounted on the freeboard deck");
			// 
			// bb_G1Panel
			// 
			this.bb_G1Panel.BackColor = System.Drawing.SystemColors.Control;
			this.bb_G1Panel.Location = new System.Drawing.Point(63, 143);
			this.bb_G1Panel.Name = "bb_G1Panel";
			this.bb_G1Panel.Size = new System.Drawing.Size(187, 118);
			this.bb_G1Panel.TabIndex = 258;
			this.bb_G1Panel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.bb_G1Panel, "No. of guns mounted on the freeboard deck");
			// 
			// v_armWeightBox
			// 
			this.v_armWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_armWeightBox.Location = new System.Drawing.Point(360, 336);
			this.v_armWeightBox.Name = "v_armWeightBox";
			this.v_armWeightBox.Size = new System.Drawing.Size(80, 20);
			this.v_armWeightBox.TabIndex = 259;
			this.v_armWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_armWeightBox, "Main gun armour weight");
			// 
			// superMountG1Box
			// 
			this.superMountG1Box.Location = new System.Drawing.Point(199, 144);
			this.superMountG1Box.Name = "superMountG1Box";
			this.superMountG1Box.Size = new System.Drawing.Size(50, 20);
			this.superMountG1Box.TabIndex = 242;
			this.superMountG1Box.Text = "";
			this.superMountG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.superMountG1Box, "Enter no. of mounted above the freeboard deck eg superfiring turrets");
			this.superMountG1Box.TextChanged += new System.EventHandler(this.superMountG1Box_TextChanged);
			this.superMountG1Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.superMountG1Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// subMountG1Box
			// 
			this.subMountG1Box.Location = new System.Drawing.Point(199, 192);
			this.subMountG1Box.Name = "subMountG1Box";
			this.subMountG1Box.Size = new System.Drawing.Size(50, 20);
			this.subMountG1Box.TabIndex = 243;
			this.subMountG1Box.Text = "";
			this.subMountG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.subMountG1Box, "Enter no. of mounts below the freeboard deck eg casemates in the hull");
			this.subMountG1Box.TextChanged += new System.EventHandler(this.subMountG1Box_TextChanged);
			this.subMountG1Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.subMountG1Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// superMountG2Box
			// 
			this.superMountG2Box.Location = new System.Drawing.Point(391, 144);
			this.superMountG2Box.Name = "superMountG2Box";
			this.superMountG2Box.Size = new System.Drawing.Size(50, 20);
			this.superMountG2Box.TabIndex = 252;
			this.superMountG2Box.Text = "";
			this.superMountG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.superMountG2Box, "Enter no. of mounted above the freeboard deck eg superfiring turrets");
			this.superMountG2Box.TextChanged += new System.EventHandler(this.superMountG2Box_TextChanged);
			this.superMountG2Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.superMountG2Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// deckMountG2Box
			// 
			this.deckMountG2Box.Location = new System.Drawing.Point(391, 168);
			this.deckMountG2Box.Name = "deckMountG2Box";
			this.deckMountG2Box.Size = new System.Drawing.Size(50, 20);
			this.deckMountG2Box.TabIndex = 253;
			this.deckMountG2Box.Text = "";
			this.deckMountG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.deckMountG2Box, "Enter no. of mounts on the freeboard deck");
			this.deckMountG2Box.TextChanged += new System.EventHandler(this.deckMountG2Box_TextChanged);
			this.deckMountG2Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.deckMountG2Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// subMountG2Box
			// 
			this.subMountG2Box.Location = new System.Drawing.Point(391, 192);
			this.subMountG2Box.Name = "subMountG2Box";
			this.subMountG2Box.Size = new System.Drawing.Size(50, 20);
			this.subMountG2Box.TabIndex = 255;
			this.subMountG2Box.Text = "";
			this.subMountG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.subMountG2Box, "Enter no. of mounts below the freeboard deck eg casemates in the hull");
			this.subMountG2Box.TextChanged += new System.EventHandler(this.subMountG2Box_TextChanged);
			this.subMountG2Box.Leave += new System.EventHandler(this.superBox_Leave);
			this.subMountG2Box.Enter += new System.EventHandler(this.superBox_Enter);
			// 
			// v_deckMountG1Box
			// 
			this.v_deckMountG1Box.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.v_deckMountG1Box.Location = new System.Drawing.Point(199, 168);
			this.v_deckMountG1Box.Name = "v_deckMountG1Box";
			this.v_deckMountG1Box.Size = new System.Drawing.Size(50, 20);
			this.v_deckMountG1Box.TabIndex = 269;
			this.v_deckMountG1Box.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.v_deckMountG1Box, "No. of mounts on the freeboard deck");
			this.v_deckMountG1Box.TextChanged += new System.EventHandler(this.superMountG1Box_TextChanged);
			// 
			// mountNumberG1
			// 
			this.mountNumberG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mountNumberG1.ItemHeight = 13;
			this.mountNumberG1.Location = new System.Drawing.Point(64, 216);
			this.mountNumberG1.MaxDropDownItems = 15;
			this.mountNumberG1.Name = "mountNumberG1";
			this.mountNumberG1.Size = new System.Drawing.Size(185, 21);
			this.mountNumberG1.TabIndex = 241;
			this.toolTip1.SetToolTip(this.mountNumberG1, "Select number of barrels per mount");
			this.mountNumberG1.SelectedIndexChanged += new System.EventHandler(this.mountNumber_SelectedIndexChanged);
			// 
			// mountNumberG2
			// 
			this.mountNumberG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mountNumberG2.ItemHeight = 13;
			this.mountNumberG2.Location = new System.Drawing.Point(256, 216);
			this.mountNumberG2.MaxDropDownItems = 15;
			this.mountNumberG2.Name = "mountNumberG2";
			this.mountNumberG2.Size = new System.Drawing.Size(185, 21);
			this.mountNumberG2.TabIndex = 250;
			this.toolTip1.SetToolTip(this.mountNumberG2, "Select number of barrels per mount");
			this.mountNumberG2.SelectedIndexChanged += new System.EventHandler(this.mountNumber_SelectedIndexChanged);
			// 
			// batteryArmourlbl
			// 
			this.batteryArmourlbl.Location = new System.Drawing.Point(64, 320);
			this.batteryArmourlbl.Name = "batteryArmourlbl";
			this.batteryArmourlbl.Size = new System.Drawing.Size(80, 12);
			this.batteryArmourlbl.TabIndex = 246;
			this.batteryArmourlbl.Text = "Face / Shield:";
			this.batteryArmourlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// b8_armourlbl
			// 
			this.b8_armourlbl.Location = new System.Drawing.Point(0, 320);
			this.b8_armourlbl.Name = "b8_armourlbl";
			this.b8_armourlbl.Size = new System.Drawing.Size(64, 25);
			this.b8_armourlbl.TabIndex = 245;
			this.b8_armourlbl.Text = "Armour (in):";
			// 
			// batteryArmourBelowlbl
			// 
			this.batteryArmourBelowlbl.Location = new System.Drawing.Point(256, 320);
			this.batteryArmourBelowlbl.Name = "batteryArmourBelowlbl";
			this.batteryArmourBelowlbl.Size = new System.Drawing.Size(88, 12);
			this.batteryArmourBelowlbl.TabIndex = 247;
			this.batteryArmourBelowlbl.Text = "Barbette / Hoist:";
			this.batteryArmourBelowlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// b8_locationlbl
			// 
			this.b8_locationlbl.Location = new System.Drawing.Point(0, 128);
			this.b8_locationlbl.Name = "b8_locationlbl";
			this.b8_locationlbl.Size = new System.Drawing.Size(60, 25);
			this.b8_locationlbl.TabIndex = 252;
			this.b8_locationlbl.Text = "Location:";
			// 
			// b8_gunslbl
			// 
			this.b8_gunslbl.Location = new System.Drawing.Point(0, 2);
			this.b8_gunslbl.Name = "b8_gunslbl";
			this.b8_gunslbl.Size = new System.Drawing.Size(56, 25);
			this.b8_gunslbl.TabIndex = 253;
			this.b8_gunslbl.Text = "Guns:";
			// 
			// superSuperChk
			// 
			this.superSuperChk.BackColor = System.Drawing.SystemColors.Control;
			this.superSuperChk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.superSuperChk.ForeColor = System.Drawing.SystemColors.ControlText;
			this.superSuperChk.Location = new System.Drawing.Point(258, 148);
			this.superSuperChk.Name = "superSuperChk";
			this.superSuperChk.Size = new System.Drawing.Size(85, 16);
			this.superSuperChk.TabIndex = 251;
			this.superSuperChk.Text = "2 mounts up";
			this.superSuperChk.Enter += new System.EventHandler(this.superBox_Enter);
			this.superSuperChk.Leave += new System.EventHandler(this.superBox_Leave);
			this.superSuperChk.CheckedChanged += new System.EventHandler(this.superBox_Enter);
			// 
			// subSubChk
			// 
			this.subSubChk.BackColor = System.Drawing.SystemColors.Control;
			this.subSubChk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.subSubChk.ForeColor = System.Drawing.SystemColors.ControlText;
			this.subSubChk.Location = new System.Drawing.Point(258, 196);
			this.subSubChk.Name = "subSubChk";
			this.subSubChk.Size = new System.Drawing.Size(85, 16);
			this.subSubChk.TabIndex = 254;
			this.subSubChk.Text = "Lower deck";
			this.subSubChk.Enter += new System.EventHandler(this.superBox_Enter);
			this.subSubChk.Leave += new System.EventHandler(this.superBox_Leave);
			this.subSubChk.CheckedChanged += new System.EventHandler(this.superBox_Enter);
			// 
			// sidePanel
			// 
			this.sidePanel.Controls.Add(this.gunLocVPic);
			this.sidePanel.Location = new System.Drawing.Point(60, 264);
			this.sidePanel.Name = "sidePanel";
			this.sidePanel.Size = new System.Drawing.Size(126, 44);
			this.sidePanel.TabIndex = 256;
			// 
			// gunLocVPic
			// 
			this.gunLocVPic.BackColor = System.Drawing.Color.Purple;
			this.gunLocVPic.Image = ((System.Drawing.Image)(resources.GetObject("gunLocVPic.Image")));
			this.gunLocVPic.Location = new System.Drawing.Point(0, 0);
			this.gunLocVPic.Name = "gunLocVPic";
			this.gunLocVPic.Size = new System.Drawing.Size(126, 44);
			this.gunLocVPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.gunLocVPic.TabIndex = 0;
			this.gunLocVPic.TabStop = false;
			this.gunLocVPic.Visible = false;
			// 
			// armWeightlbl
			// 
			this.armWeightlbl.Location = new System.Drawing.Point(360, 320);
			this.armWeightlbl.Name = "armWeightlbl";
			this.armWeightlbl.Size = new System.Drawing.Size(80, 12);
			this.armWeightlbl.TabIndex = 260;
			this.armWeightlbl.Text = "Weight (t):";
			this.armWeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gunTypelbl
			// 
			this.gunTypelbl.Location = new System.Drawing.Point(64, 40);
			this.gunTypelbl.Name = "gunTypelbl";
			this.gunTypelbl.Size = new System.Drawing.Size(120, 12);
			this.gunTypelbl.TabIndex = 261;
			this.gunTypelbl.Text = "Type of gun:";
			this.gunTypelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// mountsNolbl
			// 
			this.mountsNolbl.Location = new System.Drawing.Point(64, 80);
			this.mountsNolbl.Name = "mountsNolbl";
			this.mountsNolbl.Size = new System.Drawing.Size(80, 12);
			this.mountsNolbl.TabIndex = 262;
			this.mountsNolbl.Text = "No. of Mounts:";
			this.mountsNolbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// mountTypelbl
			// 
			this.mountTypelbl.Location = new System.Drawing.Point(164, 80);
			this.mountTypelbl.Name = "mountTypelbl";
			this.mountTypelbl.Size = new System.Drawing.Size(140, 12);
			this.mountTypelbl.TabIndex = 263;
			this.mountTypelbl.Text = "Type of mounts:";
			this.mountTypelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// shellWeightBtnX
			// 
			this.shellWeightBtnX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.shellWeightBtnX.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.shellWeightBtnX.Location = new System.Drawing.Point(360, 56);
			this.shellWeightBtnX.Name = "shellWeightBtnX";
			this.shellWeightBtnX.Size = new System.Drawing.Size(80, 20);
			this.shellWeightBtnX.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							  this.lockWeight});
			this.shellWeightBtnX.TabIndex = 209;
			this.shellWeightBtnX.Click += new System.EventHandler(this.shellWeightbtn_Click);
			// 
			// lockWeight
			// 
			this.lockWeight.Name = "lockWeight";
			this.lockWeight.Text = "Lock Weight";
			this.lockWeight.Click += new System.EventHandler(this.lockWeight_Click);
			// 
			// gunControl
			// 
			this.Controls.Add(this.shellWeightBtnX);
			this.Controls.Add(this.mountNumberG2);
			this.Controls.Add(this.mountNumberG1);
			this.Controls.Add(this.v_deckMountG1Box);
			this.Controls.Add(this.subMountG2Box);
			this.Controls.Add(this.deckMountG2Box);
			this.Controls.Add(this.superMountG2Box);
			this.Controls.Add(this.subMountG1Box);
			this.Controls.Add(this.superMountG1Box);
			this.Controls.Add(this.mountTypelbl);
			this.Controls.Add(this.mountsNolbl);
			this.Controls.Add(this.gunTypelbl);
			this.Controls.Add(this.armWeightlbl);
			this.Controls.Add(this.v_armWeightBox);
			this.Controls.Add(this.subSubChk);
			this.Controls.Add(this.superSuperChk);
			this.Controls.Add(this.sidePanel);
			this.Controls.Add(this.b8_gunslbl);
			this.Controls.Add(this.b8_locationlbl);
			this.Controls.Add(this.armFaceBox);
			this.Controls.Add(this.armBottomBox);
			this.Controls.Add(this.batteryArmourlbl);
			this.Controls.Add(this.armBackBox);
			this.Controls.Add(this.b8_armourlbl);
			this.Controls.Add(this.batteryArmourAbovelbl);
			this.Controls.Add(this.batteryArmourBelowlbl);
			this.Controls.Add(this.magazineBox);
			this.Controls.Add(this.bn_decklbl);
			this.Controls.Add(this.bn_superlbl);
			this.Controls.Add(this.b8_mountlbl);
			this.Controls.Add(this.calLengthBox);
			this.Controls.Add(this.deckG2Box);
			this.Controls.Add(this.layoutG2Choice);
			this.Controls.Add(this.subG2Box);
			this.Controls.Add(this.superG2Box);
			this.Controls.Add(this.v_deckG1Box);
			this.Controls.Add(this.layoutG1Choice);
			this.Controls.Add(this.mountChoice);
			this.Controls.Add(this.mountsBox);
			this.Controls.Add(this.shellMetricBox);
			this.Controls.Add(this.subG1Box);
			this.Controls.Add(this.typeChoice);
			this.Controls.Add(this.dateBox);
			this.Controls.Add(this.shellWeightBox);
			this.Controls.Add(this.superG1Box);
			this.Controls.Add(this.scaleChoice);
			this.Controls.Add(this.calibreBox);
			this.Controls.Add(this.barrelsBox);
			this.Controls.Add(this.magazinelbl);
			this.Controls.Add(this.bn_sublbl);
			this.Controls.Add(this.datelbl);
			this.Controls.Add(this.shellWeightScalelbl);
			this.Controls.Add(this.calibrelbl);
			this.Controls.Add(this.barrelslbl);
			this.Controls.Add(this.overheadPanel);
			this.Controls.Add(this.bb_G1Panel);
			this.Controls.Add(this.bb_location1lbl);
			this.Controls.Add(this.bb_G2Panel);
			this.Controls.Add(this.bb_location2lbl);
			this.Name = "gunControl";
			this.Size = new System.Drawing.Size(448, 360);
			this.Load += new System.EventHandler(this.gunControl_Load);
			this.overheadPanel.ResumeLayout(false);
			this.sidePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Load handler with an empty body.
		/// </summary>
		private void gunControl_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// integerCheck and fpCheck store into the public fields validInt and validFp. An empty
		/// box and unparseable text both set the field to zero.
		/// </summary>
		private int integerCheck(string checkString)
		{
			// An empty string gives 0 without parsing; text that int.Parse rejects, such as
			// letters or an out-of-range value, also ends as 0 through the catch.
			try
			{
				validInt = checkString != "" ? int.Parse(checkString) : 0;
			}
			catch
			{
				validInt = 0;
			}
			return validInt;
		}                                                

		/// <summary>
		/// Same parse-or-zero rule as integerCheck, but for floats; metricStatus of 1 marks metric
		/// input that is divided back to imperial.
		/// </summary>
		private float fpCheck(string checkString, string conversion, int metricStatus)
		{
			try
			{
				validFp = checkString != "" ? float.Parse(checkString) : 0.0F;
			}
			catch
			{
				validFp = 0.0F;
			}
			// Any other conversion string, such as "none", or a metricStatus other than 1, returns
			// the parsed value unchanged.
			if (conversion == "inch2mm" && metricStatus == 1)
			{
				validFp = validFp / Form1.INCH2MM;
			}
			else if (conversion == "feet2metres" && metricStatus == 1)
			{
				validFp = validFp / Form1.FEET2METRES;
			}
			else if (conversion == "pounds2kg" && metricStatus == 1)
			{
				validFp = validFp / Form1.POUNDS2KG;
			}
			return validFp;
		}

		private void barrelsBox_TextChanged(object sender, System.EventArgs e)
		{
			barrels = integerCheck(barrelsBox.Text);
			// mountsBox follows the barrel count only while mounts is 0. Writing mountsBox fires
			// its TextChanged and sets mounts, so this stops after the first nonzero value. Typing
			// "1" then "10" leaves mountsBox at 1.
			if (mounts == 0)
			{
				mountsBox.Text = barrels.ToString("n0");
			}
		}

		private void calibreBox_TextChanged(object sender, System.EventArgs e)
		{
			// With scaleChoice at index 1 (mm) the entry is turned into inches. calibre is
			// therefore always in inches, and calMet holds the same value in mm.
			calibre = fpCheck(calibreBox.Text, "inch2mm", scaleChoice.SelectedIndex);
			calMet = calibre * Form1.INCH2MM;
		}

		private void calLengthBox_TextChanged(object sender, System.EventArgs e)
		{
			calLength = fpCheck(calLengthBox.Text, "none", 0);
		}

		private void magazineBox_TextChanged(object sender, System.EventArgs e)
		{
			magazine = integerCheck(magazineBox.Text);
		}

		/// <summary>
		/// The button sits over whichever weight box is locked and shows that box's text; each
		/// click swaps the editable box. It is public, so other code can trigger the swap.
		/// </summary>
		public void shellWeightbtn_Click(object sender, System.EventArgs e)
		{
			if (!lockWeightState)
			{
				if (shellWeightlbs == true)
				{
					shellWeightBtnX.Left = 280;
					shellWeightBtnX.Text = shellWeightBox.Text;
					shellMetricBox.Enabled = true;
					shellMetricBox.Focus();
					// The chained assignment sets both shellWeightlbs and shellWeightBox.Enabled
					// to false.
					shellWeightlbs = shellWeightBox.Enabled = false;
				}
				else if(shellWeightlbs == false)
				{
					shellWeightBtnX.Left = 360;
					shellWeightBtnX.Text = shellMetricBox.Text;
					shellWeightlbs = shellWeightBox.Enabled = true;
					shellWeightBox.Focus();
					shellMetricBox.Enabled = false;
				}
			}
		}

		/// <summary>
		/// The menu item's own text decides whether this locks or unlocks.
		/// </summary>
		private void lockWeight_Click(object sender, System.EventArgs e)
		{
			if (lockWeight.Text == ("Lock Weight"))
			{
				lockWeight.Text = ("Unlock Weight");
				// When locked, the button widens over both boxes at x 280 and shows "pounds / kg"
				// text.
				shellWeightBtnX.Left = 280;
				shellWeightBtnX.Width = 160;
				shellWeightBtnX.Text = shellWeightBox.Text + " / " + shellMetricBox.Text;
				lockWeightState = true;
				shellWeightBox.Enabled = shellMetricBox.Enabled = false;
			}
			else
			{
				lockWeight.Text = ("Lock Weight");
				shellWeightBtnX.Width = 80;
				lockWeightState = false;
				// The flag is cleared first so the clicks take effect. Two swaps return
				// shellWeightlbs to its value before the lock while re-enabling the correct box.
				// Starting in pounds mode, the first click enables kg and the second returns to
				// pounds with the button at x 360.
				shellWeightbtn_Click(null, null);
				shellWeightbtn_Click(null, null);
			}	
		}

		/// <summary>
		/// Handles both mount-number drop-downs and mountsBox TextChanged. Every call remaps both
		/// groups' barrels per mount and weight factors, because sumMounts needs both. For example,
		/// index 8 ("2 row sextuple mount") gives 6, and index -1 falls through to 0.
		/// </summary>
		private void mountNumber_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (sender == mountNumberG1)
			{
				mountNoG1Text = MountNoObject[mountNumberG1.SelectedIndex].ToString();
			}
			else if (sender == mountNumberG2)
			{
				mountNoG2Text = MountNoObject[mountNumberG2.SelectedIndex].ToString();
			}
			else if (sender == mountsBox)
			{
				mounts = integerCheck(mountsBox.Text);
				// The selected index is passed as sender; mountChoice_SelectedIndexChanged ignores
				// sender and reads the combo box itself.
				mountChoice_SelectedIndexChanged(mountChoice.SelectedIndex, e);
			}
			// Single mount
			if (mountNumberG1.SelectedIndex == 0) perMountG1 = 1;
			// Twin mount etc
			else if (mountNumberG1.SelectedIndex == 1 || mountNumberG1.SelectedIndex == 3 
				|| mountNumberG1.SelectedIndex == 4) perMountG1 = 2;
			// Triple mount
			else if (mountNumberG1.SelectedIndex == 6 || mountNumberG1.SelectedIndex == 7) 
				perMountG1 = 3;
			// Quad mounts
			else if (mountNumberG1.SelectedIndex == 2 || mountNumberG1.SelectedIndex == 5 
				|| mountNumberG1.SelectedIndex == 9 || mountNumberG1.SelectedIndex == 10) 
				perMountG1 = 4;
			//Quintuple
			else if (mountNumberG1.SelectedIndex == 12 || mountNumberG1.SelectedIndex == 13) 
				perMountG1 = 5;
			//Sextuple
			else if (mountNumberG1.SelectedIndex == 8) perMountG1 = 6;
			//Octuple
			else if (mountNumberG1.SelectedIndex == 11) perMountG1 = 8;
			//Decuple
			else if (mountNumberG1.SelectedIndex == 14) perMountG1 = 10;
			else perMountG1 = 0;

			// Single mount
			if (mountNumberG2.SelectedIndex == 0) perMountG2 = 1;
				// Twin mount etc
			else if (mountNumberG2.SelectedIndex == 1 || mountNumberG2.SelectedIndex == 3 
				|| mountNumberG2.SelectedIndex == 4) perMountG2 = 2;
				// Triple mount
			else if (mountNumberG2.SelectedIndex == 6 || mountNumberG2.SelectedIndex == 7) perMountG2 = 3;
				// Quad mounts
			else if (mountNumberG2.SelectedIndex == 2 || mountNumberG2.SelectedIndex == 5 
				|| mountNumberG2.SelectedIndex == 9 || mountNumberG2.SelectedIndex == 10) perMountG2 = 4;
				//Quintuple
			else if (mountNumberG2.SelectedIndex == 12 || mountNumberG2.SelectedIndex == 13) perMountG2 = 5;
				//Sextuple
			else if (mountNumberG2.SelectedIndex == 8) perMountG2 = 6;
				//Octuple
			else if (mountNumberG2.SelectedIndex == 11) perMountG2 = 8;
				//Decuple
			else if (mountNumberG2.SelectedIndex == 14) perMountG2 = 10;
			else perMountG2 = 0;

			// Indices 3, 6, 9 and 12 (twin, triple, quad and quintuple mount) take a 0.75 weight
			// factor; the "2-gun"-style and "2 row" entries keep 1.0.
			if (mountNumberG1.SelectedIndex == 3 || mountNumberG1.SelectedIndex == 6 
				|| mountNumberG1.SelectedIndex == 9 || mountNumberG1.SelectedIndex == 12) weightAdjG1 = 0.75F;
			else weightAdjG1 = 1.0F;
			if (mountNumberG2.SelectedIndex == 3 ||mountNumberG2.SelectedIndex == 6 
				|| mountNumberG2.SelectedIndex == 9 || mountNumberG2.SelectedIndex == 12) weightAdjG2 = 0.75F;
			else weightAdjG2 = 1.0F;
			// Reruns each position handler so its gun count uses the new barrels per mount. Each
			// call ends in sumMounts, so the totals are recomputed several times.
			superMountG1Box_TextChanged(null, null);
			subMountG1Box_TextChanged(null, null);
			superMountG2Box_TextChanged(null, null);
			deckMountG2Box_TextChanged(null, null);
			subMountG2Box_TextChanged(null, null);
		}

		/// <summary>
		/// Only indices 0 to 6 assign a value, so an index of -1 changes nothing.
		/// </summary>
		private void mountChoice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Broadside gun mount
			if (mountChoice.SelectedIndex == 0) mountAdj = 0.5F;
			// Coles/Ericsson turret
			if (mountChoice.SelectedIndex == 1) mountAdj = 1.0F;
			// Open barbette
			if (mountChoice.SelectedIndex == 2) mountAdj = 0.7F;
			// Turret on barbette
			if (mountChoice.SelectedIndex == 3) mountAdj = 1.0F;
			// Deck and hoist
			if (mountChoice.SelectedIndex == 4) mountAdj = 1.0F;
			// Deck
			if (mountChoice.SelectedIndex == 5) mountAdj = 0.5F;
			// Casemate
			if (mountChoice.SelectedIndex == 6) mountAdj = 0.5F;
		}

		private void superBox_Enter(object sender, System.EventArgs e)
		{
			// Checked first, so a checked superSuperChk routes group 2's above-deck boxes to 1 and
			// an unchecked one routes them to 6 further down. subSubChk does the same for group 2
			// below deck with codes 5 and 7. Both checkboxes also call this on CheckedChanged, so
			// the code updates when they are toggled.
			if ((superG2Box == sender || superMountG2Box == sender || superSuperChk == sender) && superSuperChk.Checked == true)
				activeBox = 1;
			else if (superG1Box == sender || superMountG1Box == sender)
				activeBox = 2;
			else if (deckG2Box == sender || deckMountG2Box == sender)
				activeBox = 3;
			else if (subG1Box == sender || subMountG1Box == sender)
				activeBox = 4;
			else if ((subG2Box == sender || subMountG2Box == sender || subSubChk == sender) && subSubChk.Checked == true)
				activeBox = 5;
			else if ((superG2Box == sender || superMountG2Box == sender || superSuperChk == sender) && superSuperChk.Checked == false)
				activeBox = 6;
			else if ((subG2Box == sender || subMountG2Box == sender || subSubChk == sender) && subSubChk.Checked == false)
				activeBox = 7;
			else
				activeBox = 0;
			// Forces sidePanel to repaint with the new code.
			sidePanel.Invalidate();
		}

		private void superBox_Leave(object sender, System.EventArgs e)
		{
			// Clearing the code on Leave repaints sidePanel with no position marked.
			activeBox = 0;
			sidePanel.Invalidate();
		}

		private void superMountG1Box_TextChanged(object sender, System.EventArgs e)
		{
			superMountG1 = integerCheck(superMountG1Box.Text);
			// Gun count is mounts times barrels per mount; for example, 2 mounts with a triple
			// mount show 6.
			superG1Box.Text = (superMountG1 * perMountG1).ToString("n0");
			sumMounts();
		}

		private void subMountG1Box_TextChanged(object sender, System.EventArgs e)
		{
			subMountG1 = integerCheck(subMountG1Box.Text);
			// Same mounts-times-barrels rule for group 1's below-deck position.
			subG1Box.Text = (subMountG1 * perMountG1).ToString("n0");
			sumMounts();
		}
		
		private void superMountG2Box_TextChanged(object sender, System.EventArgs e)
		{
			superMountG2 = integerCheck(superMountG2Box.Text);
			// Same rule for group 2 above deck, using perMountG2.
			superG2Box.Text = (superMountG2 * perMountG2).ToString("n0");
			sumMounts();
		}

		private void deckMountG2Box_TextChanged(object sender, System.EventArgs e)
		{
			deckMountG2 = integerCheck(deckMountG2Box.Text);
			// Same rule for group 2 on deck; this box is typed in, unlike group 1's derived
			// on-deck box.
			deckG2Box.Text = (deckMountG2 * perMountG2).ToString("n0");
			sumMounts();
		}
		
		private void subMountG2Box_TextChanged(object sender, System.EventArgs e)
		{
 			subMountG2 = integerCheck(subMountG2Box.Text);
			// Same rule for group 2 below deck.
			subG2Box.Text = (subMountG2 * perMountG2).ToString("n0");
			sumMounts();
		}

		private void sumMounts() 
		{
			// The mounts not raised, in the hull or in the second group stand on the freeboard deck.
			// Setting v_deckMountG1Box calls back here once, with the same count.
			mountsG2 = superMountG2 + deckMountG2 + subMountG2;
			// With mounts 6, group 2 at 2 mounts, and group 1 at 1 above and 1 below, this gives 2
			// deck mounts. Requests beyond the total clamp to 0.
			v_deckMountG1Box.Text = Math.Max(0, mounts - mountsG2 - superMountG1 - subMountG1).ToString();
			// The count was just written with plain ToString, which has no group separators, so
			// int.Parse reads it back.
			v_deckG1Box.Text = (int.Parse(v_deckMountG1Box.Text) * perMountG1).ToString("n0");
			mountsG1 = superMountG1 + subMountG1 + int.Parse(v_deckMountG1Box.Text);
			// With 4 group-1 mounts at 0.75 and 2 group-2 mounts at 1.0, weightAdj is (3 + 2) / 6,
			// about 0.83; with no mounts it is 1.0.
			if ((mountsG1 + mountsG2) > 0)
				weightAdj = (weightAdjG1 * mountsG1 + weightAdjG2 * mountsG2) / (mountsG1 + mountsG2);
			else 
				weightAdj = 1.0F;
		}

		private void layoutChoice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Repaints the overhead panel after either group's layout changes.
			overheadPanel.Invalidate();
		}
	}
}
