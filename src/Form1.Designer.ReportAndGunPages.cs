/*
 * Finishes the form's setup by laying out the Report and Guns tab pages, the five-battery gun view
 * with its selector bar and weight summary, a hidden report mirror panel with the collapsible
 * splitter tied to it, a one-second timer and a PNG-only save dialog filter. It then sets the
 * form's size, icon and event hooks. It ends with EndInit and ResumeLayout calls for controls
 * across the whole form, including pages configured elsewhere in the class such as tabHull and
 * tabArmour, so it belongs at the very end of initialization. By then every control it touches
 * must already exist and be configured.
 */
namespace SpringSharp
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region InitializeComponents

		/// <summary>
		/// Each field used here must already hold a control instance. A null one makes the property
		/// set or the Controls.Add call throw NullReferenceException.
		/// </summary>
		private void InitializeReportAndGunPages() { 
			// Resources are looked up against Form1's type; the only lookup in this method is the
			// window icon near the end.
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			#region Layout

			// The ampersand makes P the Alt-key mnemonic for this tab, just as Repor&t gives t and
			// &Guns gives G below.
			stripPerformance.Text = "&Performance";

			// 
			// tabReport
			// 
			this.tabReport.AutoScroll = true;
			// Controls.Add order sets z-order: the first control added sits in front, which
			// decides what shows if any of these four overlap.
			this.tabReport.Controls.Add(reportInstructionlbl);
			this.tabReport.Controls.Add(reportAddNotelbl);
			this.tabReport.Controls.Add(addnotesBox);
			this.tabReport.Controls.Add(reportBox);
			// Fill docking makes the page follow the tab control's size, so the Location and Size
			// set next are only the starting layout. DockPadding keeps a 1 px margin around docked
			// children.
			this.tabReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabReport.DockPadding.All = 1;
			this.tabReport.Location = new System.Drawing.Point(0, 22);
			this.tabReport.Name = "tabReport";
			this.tabReport.Size = new System.Drawing.Size(992, 489);
			// The background is a gradient from BackColor1 to BackColor2, with GradientAngle 90
			// setting its direction; tabGun repeats the same style.
			this.tabReport.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.tabReport.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(157)), ((System.Byte)(188)), ((System.Byte)(227)));
			this.tabReport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabReport.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((System.Byte)(146)), ((System.Byte)(165)), ((System.Byte)(199)));
			// The border is drawn on the left, right and bottom only, leaving the top edge open
			// where the page meets the tab strip.
			this.tabReport.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom));
			this.tabReport.Style.GradientAngle = 90;
			this.tabReport.TabIndex = 8;
			// TabItem here and AttachedControl on stripReport link page and strip item both ways.
			// Each pair must point at each other for selecting the strip item to bring up this
			// page.
			this.tabReport.TabItem = this.stripReport;
			// 
			// stripReport
			// 
			this.stripReport.AttachedControl = this.tabReport;
			this.stripReport.Name = "stripReport";
			this.stripReport.Text = "Repor&t";

			// 
			// tabGun
			// 
			this.tabGun.AutoScroll = true;
			// The gun panels are added in reverse, gun5 first, which puts gun5 frontmost in
			// z-order. Because all five share one rectangle, their Visible flags decide which one
			// is seen.
			this.tabGun.Controls.Add(gun5);
			this.tabGun.Controls.Add(gun4);
			this.tabGun.Controls.Add(gun3);
			this.tabGun.Controls.Add(gun2);
			this.tabGun.Controls.Add(gun1);
			this.tabGun.Controls.Add(panelGunMenu);
			this.tabGun.Controls.Add(summaryPanel);
			this.tabGun.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabGun.DockPadding.All = 1;
			this.tabGun.Location = new System.Drawing.Point(0, 22);
			this.tabGun.Name = "tabGun";
			this.tabGun.Size = new System.Drawing.Size(992, 489);
			this.tabGun.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.tabGun.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Byte)(157)), ((System.Byte)(188)), ((System.Byte)(227)));
			this.tabGun.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabGun.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((System.Byte)(146)), ((System.Byte)(165)), ((System.Byte)(199)));
			this.tabGun.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom));
			this.tabGun.Style.GradientAngle = 90;
			this.tabGun.TabIndex = 3;
			this.tabGun.TabItem = this.stripGun;
			// 
			// gun5
			// 
			this.gun5.BackColor = System.Drawing.SystemColors.Control;
			// Every gun panel sits at (16, 24), directly under the 24-high menu panel, and spans
			// 485 x 360. Its bottom edge at y 384 leaves 8 px above summaryPanel at y 392.
			this.gun5.Location = new System.Drawing.Point(16, 24);
			this.gun5.Name = "gun5";
			this.gun5.Size = new System.Drawing.Size(485, 360);
			this.gun5.TabIndex = 197;
			// gun2 through gun5 start hidden. gun1 keeps the default Visible and is the only gun
			// panel shown at start, in step with mainBatterybtn being Checked.
			this.gun5.Visible = false;
			// 
			// gun4
			// 
			this.gun4.BackColor = System.Drawing.SystemColors.Control;
			this.gun4.Location = new System.Drawing.Point(16, 24);
			this.gun4.Name = "gun4";
			this.gun4.Size = new System.Drawing.Size(485, 360);
			this.gun4.TabIndex = 196;
			this.gun4.Visible = false;
			// 
			// gun3
			// 
			this.gun3.BackColor = System.Drawing.SystemColors.Control;
			this.gun3.Location = new System.Drawing.Point(16, 24);
			this.gun3.Name = "gun3";
			this.gun3.Size = new System.Drawing.Size(485, 360);
			this.gun3.TabIndex = 195;
			this.gun3.Visible = false;
			// 
			// gun2
			// 
			this.gun2.BackColor = System.Drawing.SystemColors.Control;
			this.gun2.Location = new System.Drawing.Point(16, 24);
			this.gun2.Name = "gun2";
			this.gun2.Size = new System.Drawing.Size(485, 360);
			this.gun2.TabIndex = 194;
			this.gun2.Visible = false;
			// 
			// gun1
			// 
			this.gun1.BackColor = System.Drawing.SystemColors.Control;
			this.gun1.Location = new System.Drawing.Point(16, 24);
			this.gun1.Name = "gun1";
			this.gun1.Size = new System.Drawing.Size(485, 360);
			this.gun1.TabIndex = 193;
			// 
			// panelGunMenu
			// 
			this.panelGunMenu.BackColor = System.Drawing.SystemColors.Control;
			this.panelGunMenu.Controls.Add(bar2);
			this.panelGunMenu.Location = new System.Drawing.Point(0, 0);
			this.panelGunMenu.Name = "panelGunMenu";
			this.panelGunMenu.Size = new System.Drawing.Size(500, 24);
			this.panelGunMenu.TabIndex = 192;
			// 
			// bar2
			// 
			this.bar2.CanReorderTabs = false;
			this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
			this.bar2.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
			// EqualButtonSize together with Stretch spreads the five battery buttons evenly over
			// the bar's 500 px. CanReorderTabs false keeps them in the AddRange order.
			this.bar2.EqualButtonSize = true;
			this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mainBatterybtn,
            this.secBatterybtn,
            this.thrBatterybtn,
            this.fouBatterybtn,
            this.fivBatterybtn});
			this.bar2.Location = new System.Drawing.Point(0, 0);
			this.bar2.Name = "bar2";
			this.bar2.Size = new System.Drawing.Size(500, 25);
			this.bar2.Stretch = true;
			this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.bar2.TabIndex = 148;
			// TabStop false keeps keyboard Tab navigation from stopping on the bar itself.
			this.bar2.TabStop = false;
			this.bar2.Text = "bar1";
			// 
			// mainBatterybtn
			// 
			this.mainBatterybtn.Checked = true;
			this.mainBatterybtn.FontBold = true;
			this.mainBatterybtn.HotFontBold = true;
			this.mainBatterybtn.ImagePaddingHorizontal = 8;
			this.mainBatterybtn.Name = "mainBatterybtn";
			this.mainBatterybtn.SubItemsExpandWidth = 11;
			this.mainBatterybtn.Text = "Main Battery";
			// Each battery button gets its own Click handler rather than one shared method, so
			// changing the selection logic means touching all five.
			this.mainBatterybtn.Click += new System.EventHandler(this.mainBatterybtn_Click);
			// 
			// secBatterybtn
			// 
			this.secBatterybtn.HotFontBold = true;
			this.secBatterybtn.ImagePaddingHorizontal = 8;
			this.secBatterybtn.Name = "secBatterybtn";
			this.secBatterybtn.SubItemsExpandWidth = 11;
			this.secBatterybtn.Text = "2nd Battery";
			this.secBatterybtn.Click += new System.EventHandler(this.secBatterybtn_Click);
			// 
			// thrBatterybtn
			// 
			this.thrBatterybtn.HotFontBold = true;
			this.thrBatterybtn.ImagePaddingHorizontal = 8;
			this.thrBatterybtn.Name = "thrBatterybtn";
			this.thrBatterybtn.SubItemsExpandWidth = 11;
			this.thrBatterybtn.Text = "3rd Battery";
			this.thrBatterybtn.Click += new System.EventHandler(this.thrBatterybtn_Click);
			// 
			// fouBatterybtn
			// 
			this.fouBatterybtn.HotFontBold = true;
			this.fouBatterybtn.ImagePaddingHorizontal = 8;
			this.fouBatterybtn.Name = "fouBatterybtn";
			this.fouBatterybtn.SubItemsExpandWidth = 11;
			this.fouBatterybtn.Text = "4th Battery";
			this.fouBatterybtn.Click += new System.EventHandler(this.fouBatterybtn_Click);
			// 
			// fivBatterybtn
			// 
			this.fivBatterybtn.HotFontBold = true;
			this.fivBatterybtn.ImagePaddingHorizontal = 8;
			this.fivBatterybtn.Name = "fivBatterybtn";
			this.fivBatterybtn.SubItemsExpandWidth = 11;
			this.fivBatterybtn.Text = "5th Battery";
			this.fivBatterybtn.Click += new System.EventHandler(this.fivBatterybtn_Click);


			// 
			// summaryPanel
			// 
			this.summaryPanel.Controls.Add(v_gunsWeightBox);
			this.summaryPanel.Controls.Add(v_gunsUnfixedWeightBox);
			this.summaryPanel.Controls.Add(pictureBox2);
			this.summaryPanel.Controls.Add(mount5);
			this.summaryPanel.Controls.Add(mount4);
			this.summaryPanel.Controls.Add(mount3);
			this.summaryPanel.Controls.Add(mount2);
			this.summaryPanel.Controls.Add(mount1);
			this.summaryPanel.Controls.Add(v_magazineBox);
			this.summaryPanel.Controls.Add(v_broadMetricBox);
			this.summaryPanel.Controls.Add(v_broadsideBox);
			this.summaryPanel.Controls.Add(broadsidelbl);
			this.summaryPanel.Controls.Add(gunsWeightlbl);
			this.summaryPanel.Controls.Add(magazinelbl);
			// Placed at y 392 with height 94, the panel ends at y 486, inside the 489-high tab
			// page.
			this.summaryPanel.Location = new System.Drawing.Point(1, 392);
			this.summaryPanel.Name = "summaryPanel";
			this.summaryPanel.Size = new System.Drawing.Size(500, 94);
			this.summaryPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			// Alpha 0 with a Transparent color lets the tab page's gradient show through behind
			// the summary.
			this.summaryPanel.Style.BackColor1.Alpha = ((System.Byte)(0));
			this.summaryPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
			this.summaryPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ControlText;
			this.summaryPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.summaryPanel.Style.GradientAngle = 90;
			this.summaryPanel.TabIndex = 191;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Black;
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox2.Location = new System.Drawing.Point(0, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(500, 3);
			this.pictureBox2.TabIndex = 176;
			this.pictureBox2.TabStop = false;
			// 
			// mount5
			// 
			this.mount5.Location = new System.Drawing.Point(16, 72);
			this.mount5.Name = "mount5";
			this.mount5.Size = new System.Drawing.Size(208, 12);
			this.mount5.TabIndex = 175;
			// 
			// mount4
			// 
			this.mount4.Location = new System.Drawing.Point(16, 56);
			this.mount4.Name = "mount4";
			this.mount4.Size = new System.Drawing.Size(208, 12);
			this.mount4.TabIndex = 174;
			// 
			// mount3
			// 
			this.mount3.Location = new System.Drawing.Point(16, 40);
			this.mount3.Name = "mount3";
			this.mount3.Size = new System.Drawing.Size(208, 12);
			this.mount3.TabIndex = 173;
			// 
			// mount2
			// 
			this.mount2.Location = new System.Drawing.Point(16, 24);
			this.mount2.Name = "mount2";
			this.mount2.Size = new System.Drawing.Size(208, 12);
			this.mount2.TabIndex = 172;
			// 
			// mount1
			// 
			this.mount1.Location = new System.Drawing.Point(16, 8);
			this.mount1.Name = "mount1";
			this.mount1.Size = new System.Drawing.Size(208, 12);
			this.mount1.TabIndex = 171;
			// 
			// broadsidelbl
			// 
			this.broadsidelbl.Location = new System.Drawing.Point(224, 40);
			this.broadsidelbl.Name = "broadsidelbl";
			this.broadsidelbl.Size = new System.Drawing.Size(128, 20);
			this.broadsidelbl.TabIndex = 163;
			this.broadsidelbl.Text = "Broadside (lbs/kg):";
			this.broadsidelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gunsWeightlbl
			// 
			this.gunsWeightlbl.Location = new System.Drawing.Point(224, 8);
			this.gunsWeightlbl.Name = "gunsWeightlbl";
			this.gunsWeightlbl.Size = new System.Drawing.Size(128, 20);
			this.gunsWeightlbl.TabIndex = 169;
			this.gunsWeightlbl.Text = "Weight: Guns/mounts(t):";
			this.gunsWeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// magazinelbl
			// 
			this.magazinelbl.Location = new System.Drawing.Point(224, 72);
			this.magazinelbl.Name = "magazinelbl";
			this.magazinelbl.Size = new System.Drawing.Size(128, 20);
			this.magazinelbl.TabIndex = 168;
			this.magazinelbl.Text = "Magazine (t):";
			this.magazinelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// stripGun
			// 
			this.stripGun.AttachedControl = this.tabGun;
			this.stripGun.Name = "stripGun";
			// As with the report page, stripGun and tabGun point at each other through
			// AttachedControl and TabItem.
			this.stripGun.Text = "&Guns";

			// 
			// timer1
			//
			this.timer1.Enabled = true;
			// Interval is in milliseconds, so timer1_Tick is raised about once per second while
			// the timer stays enabled.
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);


			// The save dialog's filter lists only PNG files, so saved pictures are offered as PNG.
			this.picSave.DefaultExt = "*.png";
			this.picSave.Filter = "PNG file (*.png)|*.png";

			// 
			// reportMirrorPanel
			// 
			this.reportMirrorPanel.Controls.Add(reportBoxMirror);
			this.reportMirrorPanel.Dock = System.Windows.Forms.DockStyle.Right;
			// Since 528 + 472 = 1000, the client width, the panel's starting bounds hug the right
			// edge.
			this.reportMirrorPanel.Location = new System.Drawing.Point(528, 25);
			this.reportMirrorPanel.Name = "reportMirrorPanel";
			this.reportMirrorPanel.Size = new System.Drawing.Size(472, 511);
			this.reportMirrorPanel.TabIndex = 29;
			this.reportMirrorPanel.Visible = false;
			// 
			// expandableSplitter1
			// 
			this.expandableSplitter1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.expandableSplitter1.BackColor2 = System.Drawing.Color.Empty;
			this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
			// ExpandableControl ties the splitter to reportMirrorPanel. Expanded false starts it
			// collapsed, consistent with the panel's Visible false.
			this.expandableSplitter1.ExpandableControl = this.reportMirrorPanel;
			this.expandableSplitter1.Expanded = false;
			this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((System.Byte)(152)), ((System.Byte)(181)), ((System.Byte)(226)));
			this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((System.Byte)(75)), ((System.Byte)(75)), ((System.Byte)(111)));
			this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((System.Byte)(75)), ((System.Byte)(75)), ((System.Byte)(111)));
			this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(252)), ((System.Byte)(249)));
			this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((System.Byte)(225)), ((System.Byte)(230)), ((System.Byte)(232)));
			this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.Empty;
			this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
			this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((System.Byte)(152)), ((System.Byte)(181)), ((System.Byte)(226)));
			this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((System.Byte)(75)), ((System.Byte)(75)), ((System.Byte)(111)));
			this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((System.Byte)(75)), ((System.Byte)(75)), ((System.Byte)(111)));
			this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(252)), ((System.Byte)(249)));
			this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			// At x 992 with width 8, the splitter takes the last 8 px of the 1000-wide client
			// area; this matches the 992 width given to the tab pages.
			this.expandableSplitter1.Location = new System.Drawing.Point(992, 25);
			this.expandableSplitter1.Name = "expandableSplitter1";
			this.expandableSplitter1.Size = new System.Drawing.Size(8, 511);
			this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Mozilla;
			this.expandableSplitter1.TabIndex = 30;
			this.expandableSplitter1.TabStop = false;
			// 
			// Form1
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1000, 562);
			// WinForms docks children starting from the last one added. reportMirrorPanel, added
			// last, claims the right edge first, then the dock sites and icon bar, then
			// expandableSplitter1. tabControl1, added first, is laid out last in whatever space
			// remains, so changing this Add order moves these regions.
			this.Controls.Add(tabControl1);
			this.Controls.Add(expandableSplitter1);
			this.Controls.Add(barBottomDockSite);
			this.Controls.Add(iconBar);
			this.Controls.Add(barLeftDockSite);
			this.Controls.Add(barRightDockSite);
			this.Controls.Add(barTopDockSite);
			this.Controls.Add(dockSite1);
			this.Controls.Add(dockSite2);
			this.Controls.Add(dockSite3);
			this.Controls.Add(dockSite4);
			this.Controls.Add(reportMirrorPanel);
			// The icon is read from the "$this.Icon" entry through the ResourceManager created at
			// the top of the method.
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "SpringSharp";
			// Resize and Move share Form1_Move, so that handler runs on both size and position
			// changes and cannot assume which one fired.
			this.Resize += new System.EventHandler(this.Form1_Move);
			// Closing uses a CancelEventHandler, so Form1_Closing can set Cancel to keep the form
			// open.
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Move += new System.EventHandler(this.Form1_Move);
            #endregion

            ((System.ComponentModel.ISupportInitialize)(this.blockBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.steadinessBar)).EndInit();
			// From here on, initialization is closed for controls across the whole form. EndInit
			// completes each ISupportInitialize control's batch setup, and ResumeLayout(false)
			// turns layout back on without forcing an immediate pass.
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.speedBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crossBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.saveBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tickBar)).EndInit();
			this.dockSite4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
			this.dockSite3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainmenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabAbout.ResumeLayout(false);
			this.aboutpanel.ResumeLayout(false);
			this.tabHull.ResumeLayout(false);
			this.tabWeapon.ResumeLayout(false);
			this.tabFreeboard.ResumeLayout(false);
			this.panelFreeboardMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
			this.tabArmour.ResumeLayout(false);
			this.tabEngine.ResumeLayout(false);
			this.tabPerformance.ResumeLayout(false);
			this.tabReport.ResumeLayout(false);
			this.tabGun.ResumeLayout(false);
			this.panelGunMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
			this.summaryPanel.ResumeLayout(false);
			this.reportMirrorPanel.ResumeLayout(false);
			// The form's own layout resumes last, after all its children, so the next layout pass
			// sees every control's final settings.
			this.ResumeLayout(false);

		}
		#endregion
	}
}
