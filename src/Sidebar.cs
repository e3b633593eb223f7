/*
 * Tool window that shows a read-only summary of figures held by the main form. The constructor
 * keeps a reference to that form and three colours, then builds a fixed layout of caption labels
 * and value labels on a docked panel. Value labels show placeholder "0" or "0.00" text until
 * UpdateInfo copies the current strings across from the main form. The close picture box does not
 * close the window directly; it hands the request back to the main form.
 */
namespace SpringSharp
{
	public class Sidebar : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owner form that UpdateInfo reads its display strings from and that the close button
		/// reports back to; it is set once, in the constructor.
		/// </summary>
		private Form1		MainForm;
		private System.Drawing.Color	ExColor1;
		private System.Drawing.Color	ExColor2;
		private System.Windows.Forms.Label armBeltCoverFlylbl;
		private System.Windows.Forms.Label armBeltCoverFly;
		private System.Windows.Forms.PictureBox btnClose;
		private System.Windows.Forms.Label engineFly;
		private System.Windows.Forms.Label mount5Fly;
		private System.Windows.Forms.Label mount4Fly;
		private System.Windows.Forms.Label mount3Fly;
		private System.Windows.Forms.Label mount2Fly;
		private System.Windows.Forms.Label mount1Fly;
		private System.Windows.Forms.Label GunEnginelbl;
		private System.Windows.Forms.Label PerformanceFly;
		private System.Windows.Forms.Label roomAboveFlylbl;
		private System.Windows.Forms.Label roomAboveFly;
		private System.Windows.Forms.Label dispLightlbl;
		private System.Windows.Forms.Label dispStdlbl;
		private System.Windows.Forms.Label dispNormallbl;
		private System.Windows.Forms.Label dispMaxlbl;
		private System.Windows.Forms.Label roomHullFlylbl;
		private System.Windows.Forms.Label stabilityFlylbl;
		private System.Windows.Forms.Label steadinessFlylbl;
		private System.Windows.Forms.Label seakeepingFlylbl;
		private System.Windows.Forms.Label ComStrengthFlylbl;
		private System.Windows.Forms.Label dispLightFly;
		private System.Windows.Forms.Label dispMaxFly;
		private System.Windows.Forms.Label dispNormalFly;
		private System.Windows.Forms.Label dispStdFly;
		private System.Windows.Forms.Label dispFlylbl;
		private System.Windows.Forms.Label roomHullFly;
		private System.Windows.Forms.Label stabilityFly;
		private System.Windows.Forms.Label steadinessFly;
		private System.Windows.Forms.Label seakeepingFly;
		private System.Windows.Forms.Label compStrengthFly;
		private DevComponents.DotNetBar.PanelEx panelEx1;
     public bool activated;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
      private System.Drawing.Color ExBdrColor;

		public Sidebar(Form1 TheForm, System.Drawing.Color Color1, System.Drawing.Color Color2, System.Drawing.Color BdrColor)
		{
         ExColor1 = Color1;
         ExColor2 = Color2;
         ExBdrColor = BdrColor;
         // The colours and owner are stored before InitializeComponent runs, so they are already
         // set by the time the controls are created.
         MainForm = TheForm;
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose (disposing true), not
			// from finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Sidebar));
            this.armBeltCoverFlylbl = new System.Windows.Forms.Label();
            this.armBeltCoverFly = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.engineFly = new System.Windows.Forms.Label();
            this.mount5Fly = new System.Windows.Forms.Label();
            this.mount4Fly = new System.Windows.Forms.Label();
            this.mount3Fly = new System.Windows.Forms.Label();
            this.mount2Fly = new System.Windows.Forms.Label();
            this.mount1Fly = new System.Windows.Forms.Label();
            this.GunEnginelbl = new System.Windows.Forms.Label();
            this.PerformanceFly = new System.Windows.Forms.Label();
            this.roomAboveFlylbl = new System.Windows.Forms.Label();
            this.roomAboveFly = new System.Windows.Forms.Label();
            this.dispLightlbl = new System.Windows.Forms.Label();
            this.dispStdlbl = new System.Windows.Forms.Label();
            this.dispNormallbl = new System.Windows.Forms.Label();
            this.dispMaxlbl = new System.Windows.Forms.Label();
            this.roomHullFlylbl = new System.Windows.Forms.Label();
            this.stabilityFlylbl = new System.Windows.Forms.Label();
            this.steadinessFlylbl = new System.Windows.Forms.Label();
            this.seakeepingFlylbl = new System.Windows.Forms.Label();
            this.ComStrengthFlylbl = new System.Windows.Forms.Label();
            this.dispLightFly = new System.Windows.Forms.Label();
            this.dispMaxFly = new System.Windows.Forms.Label();
            this.dispNormalFly = new System.Windows.Forms.Label();
            this.dispStdFly = new System.Windows.Forms.Label();
            this.dispFlylbl = new System.Windows.Forms.Label();
            this.roomHullFly = new System.Windows.Forms.Label();
            this.stabilityFly = new System.Windows.Forms.Label();
            this.steadinessFly = new System.Windows.Forms.Label();
            this.seakeepingFly = new System.Windows.Forms.Label();
            this.compStrengthFly = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // armBeltCoverFlylbl
            // 
            this.armBeltCoverFlylbl.BackColor = System.Drawing.Color.Transparent;
            this.armBeltCoverFlylbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.armBeltCoverFlylbl.ForeColor = System.Drawing.Color.Black;
            this.armBeltCoverFlylbl.Location = new System.Drawing.Point(8, 144);
            this.armBeltCoverFlylbl.Name = "armBeltCoverFlylbl";
            this.armBeltCoverFlylbl.Size = new System.Drawing.Size(110, 20);
            this.armBeltCoverFlylbl.TabIndex = 32;
            this.armBeltCoverFlylbl.Text = "Armour coverage:";
            this.armBeltCoverFlylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // armBeltCoverFly
            // 
            this.armBeltCoverFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.armBeltCoverFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.armBeltCoverFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.armBeltCoverFly.Location = new System.Drawing.Point(128, 144);
            this.armBeltCoverFly.Name = "armBeltCoverFly";
            this.armBeltCoverFly.Size = new System.Drawing.Size(80, 20);
            this.armBeltCoverFly.TabIndex = 31;
            this.armBeltCoverFly.Text = "0.00";
            this.armBeltCoverFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(192, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(16, 16);
            this.btnClose.TabIndex = 30;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // engineFly
            // 
            this.engineFly.BackColor = System.Drawing.Color.Transparent;
            this.engineFly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.engineFly.ForeColor = System.Drawing.Color.Black;
            this.engineFly.Location = new System.Drawing.Point(8, 435);
            this.engineFly.Name = "engineFly";
            this.engineFly.Size = new System.Drawing.Size(200, 50);
            this.engineFly.TabIndex = 29;
            this.engineFly.Text = "Engine";
            // 
            // mount5Fly
            // 
            this.mount5Fly.BackColor = System.Drawing.Color.Transparent;
            this.mount5Fly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.mount5Fly.ForeColor = System.Drawing.Color.Black;
            this.mount5Fly.Location = new System.Drawing.Point(8, 414);
            this.mount5Fly.Name = "mount5Fly";
            this.mount5Fly.Size = new System.Drawing.Size(200, 20);
            this.mount5Fly.TabIndex = 28;
            this.mount5Fly.Text = "5th battery";
            // 
            // mount4Fly
            // 
            this.mount4Fly.BackColor = System.Drawing.Color.Transparent;
            this.mount4Fly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.mount4Fly.ForeColor = System.Drawing.Color.Black;
            this.mount4Fly.Location = new System.Drawing.Point(8, 393);
            this.mount4Fly.Name = "mount4Fly";
            this.mount4Fly.Size = new System.Drawing.Size(200, 20);
            this.mount4Fly.TabIndex = 27;
            this.mount4Fly.Text = "4th battery";
            // 
            // mount3Fly
            // 
            this.mount3Fly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.mount3Fly.ForeColor = System.Drawing.Color.Black;
            this.mount3Fly.Location = new System.Drawing.Point(8, 372);
            this.mount3Fly.Name = "mount3Fly";
            this.mount3Fly.Size = new System.Drawing.Size(200, 20);
            this.mount3Fly.TabIndex = 26;
            this.mount3Fly.Text = "3rd battery";
            // 
            // mount2Fly
            // 
            this.mount2Fly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.mount2Fly.ForeColor = System.Drawing.Color.Black;
            this.mount2Fly.Location = new System.Drawing.Point(8, 351);
            this.mount2Fly.Name = "mount2Fly";
            this.mount2Fly.Size = new System.Drawing.Size(200, 20);
            this.mount2Fly.TabIndex = 25;
            this.mount2Fly.Text = "2nd battery";
            // 
            // mount1Fly
            // 
            this.mount1Fly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.mount1Fly.ForeColor = System.Drawing.Color.Black;
            this.mount1Fly.Location = new System.Drawing.Point(8, 330);
            this.mount1Fly.Name = "mount1Fly";
            this.mount1Fly.Size = new System.Drawing.Size(200, 20);
            this.mount1Fly.TabIndex = 24;
            this.mount1Fly.Text = "Main battery";
            // 
            // GunEnginelbl
            // 
            this.GunEnginelbl.BackColor = System.Drawing.Color.Transparent;
            this.GunEnginelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.GunEnginelbl.ForeColor = System.Drawing.Color.Black;
            this.GunEnginelbl.Location = new System.Drawing.Point(8, 312);
            this.GunEnginelbl.Name = "GunEnginelbl";
            this.GunEnginelbl.Size = new System.Drawing.Size(110, 16);
            this.GunEnginelbl.TabIndex = 23;
            this.GunEnginelbl.Text = "Guns and engines:";
            this.GunEnginelbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PerformanceFly
            // 
            this.PerformanceFly.BackColor = System.Drawing.Color.Transparent;
            this.PerformanceFly.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.PerformanceFly.ForeColor = System.Drawing.Color.Black;
            this.PerformanceFly.Location = new System.Drawing.Point(8, 8);
            this.PerformanceFly.Name = "PerformanceFly";
            this.PerformanceFly.Size = new System.Drawing.Size(110, 16);
            this.PerformanceFly.TabIndex = 22;
            this.PerformanceFly.Text = "Performance:";
            this.PerformanceFly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roomAboveFlylbl
            // 
            this.roomAboveFlylbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.roomAboveFlylbl.ForeColor = System.Drawing.Color.Black;
            this.roomAboveFlylbl.Location = new System.Drawing.Point(7, 168);
            this.roomAboveFlylbl.Name = "roomAboveFlylbl";
            this.roomAboveFlylbl.Size = new System.Drawing.Size(110, 20);
            this.roomAboveFlylbl.TabIndex = 21;
            this.roomAboveFlylbl.Text = "Work space:";
            this.roomAboveFlylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // roomAboveFly
            // 
            this.roomAboveFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.roomAboveFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.roomAboveFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.roomAboveFly.Location = new System.Drawing.Point(128, 168);
            this.roomAboveFly.Name = "roomAboveFly";
            this.roomAboveFly.Size = new System.Drawing.Size(80, 20);
            this.roomAboveFly.TabIndex = 20;
            this.roomAboveFly.Text = "0.00";
            this.roomAboveFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dispLightlbl
            // 
            this.dispLightlbl.BackColor = System.Drawing.Color.Transparent;
            this.dispLightlbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dispLightlbl.ForeColor = System.Drawing.Color.Black;
            this.dispLightlbl.Location = new System.Drawing.Point(40, 280);
            this.dispLightlbl.Name = "dispLightlbl";
            this.dispLightlbl.Size = new System.Drawing.Size(80, 20);
            this.dispLightlbl.TabIndex = 19;
            this.dispLightlbl.Text = "Light:";
            this.dispLightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dispStdlbl
            // 
            this.dispStdlbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dispStdlbl.ForeColor = System.Drawing.Color.Black;
            this.dispStdlbl.Location = new System.Drawing.Point(40, 256);
            this.dispStdlbl.Name = "dispStdlbl";
            this.dispStdlbl.Size = new System.Drawing.Size(80, 20);
            this.dispStdlbl.TabIndex = 18;
            this.dispStdlbl.Text = "Standard:";
            this.dispStdlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dispNormallbl
            // 
            this.dispNormallbl.BackColor = System.Drawing.Color.Transparent;
            this.dispNormallbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dispNormallbl.ForeColor = System.Drawing.Color.Black;
            this.dispNormallbl.Location = new System.Drawing.Point(40, 232);
            this.dispNormallbl.Name = "dispNormallbl";
            this.dispNormallbl.Size = new System.Drawing.Size(80, 20);
            this.dispNormallbl.TabIndex = 17;
            this.dispNormallbl.Text = "Normal:";
            this.dispNormallbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dispMaxlbl
            // 
            this.dispMaxlbl.BackColor = System.Drawing.Color.Transparent;
            this.dispMaxlbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dispMaxlbl.ForeColor = System.Drawing.Color.Black;
            this.dispMaxlbl.Location = new System.Drawing.Point(40, 208);
            this.dispMaxlbl.Name = "dispMaxlbl";
            this.dispMaxlbl.Size = new System.Drawing.Size(80, 20);
            this.dispMaxlbl.TabIndex = 16;
            this.dispMaxlbl.Text = "Maximum:";
            this.dispMaxlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // roomHullFlylbl
            // 
            this.roomHullFlylbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.roomHullFlylbl.ForeColor = System.Drawing.Color.Black;
            this.roomHullFlylbl.Location = new System.Drawing.Point(8, 120);
            this.roomHullFlylbl.Name = "roomHullFlylbl";
            this.roomHullFlylbl.Size = new System.Drawing.Size(110, 20);
            this.roomHullFlylbl.TabIndex = 10;
            this.roomHullFlylbl.Text = "Hull space:";
            this.roomHullFlylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stabilityFlylbl
            // 
            this.stabilityFlylbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.stabilityFlylbl.ForeColor = System.Drawing.Color.Black;
            this.stabilityFlylbl.Location = new System.Drawing.Point(8, 72);
            this.stabilityFlylbl.Name = "stabilityFlylbl";
            this.stabilityFlylbl.Size = new System.Drawing.Size(110, 20);
            this.stabilityFlylbl.TabIndex = 8;
            this.stabilityFlylbl.Text = "Stability:";
            this.stabilityFlylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // steadinessFlylbl
            // 
            this.steadinessFlylbl.BackColor = System.Drawing.Color.Transparent;
            this.steadinessFlylbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.steadinessFlylbl.ForeColor = System.Drawing.Color.Black;
            this.steadinessFlylbl.Location = new System.Drawing.Point(8, 96);
            this.steadinessFlylbl.Name = "steadinessFlylbl";
            this.steadinessFlylbl.Size = new System.Drawing.Size(110, 20);
            this.steadinessFlylbl.TabIndex = 6;
            this.steadinessFlylbl.Text = "Steadiness:";
            this.steadinessFlylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seakeepingFlylbl
            // 
            this.seakeepingFlylbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.seakeepingFlylbl.ForeColor = System.Drawing.Color.Black;
            this.seakeepingFlylbl.Location = new System.Drawing.Point(8, 48);
            this.seakeepingFlylbl.Name = "seakeepingFlylbl";
            this.seakeepingFlylbl.Size = new System.Drawing.Size(110, 20);
            this.seakeepingFlylbl.TabIndex = 4;
            this.seakeepingFlylbl.Text = "Seakeeping:";
            this.seakeepingFlylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComStrengthFlylbl
            // 
            this.ComStrengthFlylbl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ComStrengthFlylbl.ForeColor = System.Drawing.Color.Black;
            this.ComStrengthFlylbl.Location = new System.Drawing.Point(8, 24);
            this.ComStrengthFlylbl.Name = "ComStrengthFlylbl";
            this.ComStrengthFlylbl.Size = new System.Drawing.Size(110, 20);
            this.ComStrengthFlylbl.TabIndex = 1;
            this.ComStrengthFlylbl.Text = "Composite Strength:";
            this.ComStrengthFlylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dispLightFly
            // 
            this.dispLightFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dispLightFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dispLightFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dispLightFly.Location = new System.Drawing.Point(128, 280);
            this.dispLightFly.Name = "dispLightFly";
            this.dispLightFly.Size = new System.Drawing.Size(80, 20);
            this.dispLightFly.TabIndex = 15;
            this.dispLightFly.Text = "0";
            this.dispLightFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dispMaxFly
            // 
            this.dispMaxFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dispMaxFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dispMaxFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dispMaxFly.Location = new System.Drawing.Point(128, 208);
            this.dispMaxFly.Name = "dispMaxFly";
            this.dispMaxFly.Size = new System.Drawing.Size(80, 20);
            this.dispMaxFly.TabIndex = 14;
            this.dispMaxFly.Text = "0";
            this.dispMaxFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dispNormalFly
            // 
            this.dispNormalFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dispNormalFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dispNormalFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dispNormalFly.Location = new System.Drawing.Point(128, 232);
            this.dispNormalFly.Name = "dispNormalFly";
            this.dispNormalFly.Size = new System.Drawing.Size(80, 20);
            this.dispNormalFly.TabIndex = 13;
            this.dispNormalFly.Text = "0";
            this.dispNormalFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dispStdFly
            // 
            this.dispStdFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dispStdFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dispStdFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dispStdFly.Location = new System.Drawing.Point(128, 256);
            this.dispStdFly.Name = "dispStdFly";
            this.dispStdFly.Size = new System.Drawing.Size(80, 20);
            this.dispStdFly.TabIndex = 12;
            this.dispStdFly.Text = "0";
            this.dispStdFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dispFlylbl
            // 
            this.dispFlylbl.BackColor = System.Drawing.Color.Transparent;
            this.dispFlylbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.dispFlylbl.ForeColor = System.Drawing.Color.Black;
            this.dispFlylbl.Location = new System.Drawing.Point(8, 192);
            this.dispFlylbl.Name = "dispFlylbl";
            this.dispFlylbl.Size = new System.Drawing.Size(110, 16);
            this.dispFlylbl.TabIndex = 11;
            this.dispFlylbl.Text = "Displacement:";
            this.dispFlylbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roomHullFly
            // 
            this.roomHullFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.roomHullFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.roomHullFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.roomHullFly.Location = new System.Drawing.Point(128, 120);
            this.roomHullFly.Name = "roomHullFly";
            this.roomHullFly.Size = new System.Drawing.Size(80, 20);
            this.roomHullFly.TabIndex = 9;
            this.roomHullFly.Text = "0.00";
            this.roomHullFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stabilityFly
            // 
            this.stabilityFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.stabilityFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stabilityFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.stabilityFly.Location = new System.Drawing.Point(128, 72);
            this.stabilityFly.Name = "stabilityFly";
            this.stabilityFly.Size = new System.Drawing.Size(80, 20);
            this.stabilityFly.TabIndex = 7;
            this.stabilityFly.Text = "0.00";
            this.stabilityFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // steadinessFly
            // 
            this.steadinessFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.steadinessFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.steadinessFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.steadinessFly.Location = new System.Drawing.Point(128, 96);
            this.steadinessFly.Name = "steadinessFly";
            this.steadinessFly.Size = new System.Drawing.Size(80, 20);
            this.steadinessFly.TabIndex = 5;
            this.steadinessFly.Text = "0.00";
            this.steadinessFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // seakeepingFly
            // 
            this.seakeepingFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.seakeepingFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.seakeepingFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.seakeepingFly.Location = new System.Drawing.Point(128, 48);
            this.seakeepingFly.Name = "seakeepingFly";
            this.seakeepingFly.Size = new System.Drawing.Size(80, 20);
            this.seakeepingFly.TabIndex = 3;
            this.seakeepingFly.Text = "0.00";
            this.seakeepingFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // compStrengthFly
            // 
            this.compStrengthFly.BackColor = System.Drawing.SystemColors.ControlLight;
            this.compStrengthFly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.compStrengthFly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.compStrengthFly.Location = new System.Drawing.Point(128, 24);
            this.compStrengthFly.Name = "compStrengthFly";
            this.compStrengthFly.Size = new System.Drawing.Size(80, 20);
            this.compStrengthFly.TabIndex = 0;
            this.compStrengthFly.Text = "0.00";
            this.compStrengthFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx1
            // 
            this.panelEx1.AntiAlias = true;
            this.panelEx1.Controls.Add(this.armBeltCoverFlylbl);
            this.panelEx1.Controls.Add(this.armBeltCoverFly);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.engineFly);
            this.panelEx1.Controls.Add(this.mount5Fly);
            this.panelEx1.Controls.Add(this.mount4Fly);
            this.panelEx1.Controls.Add(this.mount3Fly);
            this.panelEx1.Controls.Add(this.mount2Fly);
            this.panelEx1.Controls.Add(this.mount1Fly);
            this.panelEx1.Controls.Add(this.GunEnginelbl);
            this.panelEx1.Controls.Add(this.PerformanceFly);
            this.panelEx1.Controls.Add(this.roomAboveFlylbl);
            this.panelEx1.Controls.Add(this.roomAboveFly);
            this.panelEx1.Controls.Add(this.dispLightlbl);
            this.panelEx1.Controls.Add(this.dispStdlbl);
            this.panelEx1.Controls.Add(this.dispNormallbl);
            this.panelEx1.Controls.Add(this.dispMaxlbl);
            this.panelEx1.Controls.Add(this.roomHullFlylbl);
            this.panelEx1.Controls.Add(this.stabilityFlylbl);
            this.panelEx1.Controls.Add(this.steadinessFlylbl);
            this.panelEx1.Controls.Add(this.seakeepingFlylbl);
            this.panelEx1.Controls.Add(this.ComStrengthFlylbl);
            this.panelEx1.Controls.Add(this.dispLightFly);
            this.panelEx1.Controls.Add(this.dispMaxFly);
            this.panelEx1.Controls.Add(this.dispNormalFly);
            this.panelEx1.Controls.Add(this.dispStdFly);
            this.panelEx1.Controls.Add(this.dispFlylbl);
            this.panelEx1.Controls.Add(this.roomHullFly);
            this.panelEx1.Controls.Add(this.stabilityFly);
            this.panelEx1.Controls.Add(this.steadinessFly);
            this.panelEx1.Controls.Add(this.seakeepingFly);
            this.panelEx1.Controls.Add(this.compStrengthFly);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(214, 494);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // Sidebar
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(214, 494);
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Sidebar";
            this.ShowInTaskbar = false;
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		/// <summary>
		/// Copies the main form's strings into the labels exactly as they are, with no parsing or
		/// formatting here. The labels are not refreshed any other way, so the caller has to run
		/// this again after the main form's values change. If a source string is null, that label
		/// simply shows no text.
		/// </summary>
		public void UpdateInfo()
		{
			compStrengthFly.Text = MainForm.strengthCompStr;
         seakeepingFly.Text = MainForm.seakeepingStr;
         stabilityFly.Text = MainForm.stabilityAdjStr;
         steadinessFly.Text = MainForm.steadinessAdjStr;
         roomHullFly.Text = MainForm.roomHullStr;
         armBeltCoverFly.Text = MainForm.armBeltCoverStr;
         roomAboveFly.Text = MainForm.roomAboveStr;
         dispMaxFly.Text = MainForm.dispMaxStr;
         dispNormalFly.Text = MainForm.dispNormalStr;
         dispStdFly.Text = MainForm.dispStdStr;
         dispLightFly.Text = MainForm.dispLightStr;
         mount1Fly.Text = MainForm.mount1Str;
         mount2Fly.Text = MainForm.mount2Str;
         mount3Fly.Text = MainForm.mount3Str;
         mount4Fly.Text = MainForm.mount4Str;
         mount5Fly.Text = MainForm.mount5Str;
         engineFly.Text = MainForm.engineStr;
		}
      /// <summary>
      /// Does not close or hide this window itself; whatever happens is left to the main form's
      /// mnuCloseSidebar.
      /// </summary>
      private void btnClose_Click(object sender, System.EventArgs e)
      {
         MainForm.mnuCloseSidebar();
      }
	}
}
