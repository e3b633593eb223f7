namespace SpringSharp
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        //*************************************************************************************
		private void InitializeTabPages()
		{
            // This method only sets properties and hooks events. It creates no controls, so every
            // field it touches must already hold an instance before it runs, or the first access
            // throws NullReferenceException. The manager reads the resources embedded for Form1.
            // GetObject below looks entries up by the exact strings "depthLockImg.Image",
            // "depthUnlockImg.Image", "depthLockBtn.Image" and "armourPictureBox.Image". A key
            // with no matching entry returns null, and the cast then leaves the control with no
            // image, so these keys must match the resource names.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            // *************** HULL ***************
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(95, 239);
            this.pictureBox9.Name = "pictureBox9";
            // 376 x 47 at (95, 239) is the same shape of sunken frame as pictureBox8 and
            // pictureBox3, and like them it takes no focus.
            this.pictureBox9.Size = new System.Drawing.Size(376, 47);
            this.pictureBox9.TabIndex = 136;
            // Picture boxes here are never tab stops, so keyboard focus skips every frame and
            // separator.
            this.pictureBox9.TabStop = false;
            // 
            // stripHull
            // 
            this.stripHull.AttachedControl = this.tabHull;
            this.stripHull.Name = "stripHull";
            // The ampersand marks the access key, here Alt+U. The tabs built here use U, W, B, A
            // and N. Reusing a letter would make two tabs answer to one key.
            this.stripHull.Text = "H&ull";
            // *************** WEAPON ***************
            // 
            // tabWeapon
            // 
            this.tabWeapon.AutoScroll = true;
            // Add order sets the z-order on this page: the first control added is drawn in front.
            // The separators and labels here do not overlap the weapon rows, so the order matters
            // only if positions change.
            this.tabWeapon.Controls.Add(this.label1);
            this.tabWeapon.Controls.Add(this.bulgeWeightBox);
            this.tabWeapon.Controls.Add(this.b8_miscWeight);
            this.tabWeapon.Controls.Add(this.miscWeightAboveBox);
            this.tabWeapon.Controls.Add(this.miscWeightAbovelbl);
            this.tabWeapon.Controls.Add(this.miscWeightDeckBox);
            this.tabWeapon.Controls.Add(this.miscWeightDecklbl);
            this.tabWeapon.Controls.Add(this.miscWeightHullBox);
            this.tabWeapon.Controls.Add(this.miscWeightHulllbl);
            this.tabWeapon.Controls.Add(this.pictureBox10);
            this.tabWeapon.Controls.Add(this.pictureBox7);
            this.tabWeapon.Controls.Add(this.pictureBox6);
            this.tabWeapon.Controls.Add(this.pictureBox5);
            this.tabWeapon.Controls.Add(this.pictureBox4);
            this.tabWeapon.Controls.Add(this.mineNumberlbl);
            this.tabWeapon.Controls.Add(this.mineWeightlbl);
            this.tabWeapon.Controls.Add(this.mineReloadslbl);
            this.tabWeapon.Controls.Add(this.weaponlbl);
            this.tabWeapon.Controls.Add(this.b8_DC2lbl);
            this.tabWeapon.Controls.Add(this.b8_DC1lbl);
            this.tabWeapon.Controls.Add(this.b8_mineslbl);
            this.tabWeapon.Controls.Add(this.b8_torp2lbl);
            this.tabWeapon.Controls.Add(this.torp2);
            this.tabWeapon.Controls.Add(this.mine);
            this.tabWeapon.Controls.Add(this.dc1);
            this.tabWeapon.Controls.Add(this.dc2);
            this.tabWeapon.Controls.Add(this.torp1);
            this.tabWeapon.Controls.Add(this.miscWeightVitalBox);
            this.tabWeapon.Controls.Add(this.miscWeightVitallbl);
            this.tabWeapon.Controls.Add(this.torpNumberlbl);
            this.tabWeapon.Controls.Add(this.v_torpDeckSpaceBox);
            this.tabWeapon.Controls.Add(this.deckSpacelbl);
            this.tabWeapon.Controls.Add(this.v_torpHullSpaceBox);
            this.tabWeapon.Controls.Add(this.hullSpacelbl);
            this.tabWeapon.Controls.Add(this.b8_torp1lbl);
            this.tabWeapon.Controls.Add(this.torpSizelbl);
            this.tabWeapon.Controls.Add(this.torpMountslbl);
            // Dock Fill lets the parent size the page, so the Location and Size set below are only
            // starting values that layout replaces. DockPadding.All = 1 keeps any docked child one
            // pixel inside the edges.
            this.tabWeapon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWeapon.DockPadding.All = 1;
            this.tabWeapon.Location = new System.Drawing.Point(0, 22);
            this.tabWeapon.Name = "tabWeapon";
            this.tabWeapon.Size = new System.Drawing.Size(992, 489);
            // 
            // 
            // 
            this.tabWeapon.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabWeapon.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabWeapon.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabWeapon.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            // Only Left, Right and Bottom are set in the flag set, so the top edge of the page is
            // not drawn. All five pages built here use the same BackColor1, BackColor2,
            // BorderColor, BorderSide and GradientAngle values. Change them together so the pages
            // look alike.
            this.tabWeapon.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabWeapon.Style.GradientAngle = 90;
            this.tabWeapon.TabIndex = 4;
            // TabItem here and stripWeapon.AttachedControl = tabWeapon set both ends of the link
            // between page and tab. They must name each other; the same pairing is repeated for
            // every page below.
            this.tabWeapon.TabItem = this.stripWeapon;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(416, 344);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 24);
            this.label1.TabIndex = 193;
            this.label1.Text = "Void Weight:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // b8_miscWeight
            // 
            this.b8_miscWeight.Location = new System.Drawing.Point(4, 344);
            this.b8_miscWeight.Name = "b8_miscWeight";
            // The 52 x 72 size is narrow and tall, so "Misc weight (t)" wraps over several lines
            // beside the captions on its right.
            this.b8_miscWeight.Size = new System.Drawing.Size(52, 72);
            this.b8_miscWeight.TabIndex = 191;
            this.b8_miscWeight.Text = "Misc weight (t)";
            // 
            // miscWeightAbovelbl
            // 
            this.miscWeightAbovelbl.Location = new System.Drawing.Point(328, 344);
            this.miscWeightAbovelbl.Name = "miscWeightAbovelbl";
            this.miscWeightAbovelbl.Size = new System.Drawing.Size(80, 24);
            this.miscWeightAbovelbl.TabIndex = 190;
            this.miscWeightAbovelbl.Text = "Above deck:";
            this.miscWeightAbovelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // miscWeightDecklbl
            // 
            this.miscWeightDecklbl.Location = new System.Drawing.Point(240, 344);
            this.miscWeightDecklbl.Name = "miscWeightDecklbl";
            this.miscWeightDecklbl.Size = new System.Drawing.Size(80, 24);
            this.miscWeightDecklbl.TabIndex = 188;
            this.miscWeightDecklbl.Text = "On deck:";
            this.miscWeightDecklbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // miscWeightHulllbl
            // 
            this.miscWeightHulllbl.Location = new System.Drawing.Point(152, 344);
            this.miscWeightHulllbl.Name = "miscWeightHulllbl";
            this.miscWeightHulllbl.Size = new System.Drawing.Size(80, 24);
            this.miscWeightHulllbl.TabIndex = 186;
            this.miscWeightHulllbl.Text = "Hull - Above water:";
            this.miscWeightHulllbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox10.Location = new System.Drawing.Point(32, 336);
            this.pictureBox10.Name = "pictureBox10";
            // Each separator is 448 wide from x 32, ending at 480. That is the same right edge as
            // the rows, 96 + 384 = 480, so lines and rows stay flush.
            this.pictureBox10.Size = new System.Drawing.Size(448, 2);
            this.pictureBox10.TabIndex = 184;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox7.Location = new System.Drawing.Point(32, 280);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(448, 2);
            this.pictureBox7.TabIndex = 183;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox6.Location = new System.Drawing.Point(32, 224);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(448, 2);
            this.pictureBox6.TabIndex = 182;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox5.Location = new System.Drawing.Point(32, 136);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(448, 2);
            this.pictureBox5.TabIndex = 181;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox4.Location = new System.Drawing.Point(32, 80);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(448, 2);
            this.pictureBox4.TabIndex = 180;
            this.pictureBox4.TabStop = false;
            // 
            // mineNumberlbl
            // 
            this.mineNumberlbl.Location = new System.Drawing.Point(96, 144);
            this.mineNumberlbl.Name = "mineNumberlbl";
            this.mineNumberlbl.Size = new System.Drawing.Size(80, 24);
            this.mineNumberlbl.TabIndex = 177;
            this.mineNumberlbl.Text = "Number: ";
            this.mineNumberlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // mineWeightlbl
            // 
            this.mineWeightlbl.Location = new System.Drawing.Point(272, 144);
            this.mineWeightlbl.Name = "mineWeightlbl";
            this.mineWeightlbl.Size = new System.Drawing.Size(120, 24);
            this.mineWeightlbl.TabIndex = 179;
            this.mineWeightlbl.Text = "Weight: ";
            this.mineWeightlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // mineReloadslbl
            // 
            this.mineReloadslbl.Location = new System.Drawing.Point(184, 144);
            this.mineReloadslbl.Name = "mineReloadslbl";
            this.mineReloadslbl.Size = new System.Drawing.Size(80, 24);
            this.mineReloadslbl.TabIndex = 178;
            this.mineReloadslbl.Text = "Reloads: ";
            this.mineReloadslbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // weaponlbl
            // 
            this.weaponlbl.Location = new System.Drawing.Point(400, 0);
            this.weaponlbl.Name = "weaponlbl";
            this.weaponlbl.Size = new System.Drawing.Size(80, 24);
            this.weaponlbl.TabIndex = 176;
            this.weaponlbl.Text = "Length:";
            this.weaponlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // b8_DC2lbl
            // 
            this.b8_DC2lbl.Location = new System.Drawing.Point(8, 288);
            this.b8_DC2lbl.Name = "b8_DC2lbl";
            // A height of 25 here, as on the other two-line titles, against 24 on single-word
            // ones, gives the wrapped text its second line.
            this.b8_DC2lbl.Size = new System.Drawing.Size(80, 25);
            this.b8_DC2lbl.TabIndex = 175;
            this.b8_DC2lbl.Text = "2nd DC / AS mortars:";
            this.b8_DC2lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // b8_DC1lbl
            // 
            this.b8_DC1lbl.Location = new System.Drawing.Point(8, 232);
            this.b8_DC1lbl.Name = "b8_DC1lbl";
            this.b8_DC1lbl.Size = new System.Drawing.Size(80, 25);
            this.b8_DC1lbl.TabIndex = 174;
            this.b8_DC1lbl.Text = "Main DC / AS mortars:";
            this.b8_DC1lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // b8_mineslbl
            // 
            this.b8_mineslbl.Location = new System.Drawing.Point(8, 176);
            this.b8_mineslbl.Name = "b8_mineslbl";
            this.b8_mineslbl.Size = new System.Drawing.Size(80, 24);
            this.b8_mineslbl.TabIndex = 173;
            this.b8_mineslbl.Text = "Mines:";
            this.b8_mineslbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // b8_torp2lbl
            // 
            this.b8_torp2lbl.Location = new System.Drawing.Point(8, 88);
            this.b8_torp2lbl.Name = "b8_torp2lbl";
            this.b8_torp2lbl.Size = new System.Drawing.Size(80, 25);
            this.b8_torp2lbl.TabIndex = 172;
            this.b8_torp2lbl.Text = "2nd torpedoes:";
            this.b8_torp2lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // torp2
            // 
            this.torp2.Location = new System.Drawing.Point(96, 88);
            // Each weapon row is 384 x 48 at x 96. Rows start at y 32, 88, 176, 232 and 288, and
            // the 2-pixel separators sit at 80, 136, 224, 280 and 336. For example, torp1 ends at
            // 32 + 48 = 80, right on pictureBox4. The mine row starts lower, at 176, because its
            // column captions fill y 144 to 168.
            this.torp2.Name = "torp2";
            this.torp2.Size = new System.Drawing.Size(384, 48);
            this.torp2.TabIndex = 2;
            // 
            // mine
            // 
            this.mine.Location = new System.Drawing.Point(96, 176);
            this.mine.Name = "mine";
            this.mine.Size = new System.Drawing.Size(384, 48);
            this.mine.TabIndex = 3;
            // 
            // dc1
            // 
            this.dc1.Location = new System.Drawing.Point(96, 232);
            this.dc1.Name = "dc1";
            this.dc1.Size = new System.Drawing.Size(384, 48);
            this.dc1.TabIndex = 4;
            // 
            // dc2
            // 
            this.dc2.Location = new System.Drawing.Point(96, 288);
            this.dc2.Name = "dc2";
            this.dc2.Size = new System.Drawing.Size(384, 48);
            this.dc2.TabIndex = 5;
            // 
            // torp1
            // 
            this.torp1.Location = new System.Drawing.Point(96, 32);
            this.torp1.Name = "torp1";
            this.torp1.Size = new System.Drawing.Size(384, 48);
            // torp1 is TabIndex 1, and the other weapon rows follow top to bottom: torp2 2, mine
            // 3, dc1 4, dc2 5. Tab therefore moves down the page in screen order, and moving a row
            // means renumbering these to match.
            this.torp1.TabIndex = 1;
            // 
            // miscWeightVitallbl
            // 
            this.miscWeightVitallbl.Location = new System.Drawing.Point(64, 344);
            this.miscWeightVitallbl.Name = "miscWeightVitallbl";
            this.miscWeightVitallbl.Size = new System.Drawing.Size(80, 24);
            this.miscWeightVitallbl.TabIndex = 166;
            this.miscWeightVitallbl.Text = "Hull - Below water:";
            this.miscWeightVitallbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // 
            // 
            // *************** MAIN FORM ***************
            // 
            // stripWeapon
            // 
            this.stripWeapon.AttachedControl = this.tabWeapon;
            this.stripWeapon.Name = "stripWeapon";
            this.stripWeapon.Text = "&Weapons";
            // *************** FREEBOARD ***************
            // 
            // tabFreeboard
            // 
            this.tabFreeboard.AutoScroll = true;
            this.tabFreeboard.Controls.Add(this.depthLockImg);
            this.tabFreeboard.Controls.Add(this.depthUnlockImg);
            this.tabFreeboard.Controls.Add(this.depthLockBtn);
            this.tabFreeboard.Controls.Add(this.sternChoice);
            this.tabFreeboard.Controls.Add(this.bowChoice);
            this.tabFreeboard.Controls.Add(this.v_lengthADBox);
            this.tabFreeboard.Controls.Add(this.aftDecklbl);
            this.tabFreeboard.Controls.Add(this.deckLengthlbl);
            this.tabFreeboard.Controls.Add(this.lengthRamBox);
            this.tabFreeboard.Controls.Add(this.lengthRamlbl);
            this.tabFreeboard.Controls.Add(this.panelFreeboardMenu);
            this.tabFreeboard.Controls.Add(this.freeboardPic);
            this.tabFreeboard.Controls.Add(this.vitalspacelbl);
            this.tabFreeboard.Controls.Add(this.stemHeightlbl);
            this.tabFreeboard.Controls.Add(this.lengthSternBox);
            this.tabFreeboard.Controls.Add(this.freeSternBox);
            this.tabFreeboard.Controls.Add(this.freeQDForBox);
            this.tabFreeboard.Controls.Add(this.freeADAftBox);
            this.tabFreeboard.Controls.Add(this.lengthQDBox);
            this.tabFreeboard.Controls.Add(this.freeADForBox);
            this.tabFreeboard.Controls.Add(this.freeFDAftBox);
            this.tabFreeboard.Controls.Add(this.lengthFDBox);
            this.tabFreeboard.Controls.Add(this.freeFDForBox);
            this.tabFreeboard.Controls.Add(this.lengthFCBox);
            this.tabFreeboard.Controls.Add(this.lengthBowBox);
            this.tabFreeboard.Controls.Add(this.freeStemBox);
            this.tabFreeboard.Controls.Add(this.freeboardDescBox);
            this.tabFreeboard.Controls.Add(this.freeFCAftBox);
            this.tabFreeboard.Controls.Add(this.freeboardBoxlbl);
            this.tabFreeboard.Controls.Add(this.v_freeboardBox);
            this.tabFreeboard.Controls.Add(this.lengthWaterlbl);
            this.tabFreeboard.Controls.Add(this.v_lengthWLBox);
            this.tabFreeboard.Controls.Add(this.lengthOAlbl);
            this.tabFreeboard.Controls.Add(this.v_lengthOABox);
            this.tabFreeboard.Controls.Add(this.sternAnglelbl);
            this.tabFreeboard.Controls.Add(this.sternHeightlbl);
            this.tabFreeboard.Controls.Add(this.quarterBreaklbl);
            this.tabFreeboard.Controls.Add(this.midBreaklbl);
            this.tabFreeboard.Controls.Add(this.foreBreaklbl);
            this.tabFreeboard.Controls.Add(this.stemAnglelbl);
            this.tabFreeboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFreeboard.DockPadding.All = 1;
            this.tabFreeboard.Location = new System.Drawing.Point(0, 22);
            this.tabFreeboard.Name = "tabFreeboard";
            this.tabFreeboard.Size = new System.Drawing.Size(992, 489);
            // 
            // 
            // 
            this.tabFreeboard.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabFreeboard.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabFreeboard.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabFreeboard.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabFreeboard.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabFreeboard.Style.GradientAngle = 90;
            this.tabFreeboard.TabIndex = 2;
            this.tabFreeboard.TabItem = this.stripFreeboard;
            // 
            // depthLockImg
            // 
            this.depthLockImg.Image = ((System.Drawing.Image)(resources.GetObject("depthLockImg.Image")));
            this.depthLockImg.Location = new System.Drawing.Point(464, 440);
            this.depthLockImg.Name = "depthLockImg";
            this.depthLockImg.Size = new System.Drawing.Size(32, 32);
            this.depthLockImg.TabIndex = 165;
            this.depthLockImg.TabStop = false;
            // Both depth images start hidden. They sit side by side at (432, 440) and (464, 440),
            // 32 pixels apart and 32 pixels wide, so they just touch. Their pictures come from the
            // resource entries named after them.
            this.depthLockImg.Visible = false;
            // 
            // depthUnlockImg
            // 
            this.depthUnlockImg.Image = ((System.Drawing.Image)(resources.GetObject("depthUnlockImg.Image")));
            this.depthUnlockImg.Location = new System.Drawing.Point(432, 440);
            this.depthUnlockImg.Name = "depthUnlockImg";
            this.depthUnlockImg.Size = new System.Drawing.Size(32, 32);
            this.depthUnlockImg.TabIndex = 164;
            this.depthUnlockImg.TabStop = false;
            this.depthUnlockImg.Visible = false;
            // 
            // depthLockBtn
            // 
            this.depthLockBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            // Anti-aliasing only smooths the drawn text and image edges and does not change size
            // or layout.
            this.depthLockBtn.AntiAlias = true;
            this.depthLockBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.depthLockBtn.Image = ((System.Drawing.Image)(resources.GetObject("depthLockBtn.Image")));
            this.depthLockBtn.Location = new System.Drawing.Point(360, 256);
            this.depthLockBtn.Name = "depthLockBtn";
            this.depthLockBtn.Size = new System.Drawing.Size(135, 44);
            this.depthLockBtn.TabIndex = 163;
            this.depthLockBtn.Text = "Depth Unlocked";
            // The button starts out reading "Depth Unlocked", so the state shown at start is
            // unlocked. Clicks reach depthLockBtn_Click only through this hook.
            this.depthLockBtn.Click += new System.EventHandler(this.depthLockBtn_Click);
            // 
            // aftDecklbl
            // 
            this.aftDecklbl.Location = new System.Drawing.Point(16, 280);
            this.aftDecklbl.Name = "aftDecklbl";
            this.aftDecklbl.Size = new System.Drawing.Size(80, 23);
            this.aftDecklbl.TabIndex = 153;
            this.aftDecklbl.Text = "Aft deck:";
            this.aftDecklbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deckLengthlbl
            // 
            this.deckLengthlbl.Location = new System.Drawing.Point(96, 208);
            this.deckLengthlbl.Name = "deckLengthlbl";
            this.deckLengthlbl.Size = new System.Drawing.Size(80, 24);
            this.deckLengthlbl.TabIndex = 152;
            this.deckLengthlbl.Text = "Length (% of Lwl):";
            this.deckLengthlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lengthRamlbl
            // 
            this.lengthRamlbl.Location = new System.Drawing.Point(240, 392);
            this.lengthRamlbl.Name = "lengthRamlbl";
            this.lengthRamlbl.Size = new System.Drawing.Size(80, 24);
            this.lengthRamlbl.TabIndex = 151;
            this.lengthRamlbl.Text = "Ram length:";
            this.lengthRamlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panelFreeboardMenu
            // 
            this.panelFreeboardMenu.Controls.Add(this.bar1);
            // The 500 x 24 panel matches bar1's size exactly. bar1 docks Fill inside it, so
            // resizing the panel resizes the bar. At y 176 it sits 16 pixels below freeboardPic,
            // which ends at 4 + 156 = 160.
            this.panelFreeboardMenu.Location = new System.Drawing.Point(0, 176);
            this.panelFreeboardMenu.Name = "panelFreeboardMenu";
            this.panelFreeboardMenu.Size = new System.Drawing.Size(500, 24);
            this.panelFreeboardMenu.TabIndex = 149;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            // Items are laid out in array order, btnFlush first, then btnSave.
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFlush,
            this.btnSave});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(500, 24);
            this.bar1.Stretch = true;
            // Style, AntiAlias and Stretch on bar1 affect only drawing and sizing. The Items order
            // above decides what appears.
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.bar1.TabIndex = 148;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnFlush
            // 
            this.btnFlush.ImagePaddingHorizontal = 8;
            this.btnFlush.Name = "btnFlush";
            this.btnFlush.SubItemsExpandWidth = 11;
            this.btnFlush.Text = "Flush Deck";
            // The tooltip is split into two literals joined with +. The compiler joins them into
            // one string, so the break inside "root" does not appear in the text.
            this.btnFlush.Tooltip = "Enters suggested freeboard for Flush decked ship based on proportion of square roo" +
                "t of length adjusted for datefactor";
            // Flush Deck is routed to freeboardButton_Click rather than to a handler named after
            // this item. Renaming either the item or the method must keep this hook.
            this.btnFlush.Click += new System.EventHandler(this.freeboardButton_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImagePaddingHorizontal = 8;
            // Far alignment puts Save Picture at the far end of bar1, apart from Flush Deck. Since
            // bar1 is stretched across the whole 500-pixel panel, that end is the panel's edge.
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnSave.Name = "btnSave";
            this.btnSave.SubItemsExpandWidth = 11;
            this.btnSave.Text = "Save Picture...";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // freeboardPic
            // 
            this.freeboardPic.BackColor = System.Drawing.Color.SteelBlue;
            this.freeboardPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.freeboardPic.Location = new System.Drawing.Point(4, 4);
            this.freeboardPic.Name = "freeboardPic";
            this.freeboardPic.Size = new System.Drawing.Size(496, 156);
            // StretchImage scales any Image assigned to fit the 496 x 156 box. The drawing itself
            // comes from freeboard_Paint, hooked below, which runs each time the box repaints. The
            // box spans x 4 to 500, the same width as the menu panel.
            this.freeboardPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.freeboardPic.TabIndex = 146;
            this.freeboardPic.TabStop = false;
            // freeboard_Paint draws on every repaint, so anything that changes what it draws needs
            // the box repainted before the change shows.
            this.freeboardPic.Paint += new System.Windows.Forms.PaintEventHandler(this.freeboard_Paint);
            // 
            // vitalspacelbl
            // 
            this.vitalspacelbl.Location = new System.Drawing.Point(96, 336);
            this.vitalspacelbl.Name = "vitalspacelbl";
            this.vitalspacelbl.Size = new System.Drawing.Size(312, 48);
            this.vitalspacelbl.TabIndex = 145;
            // 312 x 48 lets the hint wrap onto a second line instead of being cut off.
            this.vitalspacelbl.Text = "Enter 17.5% in QD and FC % of Lwl boxes for average belt length";
            // 
            // 
            // 
            // *************** MAIN FORM ***************
            // 
            // stripFreeboard
            // 
            this.stripFreeboard.AttachedControl = this.tabFreeboard;
            this.stripFreeboard.Name = "stripFreeboard";
            this.stripFreeboard.Text = "Free&board";
            // *************** ARMOUR ***************
            // 
            // tabArmour
            // 
            this.tabArmour.AutoScroll = true;
            this.tabArmour.Controls.Add(this.armBeltBtnX);
            this.tabArmour.Controls.Add(this.armourPictureBox);
            this.tabArmour.Controls.Add(this.armDeckTypelbl);
            this.tabArmour.Controls.Add(this.armDeckTypeChoice);
            this.tabArmour.Controls.Add(this.armBeltInclinelbl);
            this.tabArmour.Controls.Add(this.armBeltInclineBox);
            this.tabArmour.Controls.Add(this.gunTablbl);
            this.tabArmour.Controls.Add(this.b8_armCTlbl);
            this.tabArmour.Controls.Add(this.armCTAftBox);
            this.tabArmour.Controls.Add(this.armDecklbl);
            this.tabArmour.Controls.Add(this.armDeckQDlbl);
            this.tabArmour.Controls.Add(this.armDeckFClbl);
            this.tabArmour.Controls.Add(this.armDeckQDBox);
            this.tabArmour.Controls.Add(this.armDeckFCBox);
            this.tabArmour.Controls.Add(this.armBulkheadTypelbl);
            this.tabArmour.Controls.Add(this.armBulkheadVoidlbl);
            this.tabArmour.Controls.Add(this.armBulkheadVoidBox);
            this.tabArmour.Controls.Add(this.armBulkheadTypeChoice);
            this.tabArmour.Controls.Add(this.armBulgeBox);
            this.tabArmour.Controls.Add(this.armBulgeHeightBox);
            this.tabArmour.Controls.Add(this.armBulgeLengthBox);
            this.tabArmour.Controls.Add(this.v_armWeightBulgeBox);
            this.tabArmour.Controls.Add(this.armBulgelbl);
            this.tabArmour.Controls.Add(this.coveragelbl);
            this.tabArmour.Controls.Add(this.armBulkheadBox);
            this.tabArmour.Controls.Add(this.armBeltEndsBox);
            this.tabArmour.Controls.Add(this.b8_armWeightTotallbl);
            this.tabArmour.Controls.Add(this.b8_armDecklbl);
            this.tabArmour.Controls.Add(this.v_armWeightBeltEndsBox);
            this.tabArmour.Controls.Add(this.armBeltMainBox);
            this.tabArmour.Controls.Add(this.armBulkheadHeightBox);
            this.tabArmour.Controls.Add(this.armBeltUpperBox);
            this.tabArmour.Controls.Add(this.armBeltUpperHeightBox);
            this.tabArmour.Controls.Add(this.b8_armBeltsTitlelbl);
            this.tabArmour.Controls.Add(this.armBeltEndsHeightBox);
            this.tabArmour.Controls.Add(this.armBeltMainHeightBox);
            this.tabArmour.Controls.Add(this.armBeltlbl);
            this.tabArmour.Controls.Add(this.armBulkheadLengthBox);
            this.tabArmour.Controls.Add(this.armBeltUpperLengthBox);
            this.tabArmour.Controls.Add(this.beltweightlbl);
            this.tabArmour.Controls.Add(this.armBeltEndslbl);
            this.tabArmour.Controls.Add(this.armBeltEndsLengthBox);
            this.tabArmour.Controls.Add(this.armCTForBox);
            this.tabArmour.Controls.Add(this.armBeltMainLengthBox);
            this.tabArmour.Controls.Add(this.scaleChoiceArmour);
            this.tabArmour.Controls.Add(this.v_armWeightBulkheadBox);
            this.tabArmour.Controls.Add(this.v_armWeightBeltUpperBox);
            this.tabArmour.Controls.Add(this.armBulkheadlbl);
            this.tabArmour.Controls.Add(this.armCTForlbl);
            this.tabArmour.Controls.Add(this.armBeltUpperlbl);
            this.tabArmour.Controls.Add(this.v_armWeightBeltMainBox);
            this.tabArmour.Controls.Add(this.v_armWeightGunsBox);
            this.tabArmour.Controls.Add(this.armCTAftlbl);
            this.tabArmour.Controls.Add(this.b8_armourlbl);
            this.tabArmour.Controls.Add(this.v_armWeightDeckBox);
            this.tabArmour.Controls.Add(this.v_armWeightCTBox);
            this.tabArmour.Controls.Add(this.v_armWeightBeltsBox);
            this.tabArmour.Controls.Add(this.beltlbl);
            this.tabArmour.Controls.Add(this.beltLengthlbl);
            this.tabArmour.Controls.Add(this.beltHeightlbl);
            this.tabArmour.Controls.Add(this.armWeightBeltsAlllbl);
            this.tabArmour.Controls.Add(this.b8_armGunsTitlelbl);
            this.tabArmour.Controls.Add(this.v_armWeightTotalBox);
            this.tabArmour.Controls.Add(this.armDeckBox);
            this.tabArmour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabArmour.DockPadding.All = 1;
            this.tabArmour.Location = new System.Drawing.Point(0, 22);
            this.tabArmour.Name = "tabArmour";
            this.tabArmour.Size = new System.Drawing.Size(992, 489);
            // 
            // 
            // 
            this.tabArmour.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabArmour.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabArmour.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabArmour.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabArmour.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabArmour.Style.GradientAngle = 90;
            // Across these pages TabIndex is Armour 0, Freeboard 2, Weapon 4, Engine 6 and
            // Performance 7. Only the relative order counts for focus, so the gaps need no
            // filling.
            this.tabArmour.TabIndex = 0;
            this.tabArmour.TabItem = this.stripArmour;
            // 
            // armourPictureBox
            // 
            this.armourPictureBox.BackColor = System.Drawing.SystemColors.Control;
            this.armourPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("armourPictureBox.Image")));
            this.armourPictureBox.Location = new System.Drawing.Point(64, 448);
            this.armourPictureBox.Name = "armourPictureBox";
            // The box runs from y 448 to 448 + 392 = 840, well past the page's 489-pixel height.
            // Only tabArmour.AutoScroll lets the lower part be reached, so turning it off hides
            // most of this picture.
            this.armourPictureBox.Size = new System.Drawing.Size(360, 392);
            this.armourPictureBox.TabIndex = 170;
            this.armourPictureBox.TabStop = false;
            // 
            // armDeckTypelbl
            // 
            this.armDeckTypelbl.Location = new System.Drawing.Point(16, 368);
            this.armDeckTypelbl.Name = "armDeckTypelbl";
            this.armDeckTypelbl.Size = new System.Drawing.Size(128, 20);
            this.armDeckTypelbl.TabIndex = 169;
            this.armDeckTypelbl.Text = "Armour deck coverage:";
            this.armDeckTypelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // armBeltInclinelbl
            // 
            this.armBeltInclinelbl.Location = new System.Drawing.Point(56, 160);
            this.armBeltInclinelbl.Name = "armBeltInclinelbl";
            this.armBeltInclinelbl.Size = new System.Drawing.Size(88, 20);
            this.armBeltInclinelbl.TabIndex = 167;
            this.armBeltInclinelbl.Text = "Main belt incline:";
            this.armBeltInclinelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gunTablbl
            // 
            this.gunTablbl.Location = new System.Drawing.Point(64, 288);
            this.gunTablbl.Name = "gunTablbl";
            this.gunTablbl.Size = new System.Drawing.Size(96, 20);
            this.gunTablbl.TabIndex = 165;
            this.gunTablbl.Text = "(See Guns Tab)";
            // 
            // b8_armCTlbl
            // 
            this.b8_armCTlbl.Location = new System.Drawing.Point(4, 392);
            this.b8_armCTlbl.Name = "b8_armCTlbl";
            this.b8_armCTlbl.Size = new System.Drawing.Size(116, 20);
            this.b8_armCTlbl.TabIndex = 164;
            this.b8_armCTlbl.Text = "Conning Towers:";
            // 
            // armDecklbl
            // 
            this.armDecklbl.Location = new System.Drawing.Point(152, 312);
            this.armDecklbl.Name = "armDecklbl";
            // This label is 32 tall, not 20, so "Fore and aft decks:" can take two lines. It
            // starts 8 pixels higher, at 312 instead of 320, so all three deck captions still end
            // at y 344.
            this.armDecklbl.Size = new System.Drawing.Size(80, 32);
            this.armDecklbl.TabIndex = 163;
            this.armDecklbl.Text = "Fore and aft decks:";
            this.armDecklbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // armDeckQDlbl
            // 
            this.armDeckQDlbl.Location = new System.Drawing.Point(240, 320);
            this.armDeckQDlbl.Name = "armDeckQDlbl";
            this.armDeckQDlbl.Size = new System.Drawing.Size(80, 20);
            this.armDeckQDlbl.TabIndex = 162;
            this.armDeckQDlbl.Text = "Quarter deck:";
            this.armDeckQDlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // armDeckFClbl
            // 
            this.armDeckFClbl.Location = new System.Drawing.Point(64, 320);
            this.armDeckFClbl.Name = "armDeckFClbl";
            this.armDeckFClbl.Size = new System.Drawing.Size(80, 20);
            this.armDeckFClbl.TabIndex = 161;
            this.armDeckFClbl.Text = "Forecastle:";
            this.armDeckFClbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // armBulkheadTypelbl
            // 
            this.armBulkheadTypelbl.Location = new System.Drawing.Point(0, 232);
            this.armBulkheadTypelbl.Name = "armBulkheadTypelbl";
            this.armBulkheadTypelbl.Size = new System.Drawing.Size(60, 20);
            this.armBulkheadTypelbl.TabIndex = 158;
            this.armBulkheadTypelbl.Text = "Type:";
            this.armBulkheadTypelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // armBulkheadVoidlbl
            // 
            this.armBulkheadVoidlbl.Location = new System.Drawing.Point(8, 256);
            this.armBulkheadVoidlbl.Name = "armBulkheadVoidlbl";
            this.armBulkheadVoidlbl.Size = new System.Drawing.Size(140, 20);
            this.armBulkheadVoidlbl.TabIndex = 157;
            this.armBulkheadVoidlbl.Text = "Beam between bulkheads:";
            this.armBulkheadVoidlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // armBulgelbl
            // 
            this.armBulgelbl.Location = new System.Drawing.Point(0, 184);
            this.armBulgelbl.Name = "armBulgelbl";
            this.armBulgelbl.Size = new System.Drawing.Size(60, 20);
            this.armBulgelbl.TabIndex = 153;
            this.armBulgelbl.Text = "Bulge:";
            this.armBulgelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // coveragelbl
            // 
            this.coveragelbl.Location = new System.Drawing.Point(328, 8);
            this.coveragelbl.Name = "coveragelbl";
            this.coveragelbl.Size = new System.Drawing.Size(170, 40);
            this.coveragelbl.TabIndex = 144;
            // 170 x 40 gives the long note room to wrap. From x 328 it reaches 498.
            this.coveragelbl.Text = "Default length = distance between forecast and quarterdeck from Freeboard page";
            this.coveragelbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 
            // 
            // *************** MAIN FORM ***************
            // 
            // stripArmour
            // 
            this.stripArmour.AttachedControl = this.tabArmour;
            this.stripArmour.Name = "stripArmour";
            this.stripArmour.Text = "&Armour";
            // *************** ENGINE ***************
            // 
            // tabEngine
            // 
            this.tabEngine.AutoScroll = true;
            this.tabEngine.Controls.Add(this.hullwtlbl);
            this.tabEngine.Controls.Add(this.bunkerlbl);
            this.tabEngine.Controls.Add(this.v_dispFactorBox);
            this.tabEngine.Controls.Add(this.v_powerWaveBox);
            this.tabEngine.Controls.Add(this.dispFactorlbl);
            this.tabEngine.Controls.Add(this.pctCoallbl);
            this.tabEngine.Controls.Add(this.pctCoalBox);
            this.tabEngine.Controls.Add(this.v_engineBox);
            this.tabEngine.Controls.Add(this.powerWavelbl);
            this.tabEngine.Controls.Add(this.enginelbl);
            this.tabEngine.Controls.Add(this.groupBox2);
            this.tabEngine.Controls.Add(this.v_engineWeightBox);
            this.tabEngine.Controls.Add(this.engwtlbl);
            this.tabEngine.Controls.Add(this.groupBox1);
            this.tabEngine.Controls.Add(this.v_hpMaxSpeedBox);
            this.tabEngine.Controls.Add(this.speedCruiseBox);
            this.tabEngine.Controls.Add(this.hpMaxSpeedlbl);
            this.tabEngine.Controls.Add(this.speedMaxBox);
            this.tabEngine.Controls.Add(this.b8_speedRangePowerlbl);
            this.tabEngine.Controls.Add(this.speedCruiselbl);
            this.tabEngine.Controls.Add(this.v_hullWeightBox);
            this.tabEngine.Controls.Add(this.hpCruiselbl);
            this.tabEngine.Controls.Add(this.screwslbl);
            this.tabEngine.Controls.Add(this.shaftsBox);
            this.tabEngine.Controls.Add(this.v_hpCruiseMetricBox);
            this.tabEngine.Controls.Add(this.speedMaxlbl);
            this.tabEngine.Controls.Add(this.r7_speed0lbl);
            this.tabEngine.Controls.Add(this.r7_speed50lbl);
            this.tabEngine.Controls.Add(this.v_loadWeightBox);
            this.tabEngine.Controls.Add(this.r7_speed40lbl);
            this.tabEngine.Controls.Add(this.loadwtlbl);
            this.tabEngine.Controls.Add(this.r7_speed30lbl);
            this.tabEngine.Controls.Add(this.r7_speed20lbl);
            this.tabEngine.Controls.Add(this.r7_speed10lbl);
            this.tabEngine.Controls.Add(this.v_hpMaxMetricBox);
            this.tabEngine.Controls.Add(this.speedBar);
            this.tabEngine.Controls.Add(this.v_hpCruiseBox);
            this.tabEngine.Controls.Add(this.v_waveMaxBox);
            this.tabEngine.Controls.Add(this.waveMaxlbl);
            this.tabEngine.Controls.Add(this.rangeBox);
            this.tabEngine.Controls.Add(this.v_bunkerBox);
            this.tabEngine.Controls.Add(this.frictMaxlbl);
            this.tabEngine.Controls.Add(this.rangelbl);
            this.tabEngine.Controls.Add(this.engineDescription);
            this.tabEngine.Controls.Add(this.v_frictMaxBox);
            this.tabEngine.Controls.Add(this.groupBox3);
            // This is added last, so it sits at the back of the z-order, because lower Controls
            // indexes are drawn in front. The 438 x 47 sunken frame at (29, 71) therefore shows
            // behind whatever overlaps it. Moving this Add earlier would make it cover those
            // controls.
            this.tabEngine.Controls.Add(this.pictureBox8);
            this.tabEngine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEngine.DockPadding.All = 1;
            this.tabEngine.Location = new System.Drawing.Point(0, 22);
            this.tabEngine.Name = "tabEngine";
            this.tabEngine.Size = new System.Drawing.Size(992, 489);
            // 
            // 
            // 
            this.tabEngine.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabEngine.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabEngine.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabEngine.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabEngine.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabEngine.Style.GradientAngle = 90;
            this.tabEngine.TabIndex = 6;
            this.tabEngine.TabItem = this.stripEngine;
            // 
            // hullwtlbl
            // 
            this.hullwtlbl.Location = new System.Drawing.Point(384, 328);
            this.hullwtlbl.Name = "hullwtlbl";
            this.hullwtlbl.Size = new System.Drawing.Size(80, 23);
            this.hullwtlbl.TabIndex = 137;
            this.hullwtlbl.Text = "Hull weight:";
            this.hullwtlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox8.Location = new System.Drawing.Point(29, 71);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(438, 47);
            this.pictureBox8.TabIndex = 136;
            this.pictureBox8.TabStop = false;
            // 
            // stripEngine
            // 
            this.stripEngine.AttachedControl = this.tabEngine;
            this.stripEngine.Name = "stripEngine";
            this.stripEngine.Text = "E&ngines";
            // *************** PERFORMANCE ***************
            // 
            // tabPerformance
            // 
            this.tabPerformance.AutoScroll = true;
            this.tabPerformance.Controls.Add(this.roomHulllbl);
            this.tabPerformance.Controls.Add(this.pictureBox1);
            this.tabPerformance.Controls.Add(this.trimlbl);
            this.tabPerformance.Controls.Add(this.trimBox);
            this.tabPerformance.Controls.Add(this.b8_displacementCostlbl);
            this.tabPerformance.Controls.Add(this.v_costPoundBox);
            this.tabPerformance.Controls.Add(this.costPoundlbl);
            this.tabPerformance.Controls.Add(this.v_costDollarBox);
            this.tabPerformance.Controls.Add(this.costDollarlbl);
            this.tabPerformance.Controls.Add(this.v_dispLightBox);
            this.tabPerformance.Controls.Add(this.dispLightlbl);
            this.tabPerformance.Controls.Add(this.v_dispStandardBox);
            this.tabPerformance.Controls.Add(this.dispStandardlbl);
            this.tabPerformance.Controls.Add(this.v_dispMaxLoadBox);
            this.tabPerformance.Controls.Add(this.dispMaxLoadlbl);
            this.tabPerformance.Controls.Add(this.r7_impSteadinesslbl);
            this.tabPerformance.Controls.Add(this.r7_impStablbl);
            this.tabPerformance.Controls.Add(this.v_roomAboveBox);
            this.tabPerformance.Controls.Add(this.v_steadinessAdjBox);
            this.tabPerformance.Controls.Add(this.torpsurvivelbl);
            this.tabPerformance.Controls.Add(this.shelldamagelbl);
            this.tabPerformance.Controls.Add(this.v_torpSurviveBox);
            this.tabPerformance.Controls.Add(this.v_shellDamageBox);
            this.tabPerformance.Controls.Add(this.steadinessBar);
            this.tabPerformance.Controls.Add(this.flotationlbl);
            this.tabPerformance.Controls.Add(this.v_flotationBox);
            this.tabPerformance.Controls.Add(this.recoillbl);
            this.tabPerformance.Controls.Add(this.metacentrelbl);
            this.tabPerformance.Controls.Add(this.steadinesslbl);
            this.tabPerformance.Controls.Add(this.seaboatlbl);
            this.tabPerformance.Controls.Add(this.stabilitylbl);
            this.tabPerformance.Controls.Add(this.v_recoilBox);
            this.tabPerformance.Controls.Add(this.roomAbovelbl);
            this.tabPerformance.Controls.Add(this.v_metacentreBox);
            this.tabPerformance.Controls.Add(this.v_seaboatBox);
            this.tabPerformance.Controls.Add(this.v_stabilityBox);
            this.tabPerformance.Controls.Add(this.b8_stabilityTitlelbl);
            this.tabPerformance.Controls.Add(this.strengthlbl);
            this.tabPerformance.Controls.Add(this.b8_strengthComplbl);
            this.tabPerformance.Controls.Add(this.strengthLonglbl);
            this.tabPerformance.Controls.Add(this.strengthCrosslbl);
            this.tabPerformance.Controls.Add(this.dispNormallbl);
            this.tabPerformance.Controls.Add(this.structwtlbl);
            this.tabPerformance.Controls.Add(this.v_strengthCompBox);
            this.tabPerformance.Controls.Add(this.v_strengthLongBox);
            this.tabPerformance.Controls.Add(this.v_strengthCrossBox);
            this.tabPerformance.Controls.Add(this.v_dispNormalBox);
            this.tabPerformance.Controls.Add(this.v_structWeightBox);
            this.tabPerformance.Controls.Add(this.v_roomHullBox);
            // As with pictureBox8, being added last keeps this 362 x 47 frame behind the
            // performance fields that overlap it. Add order is draw order, so keep it at the end.
            this.tabPerformance.Controls.Add(this.pictureBox3);
            this.tabPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPerformance.DockPadding.All = 1;
            this.tabPerformance.Location = new System.Drawing.Point(0, 22);
            this.tabPerformance.Name = "tabPerformance";
            this.tabPerformance.Size = new System.Drawing.Size(992, 489);
            // 
            // 
            // 
            this.tabPerformance.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabPerformance.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabPerformance.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPerformance.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabPerformance.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabPerformance.Style.GradientAngle = 90;
            this.tabPerformance.TabIndex = 7;
            this.tabPerformance.TabItem = this.stripPerformance;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox3.Location = new System.Drawing.Point(115, 31);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(362, 47);
            this.pictureBox3.TabIndex = 135;
            this.pictureBox3.TabStop = false;
            // 
            // stripPerformance
            // 
            this.stripPerformance.AttachedControl = this.tabPerformance;
            this.stripPerformance.Name = "stripPerformance";
        }
    }
}
