/*
 * Keeps the designer window's status bar, sidebar, menus and tab navigation in step with the ship
 * figures computed elsewhere in the form. UpdateInfo turns the computed numbers into display
 * strings, writes the five mount labels and then refreshes the sidebar. statusCheck and
 * changeStatus share the "statusBar" bar: one holds the status message and the other chooses which
 * report button shows, both keyed to strengthComp. dotNetBarManager1_ItemClick routes every menu
 * and status-bar click by item name, and all_KeyDown and the battery buttons move between tabs and
 * gun panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace SpringSharp
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Formats with the current culture. "n0" rounds to a whole number with group separators,
		/// "n2" keeps two decimals, and "p1" multiplies by 100 and keeps one decimal with the
		/// culture's percent sign, so a roomHull of 0.425 shows as 42.5 percent.
		/// </summary>
		private void UpdateInfo()
		{
		    this.steadinessAdjStr = this.steadinessAdj.ToString("n0");
		    this.stabilityAdjStr = this.stabilityAdj.ToString("n2");
		    this.seakeepingStr = this.seaboatAdj.ToString("n2");
		    this.strengthCompStr = this.strengthComp.ToString("n2");
		    this.roomHullStr = this.roomHull.ToString("p1");
		    this.armBeltCoverStr = this.armBeltCover.ToString("p1");
		    this.roomAboveStr = this.roomAbove.ToString("p1");
		    this.dispMaxStr = this.dispMaxLoad.ToString("n0");
		    this.dispNormalStr = this.displacement.ToString("n0");
		    this.dispStdStr = this.dispStandard.ToString("n0");
		    this.dispLightStr = this.dispLight.ToString("n0");
		    // With 2 barrels, calibre 12, calMet 304.8 and 4 mounts this reads "2 - 12.0 in /
		    // 304.8 mm in 4 mounts"; the other four batteries use the same pattern.
		    this.mount1Str = this.gun1.barrels + " - " + this.gun1.calibre.ToString("n1") + " in / " +
		                     this.gun1.calMet.ToString("n1") + " mm in " + this.gun1.mounts + " mounts";
		    this.mount2Str = this.gun2.barrels + " - " + this.gun2.calibre.ToString("n1") + " in / " +
		                     this.gun2.calMet.ToString("n1") + " mm in " + this.gun2.mounts + " mounts";
		    this.mount3Str = this.gun3.barrels + " - " + this.gun3.calibre.ToString("n1") + " in / " +
		                     this.gun3.calMet.ToString("n1") + " mm in " + this.gun3.mounts + " mounts";
		    this.mount4Str = this.gun4.barrels + " - " + this.gun4.calibre.ToString("n1") + " in / " +
		                     this.gun4.calMet.ToString("n1") + " mm in " + this.gun4.mounts + " mounts";
		    this.mount5Str = this.gun5.barrels + " - " + this.gun5.calibre.ToString("n1") + " in / " +
		                     this.gun5.calMet.ToString("n1") + " mm in " + this.gun5.mounts + " mounts";
		    this.mount1.Text = this.mount1Str;
		    this.mount2.Text = this.mount2Str;
		    this.mount3.Text = this.mount3Str;
		    this.mount4.Text = this.mount4Str;
		    this.mount5.Text = this.mount5Str;
		    // The three parts are joined with no separator, so any spacing has to come from the
		    // strings themselves.
		    this.engineStr = this.fuelString + this.engineString + this.driveString;
		    // Runs last, after every string field has been set, so anything the sidebar reads from
		    // these fields sees the new values.
		    this.SidebarCom.UpdateInfo();
		}

		/// <summary>
		/// Treats the status text as one slot shared by every check. checkBool true means the check
		/// passed, and checkString names that check's failure message. A failure only writes its
		/// message while the text still starts with "OK", so the first failure shown stays until
		/// its own check passes.
		/// </summary>
		private void statusCheck(bool checkBool, string checkString)
		{
		    if (checkBool)
		    {
		        // Clears only this check's own message. Another check's failure that is still
		        // showing is left alone.
		        if (this.dotNetBarManager1.Bars["statusBar"].Items["status"].Text == checkString)
		        {
		            this.dotNetBarManager1.Bars["statusBar"].Items["status"].Text = "OK - Composite strength = " + 
                        this.strengthComp.ToString("n2");
		        }
                // Passing "OK" as checkString refreshes the strength figure whenever the status is
                // already OK. If a check fails with "Too heavy", the text becomes "Too heavy". A
                // second failing check leaves it as it is. When the first check passes again, the
                // text returns to "OK - Composite strength = ...".
                if (this.dotNetBarManager1.Bars["statusBar"].Items["status"].Text.StartsWith("OK") && checkString == "OK")
		        {
		            this.dotNetBarManager1.Bars["statusBar"].Items["status"].Text = "OK - Composite strength = " + 
                        this.strengthComp.ToString("n2");
		        }
		        return;
		    }
		    
		    // A failing check whose status text no longer starts with "OK" leaves the text
		    // unchanged.
		    if (this.dotNetBarManager1.Bars["statusBar"].Items["status"].Text.StartsWith("OK"))
		    {
		        this.dotNetBarManager1.Bars["statusBar"].Items["status"].Text = checkString;
		    }
		}

		/// <summary>
		/// Any edit to the name marks the design unsaved, reruns the completeness test and puts the
		/// name and current save path into the title bar, for example "SpringSharp - Name [path]".
		/// </summary>
		private void nameBox_TextChanged(object sender, EventArgs e)
		{
		    this.dotNetBarManager1.Bars["statusBar"].Items["unsaved"].Text = "(unsaved)";
            this.changeStatus();
		    this.Text = "SpringSharp - " + this.shipNameBox.Text + " [" + this.saveFile.FileName + "]";
		}

		/// <summary>
		/// Decides whether the design is complete enough to build a report. A strength box showing
		/// "NaN" or a composite strength below 0.5 counts as incomplete and shows only
		/// btnIncomplete; otherwise only btnCreate shows. Both paths mark the report stale.
		/// </summary>
		private void changeStatus()
		{
		    if ((this.v_strengthCompBox.Text == "NaN")
		        ||  (this.strengthComp < 0.5))
		    {
		        this.dotNetBarManager1.Bars["statusBar"].Items["btnIncomplete"].Visible = true;
		        // A chained assignment, so all three items are hidden by the one false.
		        this.dotNetBarManager1.Bars["statusBar"].Items["btnReport"].Visible =
		            this.dotNetBarManager1.Bars["statusBar"].Items["btnComplete"].Visible =
		            this.dotNetBarManager1.Bars["statusBar"].Items["btnCreate"].Visible = false;
		        this.coveragelbl.Text = "Default length = distance between forecast and quarterdeck from " +
		                                  "Freeboard page";
		        this.vitalspacelbl.Text = "Enter in QD and FC % of Lwl 17.5% for average belt length";
		    }
		    else
		    {
		        // With roomHull 0.4 this gives (1 − 0.26) × 50 − 0.01 = 36.99, the percentage
		        // offered in the hint below.
		        this.vitalspace = (1f - 0.65f * this.roomHull) * 50f - 0.01f;
		        this.dotNetBarManager1.Bars["statusBar"].Items["btnCreate"].Visible = true;
		        this.dotNetBarManager1.Bars["statusBar"].Items["btnReport"].Visible =
		            this.dotNetBarManager1.Bars["statusBar"].Items["btnComplete"].Visible =
		            this.dotNetBarManager1.Bars["statusBar"].Items["btnIncomplete"].Visible = false;
		        // With length 500 and roomHull 0.4 this gives 500 × 0.65 × 0.4 + 0.01 = 130.01. It
		        // is converted by FEET2METRES only when the armour scale choice is at index 1.
		        this.lengthVitalSpace = this.length*0.65f*this.roomHull + 0.01f;
		        if (this.scaleChoiceArmour.SelectedIndex == 1)
		        {
		            this.lengthVitalSpace *= FEET2METRES;
		        }
		
		        this.coveragelbl.Text = @"Minimum main belt length to cover machinery and magazines = " +
		                                this.lengthVitalSpace.ToString("n2");
		        this.vitalspacelbl.Text = @"Enter in QD and FC % of Lwl boxes 17.5% for average belt length or " +
					this.vitalspace.ToString("n2") + @"% to set armour default length to minimum engine and magazine length";
		    }
		    // Reached on both paths, so any call here turns the report mirror red until the report
		    // is created again.
		    this.reportBoxMirror.ForeColor = Color.Red;
		    this.toolTip1.SetToolTip(this.reportBoxMirror, "Report out of date - Recreate to reflect current figures");
		}

		/// <summary>
		/// Acts only while btnComplete is showing. In that case it swaps to btnReport so the edited
		/// report can be saved, and marks the mirror stale.
		/// </summary>
		private void reportBox_TextChanged(object sender, EventArgs e)
		{
		    if (this.dotNetBarManager1.Bars["statusBar"].Items["btnComplete"].Visible)
		    {
		        this.dotNetBarManager1.Bars["statusBar"].Items["btnReport"].Visible = true;
		        this.dotNetBarManager1.Bars["statusBar"].Items["btnCreate"].Visible =
		            this.dotNetBarManager1.Bars["statusBar"].Items["btnComplete"].Visible = 
					this.dotNetBarManager1.Bars["statusBar"].Items["btnIncomplete"].Visible = false;
		        this.reportBoxMirror.ForeColor = Color.Red;
		        this.toolTip1.SetToolTip(this.reportBoxMirror, "Report out of date - Recreate to reflect current figures");
		    }
		}

		/// <summary>
		/// Compares the KeyData text, so only a bare key matches. "Next" is Page Down and "Prior"
		/// is Page Up. Modifiers change the text, so Shift+Tab reads "Tab, Shift" and is ignored.
		/// Page Down and Tab move Hull → Freeboard → Gun → Weapon → Armour → Engine → Performance →
		/// Report and then wrap to Hull; Page Up goes the other way. The first tab found to contain
		/// focus is the one that decides.
		/// </summary>
		private void all_KeyDown(object sender, KeyEventArgs e)
		{
		    if (this.tabHull.ContainsFocus)
		    {
		        if ((e.KeyData.ToString() == "Next") || (e.KeyData.ToString() == "Tab"))
		        {
		            this.tabControl1.SelectedTab = this.stripFreeboard;
		            return;
		        }
		        if (e.KeyData.ToString() == "Prior")
		        {
		            this.tabControl1.SelectedTab = this.stripReport;
		            return;
		        }
		    }
		    else if (this.tabFreeboard.ContainsFocus)
		    {
		        if ((e.KeyData.ToString() == "Next") || (e.KeyData.ToString() == "Tab"))
		        {
		            this.tabControl1.SelectedTab = this.stripGun;
		            return;
		        }
		        if (e.KeyData.ToString() == "Prior")
		        {
		            this.tabControl1.SelectedTab = this.stripHull;
		            return;
		        }
		    }
		    else if (this.tabGun.ContainsFocus)
		    {
		        if (e.KeyData.ToString() == "Next")
		        {
		            this.tabControl1.SelectedTab = this.stripWeapon;
		            return;
		        }
		        if (e.KeyData.ToString() == "Prior")
		        {
		            this.tabControl1.SelectedTab = this.stripFreeboard;
		            return;
		        }
		        // On the gun tab, Tab does not change the tab. Pressed in a gun panel's subSubChk,
		        // it opens the next battery, and the fifth battery wraps to the main one. From any
		        // other control it does nothing.
		        if (e.KeyData.ToString() == "Tab")
		        {
		            if (sender == this.gun1.subSubChk)
		            {
		                this.secBatterybtn_Click(null, e);
		                return;
		            }
		            if (sender == this.gun2.subSubChk)
		            {
		                this.thrBatterybtn_Click(null, e);
		                return;
		            }
		            if (sender == this.gun3.subSubChk)
		            {
		                this.fouBatterybtn_Click(null, e);
		                return;
		            }
		            if (sender == this.gun4.subSubChk)
		            {
		                this.fivBatterybtn_Click(null, e);
		                return;
		            }
		            if (sender == this.gun5.subSubChk)
		            {
		                this.mainBatterybtn_Click(null, e);
		            }
		        }
		    }
		    else if (this.tabWeapon.ContainsFocus)
		    {
		        if ((e.KeyData.ToString() == "Next") || (e.KeyData.ToString() == "Tab"))
		        {
		            this.tabControl1.SelectedTab = this.stripArmour;
		            return;
		        }
		        if (e.KeyData.ToString() == "Prior")
		        {
		            this.tabControl1.SelectedTab = this.stripGun;
		            return;
		        }
		    }
		    else if (this.tabArmour.ContainsFocus)
		    {
		        if ((e.KeyData.ToString() == "Next") || (e.KeyData.ToString() == "Tab"))
		        {
		            this.tabControl1.SelectedTab = this.stripEngine;
		            return;
		        }
		        if (e.KeyData.ToString() == "Prior")
		        {
		            this.tabControl1.SelectedTab = this.stripWeapon;
		            return;
		        }
		    }
		    else if (this.tabEngine.ContainsFocus)
		    {
		        if ((e.KeyData.ToString() == "Next") || (e.KeyData.ToString() == "Tab"))
		        {
		            this.tabControl1.SelectedTab = this.stripPerformance;
		            return;
		        }
		        if (e.KeyData.ToString() == "Prior")
		        {
		            this.tabControl1.SelectedTab = this.stripArmour;
		            return;
		        }
		    }
		    else if (this.tabPerformance.ContainsFocus)
		    {
		        if ((e.KeyData.ToString() == "Next") || (e.KeyData.ToString() == "Tab"))
		        {
		            this.tabControl1.SelectedTab = this.stripReport;
		            return;
		        }
		        if (e.KeyData.ToString() == "Prior")
		        {
		            this.tabControl1.SelectedTab = this.stripEngine;
		            return;
		        }
		    }
		    else if (this.tabReport.ContainsFocus)
		    {
		        if ((e.KeyData.ToString() == "Next") || (e.KeyData.ToString() == "Tab"))
		        {
		            this.tabControl1.SelectedTab = this.stripHull;
		            return;
		        }
		        if (e.KeyData.ToString() == "Prior")
		        {
		            this.tabControl1.SelectedTab = this.stripPerformance;
		        }
		    }
		}

		/// <summary>
		/// Each of the five battery handlers shows its own gun panel, marks its own button bold and
		/// checked, and hides and unmarks the other four. This keeps exactly one battery in view.
		/// Each chain assigns right to left, so every member gets the final true or false.
		/// </summary>
		private void mainBatterybtn_Click(object sender, EventArgs e)
		{
		    this.gun1.Visible = this.mainBatterybtn.FontBold = this.mainBatterybtn.Checked = true;
		    this.gun2.Visible = this.gun3.Visible = this.gun4.Visible = this.gun5.Visible = this.secBatterybtn.FontBold = 
		        this.thrBatterybtn.FontBold = this.fouBatterybtn.FontBold = this.fivBatterybtn.FontBold = 
				this.secBatterybtn.Checked = this.thrBatterybtn.Checked = this.fouBatterybtn.Checked = 
				this.fivBatterybtn.Checked = false;
		}

		private void secBatterybtn_Click(object sender, EventArgs e)
		{
		    this.gun2.Visible = this.secBatterybtn.FontBold = this.secBatterybtn.Checked = true;
		    this.gun1.Visible = this.gun3.Visible = this.gun4.Visible = this.gun5.Visible = this.mainBatterybtn.FontBold =
		        this.thrBatterybtn.FontBold = this.fouBatterybtn.FontBold = this.fivBatterybtn.FontBold =
				this.mainBatterybtn.Checked = this.thrBatterybtn.Checked = this.fouBatterybtn.Checked = 
				this.fivBatterybtn.Checked = false;
		}

		private void thrBatterybtn_Click(object sender, EventArgs e)
		{
		    this.gun3.Visible = this.thrBatterybtn.FontBold = this.thrBatterybtn.Checked = true;
		    this.gun2.Visible = this.gun1.Visible = this.gun4.Visible = this.gun5.Visible = this.secBatterybtn.FontBold =
		        this.mainBatterybtn.FontBold = this.fouBatterybtn.FontBold = this.fivBatterybtn.FontBold = 
				this.secBatterybtn.Checked = this.mainBatterybtn.Checked = this.fouBatterybtn.Checked = 
				this.fivBatterybtn.Checked = false;
		}

		private void fouBatterybtn_Click(object sender, EventArgs e)
		{
		    this.gun4.Visible = this.fouBatterybtn.FontBold = this.fouBatterybtn.Checked = true;
		    this.gun2.Visible = this.gun3.Visible = this.gun1.Visible = this.gun5.Visible = this.secBatterybtn.FontBold =
		        this.thrBatterybtn.FontBold = this.mainBatterybtn.FontBold = this.fivBatterybtn.FontBold = 
				this.secBatterybtn.Checked = this.thrBatterybtn.Checked = this.mainBatterybtn.Checked = 
				this.fivBatterybtn.Checked = false;
		}

		private void fivBatterybtn_Click(object sender, EventArgs e)
		{
		    this.gun5.Visible = this.fivBatterybtn.FontBold = this.fivBatterybtn.Checked = true;
		    this.gun2.Visible = this.gun3.Visible = this.gun4.Visible = this.gun1.Visible = this.secBatterybtn.FontBold =
		        this.thrBatterybtn.FontBold = this.fouBatterybtn.FontBold = this.mainBatterybtn.FontBold = 
				this.secBatterybtn.Checked = this.thrBatterybtn.Checked = this.fouBatterybtn.Checked = 
				this.mainBatterybtn.Checked = false;
		}

		/// <summary>
		/// Releasing the mouse over the report mirror collapses the splitter.
		/// </summary>
		private void reportBoxMirror_MouseUp(object sender, MouseEventArgs e)
		{
		    this.expandableSplitter1.Expanded = false;
		}

		/// <summary>
		/// Dispatches on the clicked item's Name. Several names share one handler: mnuSaveReport
		/// and btnReport both save the report, mnuCreate, btnCreate and mnuReport all create it,
		/// and mnuExit and mnuClose both exit. A name not listed here does nothing.
		/// </summary>
		private void dotNetBarManager1_ItemClick(object sender, EventArgs e)
		{
		    BaseItem item = sender as BaseItem;
		    if (item.Name == "mnuNew")
		    {
		        this.mnuNew_Click();
		        return;
		    }
		    if (item.Name == "mnuOpen")
		    {
		        this.mnuOpen_Click();
		        return;
		    }
		    if (item.Name == "mnuSave")
		    {
		        this.mnuSave_Click();
		        return;
		    }
		    if (item.Name == "mnuExit")
		    {
		        this.mnuExit_Click();
		        return;
		    }
		    if (item.Name == "mnuUndo")
		    {
		        reportBox.Undo();
		        return;
		    }
		    if (item.Name == "mnuRedo")
		    {
		        this.reportBox.Redo();
		        return;
		    }
		    if (item.Name == "mnuCut")
		    {
		        reportBox.Cut();
		        return;
		    }
		    if (item.Name == "mnuCopy")
		    {
		        reportBox.Copy();
		        return;
		    }
		    if (item.Name == "mnuPaste")
		    {
		        reportBox.Paste();
		        return;
		    }
		    if (item.Name == "mnuDelete")
		    {
		        // Delete replaces the selection with empty text, so nothing goes to the clipboard.
		        reportBox.SelectedText = "";
		        return;
		    }
		    if (item.Name == "mnuSelectAll")
		    {
		        // Switches to the report tab and focuses the box before selecting, so the
		        // selection is visible to the user.
		        this.tabControl1.SelectedTab = this.stripReport;
		        this.reportBox.Focus();
		        reportBox.SelectAll();
		        return;
		    }
		    if (item.Name == "mnuBold")
		    {
			    // Each style toggle removes or adds only its own flag. Style & ~(Style & Bold)
			    // clears Bold and keeps italic, underline and strikeout as they were. A selection
			    // over differently formatted text has no one font and starts from the box's font.
			    if (reportBox.SelectionFont == null) reportBox.SelectionFont = reportBox.Font;
			    if (reportBox.SelectionFont.Bold)
			    {
				    reportBox.SelectionFont = 
					    new Font(reportBox.SelectionFont, reportBox.SelectionFont.Style 
						    & ~(reportBox.SelectionFont.Style 
						    & FontStyle.Bold));
					return;
			    }

				reportBox.SelectionFont =
					new Font(reportBox.SelectionFont, reportBox.SelectionFont.Style | FontStyle.Bold);
			    return;
		    }
		    // Italic, underline and strikeout follow the bold pattern, each with its own flag.
		    if (item.Name == "mnuItalic")
		    {
			    if (reportBox.SelectionFont == null) reportBox.SelectionFont = reportBox.Font;
			    if (reportBox.SelectionFont.Italic)
			    {
				    reportBox.SelectionFont = 
					    new Font(reportBox.SelectionFont, reportBox.SelectionFont.Style 
						    & ~(reportBox.SelectionFont.Style 
						    & FontStyle.Italic));
					return;
			    }

				reportBox.SelectionFont =
					new Font(reportBox.SelectionFont, reportBox.SelectionFont.Style | FontStyle.Italic);
			    return;
		    }
		    if (item.Name == "mnuUnderline")
		    {
			    if (reportBox.SelectionFont == null) reportBox.SelectionFont = reportBox.Font;
			    if (reportBox.SelectionFont.Underline)
			    {
				    reportBox.SelectionFont = 
					    new Font(reportBox.SelectionFont, reportBox.SelectionFont.Style 
						    & ~(reportBox.SelectionFont.Style 
						    & FontStyle.Underline));
					return;
			    }

				reportBox.SelectionFont =
					new Font(reportBox.SelectionFont, reportBox.SelectionFont.Style | FontStyle.Underline);
			    return;
		    }
		    if (item.Name == "mnuStrikethru")
		    {
			    if (reportBox.SelectionFont == null) reportBox.SelectionFont = reportBox.Font;
			    if (reportBox.SelectionFont.Strikeout)
			    {
				    reportBox.SelectionFont = 
					    new Font(reportBox.SelectionFont, reportBox.SelectionFont.Style 
						    & ~(reportBox.SelectionFont.Style 
						    & FontStyle.Strikeout));
					return;
			    }

				reportBox.SelectionFont =
					new Font(reportBox.SelectionFont, reportBox.SelectionFont.Style | FontStyle.Strikeout);
			    return;
		    }
		    // The RichTextBox applies alignment to each paragraph that the selection touches.
		    if (item.Name == "mnuAlignLeft")
		    {
				reportBox.SelectionAlignment = HorizontalAlignment.Left;
			    return;
		    }
		    if (item.Name == "mnuAlignCenter")
		    {
		        this.reportBox.SelectionAlignment = HorizontalAlignment.Center;
			    return;
		    }
		    if (item.Name == "mnuAlignRight")
		    {
		        this.reportBox.SelectionAlignment = HorizontalAlignment.Right;
			    return;
		    }
		    if (item.Name == "mnuCreate")
		    {
		        this.mnuCreate_Click();
		        return;
		    }
		    if (item.Name == "mnuSaveReport")
		    {
		        this.mnuSavereport_Click();
		        return;
		    }
		    if (item.Name == "mnuAbout")
		    {
		        this.tabControl1.SelectedTab = this.stripAbout;
		        return;
		    }
		    if (item.Name == "btnReport")
		    {
		        this.mnuSavereport_Click();
		        return;
		    }
		    if (item.Name == "btnCreate")
		    {
		        this.mnuCreate_Click();
		        return;
		    }
		    if (item.Name == "mnuClose")
		    {
		        this.mnuExit_Click();
		        return;
		    }
		    if (item.Name == "mnuReport")
		    {
		        this.mnuCreate_Click();
		        return;
		    }
		    // Narrows the allowed window width by the sidebar's width so the sidebar fits beside
		    // the form. A maximized window is restored and then maximized again so the new limit
		    // is applied at once.
		    if (item.Name == "btnSOpen")
		    {
		        if (this.WindowState == FormWindowState.Maximized)
		        {
		            this.WindowState = FormWindowState.Normal;
		            this.MaximumSize = new Size(SystemInformation.PrimaryMonitorMaximizedWindowSize.Width - this.SidebarCom.Width, SystemInformation.PrimaryMonitorMaximizedWindowSize.Height);
		            this.WindowState = FormWindowState.Maximized;
		        }
		        else
		        {
		            this.MaximumSize = new Size(SystemInformation.PrimaryMonitorMaximizedWindowSize.Width - this.SidebarCom.Width, SystemInformation.PrimaryMonitorMaximizedWindowSize.Height);
		        }
		        this.dotNetBarManager1.GetItem("btnSClose").Visible = true;
		        this.dotNetBarManager1.GetItem("btnSOpen").Visible = false;
		        // Places the sidebar so it overlaps the form's right edge by one pixel, 28 pixels
		        // below the form's top.
		        this.SidebarCom.Left = this.Left + this.Width - 1;
		        this.SidebarCom.Top = this.Top + 28;
		        this.SidebarCom.Visible = true;
		        // UpdateInfo runs after the sidebar is made visible, so the sidebar opens with
		        // current figures.
		        this.sidebarActive = true;
		        this.UpdateInfo();
		        return;
		    }
		    if (item.Name == "btnSClose")
		    {
		        this.mnuCloseSidebar();
		        return;
		    }
            if (item.Name == "mnuClearAll")
            {
                this.mnuClearAllCalc();
            }
		}

		/// <summary>
		/// Reverses btnSOpen: it restores the full maximized width, re-maximizes if needed, swaps
		/// the open and close buttons back and hides the sidebar. It is public, so it can be called
		/// from outside this form.
		/// </summary>
		public void mnuCloseSidebar()
		{
		    if (this.WindowState == FormWindowState.Maximized)
		    {
		        this.WindowState = FormWindowState.Normal;
		        this.MaximumSize = new Size(SystemInformation.PrimaryMonitorMaximizedWindowSize.Width, SystemInformation.PrimaryMonitorMaximizedWindowSize.Height);
		        this.WindowState = FormWindowState.Maximized;
		    }
		    else
		    {
		        this.MaximumSize = new Size(SystemInformation.PrimaryMonitorMaximizedWindowSize.Width, SystemInformation.PrimaryMonitorMaximizedWindowSize.Height);
		    }
		    this.dotNetBarManager1.GetItem("btnSOpen").Visible = true;
		    this.dotNetBarManager1.GetItem("btnSClose").Visible = false;
		    this.SidebarCom.Visible = false;
		    this.sidebarActive = false;
		}

		private void mnuNew_Click()
		{
		    // Opens a second, independent designer window with an empty argument. This window
		    // stays open and keeps its own design.
		    Form1 form = new Form1("");
		    form.originalCheck = false;
		    form.Show();
		}

		/// <summary>
		/// Loads only when the dialog returns OK. The chosen path is passed to openFileCalc.
		/// </summary>
		private void mnuOpen_Click()
		{
		    if (this.openFile.ShowDialog() == DialogResult.OK)
		    {
		        string fileName = this.openFile.FileName;
		        if (this.openFile.FileName != null)
		        {
		            this.openFileCalc(fileName);
		        }
		    }
		}
	}
}
