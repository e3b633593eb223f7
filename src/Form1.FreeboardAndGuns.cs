/*
 * Works out the hull's freeboard from the lengths and heights of its four deck sections, draws a
 * side view of the hull above and below the waterline, and derives shell weights, broadside, gun
 * and mount weights, magazine, recoil and hits-to-sink from the five batteries. freeboardCalc is
 * the hub: it checks the deck lengths, describes the deck breaks, averages the freeboard, replays
 * each battery's layout choice and then runs the dependent calculations, ending in
 * freeboardCapCalc. A shell weight change flows through shellWeightNCalc into broadsideCalc, which
 * recomputes every battery's gun weight, the magazine, hull room and recoil. All results live in
 * shared form fields, so later calculations read whatever earlier ones last stored, and the order
 * of calls matters. gunWeightCalc returns its result and also leaves the mount weight in a shared
 * field that each caller copies at once.
 */
namespace SpringSharp
{

public partial class Form1 : System.Windows.Forms.Form
{
    //==================================================================
	private float freeboardCalc()
	//==================================================================
	{
		// Only queues a repaint; drawFreeboard runs later on the UI thread, after this method has
		// stored the new lengths and heights it reads.
		freeboardPic.Invalidate();
		// Deck lengths are fractions of waterline length, shown as percentages. The first
		// statusCheck argument is true when the check passes. The tolerance lets a length of
		// exactly 1 pass despite float rounding.
		if (lengthFC <= 1.00001)
		{
			statusCheck(true, "Forecastle too long");
		}
		else
		{
			statusCheck(false, "Forecastle too long");
		}
		if (lengthFD <= 1.00001)
		{
			statusCheck(true, "Forward deck too long");
		}
		else
		{
			statusCheck(false, "Forward deck too long");
		}
		if (lengthQD <= 1.00001)
		{
			statusCheck(true, "Quarter deck too long");
		}
		else
		{
			statusCheck(false, "Quarter deck too long");
		}
		// The aft deck gets whatever length is left. For example, forecastle 0.2, forward deck 0.3
		// and quarter deck 0.25 leave 0.25, shown as 25.00. If the three sum past 1 it goes
		// negative and fails the check below.
		lengthAD = 1f - lengthFC - lengthFD - lengthQD;
		v_lengthADBox.Text = (lengthAD * 100f).ToString("n2");
		if (lengthAD >= 0f)
		{
			statusCheck(true, "Forecastle + forward deck + Quarter deck too long");
		}
		else
		{
			statusCheck(false, "Forecastle + forward deck + Quarter deck too long");
		}
		// A break exists wherever one section's aft height differs from the next section's forward
		// height. The comparisons use exact float equality, so a difference of any size counts as
		// a break.
		if (freeFCAft == freeFDFor && freeFDAft == freeADFor && freeADAft == freeQDFor)
		{
			freeboardDescBox.Text = "Hull has a flush deck";
		}
		else
		{
			freeboardDescBox.Text = "Hull has ";
			
            // Clauses are appended from bow to stern. A comma is added only when a later break
            // will add another clause, so the text has no dangling separator.
            if (freeFCAft != freeFDFor)
			{
				if (freeFCAft > freeFDFor)
				{
					freeboardDescBox.Text = freeboardDescBox.Text + "raised forecastle";
				}
				else if (freeFCAft < freeFDFor)
				{
					freeboardDescBox.Text += "low forecastle";
				}
				
                if (freeFDAft != freeADFor || freeADAft != freeQDFor)
				{
					freeboardDescBox.Text += ", ";
				}
			}
			
            if (freeFDAft != freeADFor)
			{
				if (freeFDAft > freeADFor)
				{
					freeboardDescBox.Text += "rise forward of midbreak";
				}
				else if (freeFDAft < freeADFor)
				{
					freeboardDescBox.Text += "rise aft of midbreak";
				}
				
                if (freeADAft != freeQDFor)
				{
					freeboardDescBox.Text += ", ";
				}
			}
			
            // A higher aft deck end means the quarter deck steps down, and a lower one means it
            // steps up. These two clauses end in a space rather than a comma because nothing
            // follows them.
            if (freeADAft > freeQDFor)
			{
				freeboardDescBox.Text += "low quarterdeck ";
			}
			
            if (freeADAft < freeQDFor)
			{
				freeboardDescBox.Text += "raised quarterdeck ";
			}
		}
		// Each section's mean height is a point between its two end heights. The forecastle's
		// point lies 40% of the way toward the stem, and the other sections use the midpoint. For
		// example, freeFCAft 20 and freeStem 30 give freeFC 24.
		freeFC = freeFCAft + (freeStem - freeFCAft) * 0.4f;
		freeFD = freeFDFor + (freeFDAft - freeFDFor) * 0.5f;
		freeAD = freeADFor + (freeADAft - freeADFor) * 0.5f;
		freeQD = freeQDFor + (freeStern - freeQDFor) * 0.5f;
		// A length-weighted mean of the four section heights. For example, lengths
		// 0.2/0.3/0.25/0.25 with heights 24/20/18/19 give 4.8 + 6 + 4.5 + 4.75 = 20.05 ft.
		freeboard = freeFC * lengthFC + freeFD * lengthFD + freeAD * lengthAD + freeQD * lengthQD;
		// Index 1 of the dimension scale shows metres. The stored freeboard stays in feet either
		// way.
		if (scaleChoiceDimensions.SelectedIndex == 1)
		{
			v_freeboardBox.Text = metricCalc(freeboard, "feet2metres").ToString("n2");
		}
		else
		{
			v_freeboardBox.Text = freeboard.ToString("n2");
		}
		// Averages only the forward and aft decks, weighted by length. If both lengths are zero,
		// the float division gives NaN rather than throwing.
		freeDistributed = (freeFD * lengthFD + freeAD * lengthAD) / (lengthFD + lengthAD);
		// Replays the layout handler for both mount groups of all five batteries, with each
		// group's combo as sender and null event args, so layout-dependent values are rebuilt
		// against the new deck heights.
		gunLayoutChoice_SelectedIndexChanged(gun1.layoutG1Choice, null);
		gunLayoutChoice_SelectedIndexChanged(gun2.layoutG1Choice, null);
		gunLayoutChoice_SelectedIndexChanged(gun3.layoutG1Choice, null);
		gunLayoutChoice_SelectedIndexChanged(gun4.layoutG1Choice, null);
		gunLayoutChoice_SelectedIndexChanged(gun5.layoutG1Choice, null);
		gunLayoutChoice_SelectedIndexChanged(gun1.layoutG2Choice, null);
		gunLayoutChoice_SelectedIndexChanged(gun2.layoutG2Choice, null);
		gunLayoutChoice_SelectedIndexChanged(gun3.layoutG2Choice, null);
		gunLayoutChoice_SelectedIndexChanged(gun4.layoutG2Choice, null);
		gunLayoutChoice_SelectedIndexChanged(gun5.layoutG2Choice, null);
		// Runs the dependent calculations in a fixed order. The battery height factors come after
		// the deck armour weight, and freeboardCapCalc comes last, after the layout handlers have
		// run.
		roomAboveCalc();
		strengthCrossCalc();
		recoilCalc();
		flotationCalc();
		armWeightDeckCalc(armDeckTypeChoice.SelectedIndex);
		gun1SuperCalc();
		gun2SuperCalc();
		gun3SuperCalc();
		gun4SuperCalc();
		gun5SuperCalc();
		freeboardCapCalc();
		return freeboard;
	}
	
    //==================================================================
	private float freeboardCapCalc()
	//==================================================================
	{
		// Above a third of the beam, the capped value grows with the square of freeboard. For
		// example, beam 60 gives a threshold of 20, and freeboard 25 becomes 625 / 20 = 31.25.
		if (freeboard > beam / 3f)
		{
			freeboardCap = (float)(freeboard * freeboard / (beam / 3f));
		}
		else if (gun1.mountChoice.SelectedIndex == 0 && gun1SubG1Adj > 0 || (gun2.mountChoice.SelectedIndex == 0 && gun2SubG1Adj > 0 || (gun3.mountChoice.SelectedIndex == 0 && gun3SubG1Adj > 0 || (gun4.mountChoice.SelectedIndex == 0 && gun4SubG1Adj > 0 || gun5.mountChoice.SelectedIndex == 0 && gun5SubG1Adj > 0))))
		{
			// Reached only when freeboard is within a third of the beam and some battery uses
			// mount choice 0 with guns in its first group placed below deck. One such battery is
			// enough to take 6 ft off.
			freeboardCap = freeboard - 6f;
		}
		else
		{
			freeboardCap = freeboard;
		}
		// These calculations run again after every cap change, so they always follow freeboardCalc
		// as well.
		structWeightCalc();
		strengthLongCalc();
		stabilityCalc();
		seaboatCalc();
		return freeboardCap;
	}
	
    //==================================================================
    private int feet2pixels(float feet)
	//==================================================================
	{
		// Scales so that the overall length spans 458 pixels inside the 474-pixel frame. For
		// example, lengthOA 458 gives 1 px per foot and 916 gives 0.5 px. The cast truncates
		// toward zero.
		return (int)((double)feet / (lengthOA / 458f));
	}
	
    //==================================================================
    private void freeboard_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	//==================================================================
	{
		// Paint handler for the freeboard picture. It turns on antialiasing and high-quality
		// compositing, then hands the Graphics to drawFreeboard.
		System.Drawing.Graphics graphics = e.Graphics;
		graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		drawFreeboard(graphics);
	}
	
    //==================================================================
    private void drawFreeboard(System.Drawing.Graphics graphic)
	//==================================================================
	{
		System.Drawing.Pen dashPen = new System.Drawing.Pen(System.Drawing.Color.White);
		dashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
		System.Drawing.Pen outlinePen = new System.Drawing.Pen(System.Drawing.Color.Black, 6f);
		outlinePen.EndCap = System.Drawing.Drawing2D.LineCap.Triangle;
		outlinePen.StartCap = System.Drawing.Drawing2D.LineCap.Triangle;
		System.Drawing.Pen highlightPen = new System.Drawing.Pen(System.Drawing.Color.Cyan, 2f);
		System.Drawing.Pen arrowPen = new System.Drawing.Pen(System.Drawing.Color.White, 4f);
		arrowPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
		// hullPts traces the above-water outline: waterline aft end, waterline fore end, stem top,
		// the three deck breaks as pairs of points, then the stern. waterPts traces the underwater
		// body in 7 points.
		System.Drawing.Point[] hullPts = new System.Drawing.Point[11];
		System.Drawing.Point[] waterPts = new System.Drawing.Point[7];
		// A zero length means no hull has been sized yet. In that case the else branch draws a
		// fixed sample profile instead.
		if (length != 0f)
		{
			// A positive stern overhang moves the waterline start right, leaving room for the
			// overhang to its left.
			if (lengthStern > 0f)
			{
				hullPts[0].X = 20 + feet2pixels(lengthStern);
			}
			else
			{
				hullPts[0].X = 20;
			}
			hullPts[0].Y = 100;
			hullPts[1].X = hullPts[0].X + feet2pixels(length);
			hullPts[1].Y = hullPts[0].Y;
			// With a negative stem angle the tangent is negative, so the stem top moves aft. Max
			// stops it at the forecastle's aft end, length·(1−FC) − length = −length·FC. For
			// example, length 500 and FC 0.2 limit it to 100 ft aft.
			if (lengthBow < 0f)
			{
				hullPts[2].X = hullPts[1].X + feet2pixels((float)System.Math.Max(length * (1f - lengthFC) - length, freeStem * System.Math.Tan(lengthBow * System.Math.PI / 180.0)));
			}
			else
			{
				hullPts[2].X = hullPts[1].X + feet2pixels((float)(freeStem * System.Math.Tan(lengthBow * System.Math.PI / 180.0)));
			}
			// GDI+ y grows downward, so heights are subtracted from the waterline at y = 100.
			hullPts[2].Y = hullPts[1].Y - feet2pixels(freeStem);
			// Break positions are measured forward from the stern end. Points 3/4, 5/6 and 7/8
			// share an X each, so every deck break draws as a vertical step between two heights.
			hullPts[3].X = hullPts[0].X + feet2pixels(length * (1f - lengthFC));
			hullPts[3].Y = hullPts[0].Y - feet2pixels(freeFCAft);
			hullPts[4].X = hullPts[3].X;
			hullPts[4].Y = hullPts[0].Y - feet2pixels(freeFDFor);
			hullPts[5].X = hullPts[0].X + feet2pixels(length * (1f - lengthFD - lengthFC));
			hullPts[5].Y = hullPts[0].Y - feet2pixels(freeFDAft);
			hullPts[6].X = hullPts[5].X;
			hullPts[6].Y = hullPts[0].Y - feet2pixels(freeADFor);
			hullPts[7].X = hullPts[0].X + feet2pixels(length * lengthQD);
			hullPts[7].Y = hullPts[0].Y - feet2pixels(freeADAft);
			hullPts[8].X = hullPts[7].X;
			hullPts[8].Y = hullPts[0].Y - feet2pixels(freeQDFor);
			
            // Stern choice 0 with an overhang gives a sloping stern: full stern height above the
            // waterline end, falling to a third of that height at the overhang tip. Otherwise
            // points 9 and 10 coincide at full height over the tip.
            if (sternChoice.SelectedIndex < 1 && lengthStern > 0f)
			{
				hullPts[9].X = hullPts[0].X;
				hullPts[9].Y = hullPts[0].Y - feet2pixels(freeStern);
				hullPts[10].X = hullPts[0].X - feet2pixels(lengthStern);
				hullPts[10].Y = hullPts[0].Y - feet2pixels(freeStern * 0.33f);
			}
			else
			{
				hullPts[9].X = hullPts[0].X - feet2pixels(lengthStern);
				hullPts[9].Y = hullPts[0].Y - feet2pixels(freeStern);
				hullPts[10].X = hullPts[0].X - feet2pixels(lengthStern);
				hullPts[10].Y = hullPts[0].Y - feet2pixels(freeStern);
			}
			// Dashed verticals at the quarter deck's forward end and the forecastle's aft end
			// bound the span labelled Vitalspace below.
			graphic.DrawLine(dashPen, hullPts[0].X + feet2pixels(length * lengthQD), 50, hullPts[0].X + feet2pixels(length * lengthQD), 140);
			graphic.DrawLine(dashPen, hullPts[0].X + feet2pixels(length * (1f - lengthFC)), 50, hullPts[0].X + feet2pixels(length * (1f - lengthFC)), 140);
			waterPts[0].X = hullPts[0].X;
			waterPts[0].Y = hullPts[0].Y;
			waterPts[1].X = hullPts[1].X;
			waterPts[1].Y = waterPts[0].Y;
			
            // Bow choice 0 with a positive angle pulls the forefoot aft by draught·tan(angle), at
            // most 85% of length. Choices 0 (angle ≤ 0) and 1 give a vertical forefoot. Without a
            // ram, points 3 and 4 collapse onto point 2.
            if (bowChoice.SelectedIndex == 0 && lengthBow > 0f)
			{
				waterPts[2].X = waterPts[1].X - feet2pixels((float)System.Math.Min(length * 0.85f, draught * System.Math.Tan(lengthBow * System.Math.PI / 180.0)));
				waterPts[2].Y = waterPts[1].Y + feet2pixels(draught);
				waterPts[3].X = waterPts[2].X;
				waterPts[3].Y = waterPts[2].Y;
				waterPts[4].X = waterPts[2].X;
				waterPts[4].Y = waterPts[2].Y;
			}
			else if (bowChoice.SelectedIndex < 2)
			{
				waterPts[2].X = waterPts[1].X;
				waterPts[2].Y = waterPts[1].Y + feet2pixels(draught);
				waterPts[3].X = waterPts[2].X;
				waterPts[3].Y = waterPts[2].Y;
				waterPts[4].X = waterPts[2].X;
				waterPts[4].Y = waterPts[2].Y;
			}
			else if (bowChoice.SelectedIndex == 3)
			{
				waterPts[2].X = waterPts[1].X;
				waterPts[2].Y = waterPts[1].Y;
				waterPts[3].X = waterPts[1].X + feet2pixels(lengthRam);
				waterPts[3].Y = waterPts[1].Y + feet2pixels(draught * 0.667f);
				waterPts[4].X = waterPts[1].X;
				waterPts[4].Y = waterPts[1].Y + feet2pixels(draught);
			}
			else if (bowChoice.SelectedIndex == 2)
			{
				waterPts[2].X = waterPts[1].X;
				waterPts[2].Y = waterPts[1].Y + feet2pixels(draught * 0.333f);
				waterPts[3].X = waterPts[1].X + feet2pixels(lengthRam);
				waterPts[3].Y = waterPts[1].Y + feet2pixels(draught * 0.667f);
				waterPts[4].X = waterPts[1].X;
				waterPts[4].Y = waterPts[1].Y + feet2pixels(draught);
			}
			// The keel runs aft to 15% of length from the stern end, then rises to point 6.
			waterPts[5].X = waterPts[0].X + feet2pixels(length * 0.15f);
			waterPts[5].Y = waterPts[4].Y;
			
            // The aft underwater point sits a third of the draught deep for stern choices 0 and 1,
            // and half the draught deep otherwise.
            if (sternChoice.SelectedIndex < 2)
			{
				waterPts[6].Y = waterPts[0].Y + feet2pixels(draught * 0.33f);
			}
			else
			{
				waterPts[6].Y = waterPts[0].Y + feet2pixels(draught * 0.5f);
			}
			
            // For choice 0 the absolute value moves the point forward whatever the overhang's
            // sign. Other choices move it forward only for a positive overhang.
            if (sternChoice.SelectedIndex < 1)
			{
				waterPts[6].X = waterPts[0].X + System.Math.Abs(feet2pixels(lengthStern));
			}
			else
			{
				waterPts[6].X = waterPts[0].X + System.Math.Max(feet2pixels(lengthStern), 0);
			}
			System.Drawing.Pen scalePen = new System.Drawing.Pen(System.Drawing.Color.White);
			scalePen.StartCap = (scalePen.EndCap = System.Drawing.Drawing2D.LineCap.SquareAnchor);
			
            // The scale bar runs left from the stem end of the waterline: 50 ft in feet mode, or
            // 10 m as 32.8084 ft in metric mode.
            if (scaleChoiceDimensions.SelectedIndex == 0)
			{
				graphic.DrawLine(scalePen, hullPts[1].X, 23, hullPts[1].X - feet2pixels(50f), 23);
				graphic.DrawString("50 feet", new System.Drawing.Font("Tahoma", 7f), System.Drawing.Brushes.White, hullPts[1].X - feet2pixels(50f) - 2, 11f);
			}
			else
			{
				graphic.DrawLine(scalePen, hullPts[1].X, 23, hullPts[1].X - feet2pixels(32.8084f), 23);
				graphic.DrawString("10 metres", new System.Drawing.Font("Tahoma", 7f), System.Drawing.Brushes.White, hullPts[1].X - feet2pixels(32.8084f) - 2, 11f);
			}
			scalePen.Dispose();
		}
		else
		{
			// Fixed sample outline used when length is zero. It mirrors the point order of the
			// computed branch.
			hullPts[0].X = 20;
			hullPts[0].Y = 100;
			hullPts[1].X = 462;
			hullPts[1].Y = 100;
			hullPts[2].X = 470;
			hullPts[2].Y = 77;
			hullPts[3].X = 400;
			hullPts[3].Y = 80;
			hullPts[4].X = 400;
			hullPts[4].Y = 80;
			hullPts[5].X = 255;
			hullPts[5].Y = 81;
			hullPts[6].X = 255;
			hullPts[6].Y = 89;
			hullPts[7].X = 60;
			hullPts[7].Y = 89;
			hullPts[8].X = 60;
			hullPts[8].Y = 89;
			hullPts[9].X = 17;
			hullPts[9].Y = 89;
			hullPts[10].X = 17;
			hullPts[10].Y = 89;
			graphic.DrawLine(dashPen, 60, 50, 60, 140);
			graphic.DrawLine(dashPen, 400, 50, 400, 140);
			waterPts[0].X = 20;
			waterPts[0].Y = 100;
			waterPts[1].X = 462;
			waterPts[1].Y = 100;
			waterPts[2].X = 455;
			waterPts[2].Y = 120;
			waterPts[3].X = 455;
			waterPts[3].Y = 120;
			waterPts[4].X = 455;
			waterPts[4].Y = 120;
			waterPts[5].X = 120;
			waterPts[5].Y = 120;
			waterPts[6].X = 22;
			waterPts[6].Y = 105;
		}
		System.Drawing.Drawing2D.GraphicsPath glowPath = new System.Drawing.Drawing2D.GraphicsPath();
		try
		{
			// The ellipse spans the whole frame, so the path gradient shades the hull light grey
			// at the centre, darkening toward the frame edges. The Tile wrap mode repaints the
			// gradient for any part of the hull outside the ellipse.
			glowPath.AddEllipse(-20, -40, 540, 190);
			using (System.Drawing.Drawing2D.PathGradientBrush pathGradientBrush = new System.Drawing.Drawing2D.PathGradientBrush(glowPath))
			{
				pathGradientBrush.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
				pathGradientBrush.SurroundColors = new System.Drawing.Color[]
				{
					System.Drawing.Color.DarkGray
				};
				pathGradientBrush.CenterColor = System.Drawing.Color.LightGray;
				graphic.FillPolygon(pathGradientBrush, hullPts);
			}
		}
		finally
		{
			if (glowPath != null)
			{
				glowPath.Dispose();
			}
		}
		graphic.DrawPolygon(System.Drawing.Pens.White, hullPts);
		// The underwater body is filled after the hull, so it draws over the hull where the two
		// overlap.
		graphic.FillPolygon(System.Drawing.Brushes.Firebrick, waterPts);
		graphic.DrawPolygon(System.Drawing.Pens.White, waterPts);
		
        // Only one branch runs: the first box found holding focus gets its dimension drawn as a
        // thick black bar under a thin cyan one. Freeboard boxes also get an arrow from the
        // neighbouring point, and every branch sets a hint.
        if (freeSternBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[9].X - 3, hullPts[9].Y, hullPts[9].X - 3, hullPts[0].Y);
			graphic.DrawLine(highlightPen, hullPts[9].X - 3, hullPts[9].Y, hullPts[9].X - 3, hullPts[0].Y);
			graphic.DrawLine(arrowPen, hullPts[8].X, hullPts[8].Y, hullPts[9].X, hullPts[9].Y);
			freeboardHint = "Enter the Freeboard height at the Stern";
		}
		else if (lengthSternBox.ContainsFocus)
		{
			// The overhang is marked by thin black verticals at the waterline end and at the stern
			// tip.
			graphic.DrawLine(System.Drawing.Pens.Black, hullPts[0].X, hullPts[0].Y, hullPts[0].X, hullPts[9].Y);
			graphic.DrawLine(System.Drawing.Pens.Black, hullPts[9].X, hullPts[0].Y, hullPts[9].X, hullPts[9].Y);
			freeboardHint = "Enter the length the above water hull overhangs the stern at the waterline";
		}
		else if (lengthQDBox.ContainsFocus)
		{
			// Deck lengths are drawn as bars 3 px above the waterline between the section's ends.
			graphic.DrawLine(outlinePen, hullPts[0].X, hullPts[0].Y - 3, hullPts[8].X, hullPts[0].Y - 3);
			graphic.DrawLine(highlightPen, hullPts[0].X, hullPts[0].Y - 3, hullPts[8].X, hullPts[0].Y - 3);
			freeboardHint = "Enter the Quarter deck length as a % of the ship's length at the waterline";
		}
		else if (freeQDForBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[8].X - 3, hullPts[8].Y, hullPts[8].X - 3, hullPts[0].Y);
			graphic.DrawLine(highlightPen, hullPts[8].X - 3, hullPts[8].Y, hullPts[8].X - 3, hullPts[0].Y);
			graphic.DrawLine(arrowPen, hullPts[9].X, hullPts[9].Y, hullPts[8].X - 5, hullPts[8].Y);
			freeboardHint = "Enter the Freeboard height at the front of the Quarter deck aft of any break";
		}
		else if (freeADAftBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[7].X + 3, hullPts[7].Y, hullPts[7].X + 3, hullPts[0].Y);
			graphic.DrawLine(highlightPen, hullPts[7].X + 3, hullPts[7].Y, hullPts[7].X + 3, hullPts[0].Y);
			graphic.DrawLine(arrowPen, hullPts[6].X, hullPts[6].Y, hullPts[7].X + 5, hullPts[7].Y);
			freeboardHint = "Enter the Freeboard height at the back of the Aft deck forward of any break";
		}
		else if (lengthFDBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[5].X, hullPts[0].Y - 3, hullPts[4].X, hullPts[0].Y - 3);
			graphic.DrawLine(highlightPen, hullPts[5].X, hullPts[0].Y - 3, hullPts[4].X, hullPts[0].Y - 3);
			freeboardHint = "Enter the Forward deck length as a % of the ship's length at the waterline";
		}
		else if (freeADForBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[6].X - 3, hullPts[6].Y, hullPts[6].X - 3, hullPts[0].Y);
			graphic.DrawLine(highlightPen, hullPts[6].X - 3, hullPts[6].Y, hullPts[6].X - 3, hullPts[0].Y);
			graphic.DrawLine(arrowPen, hullPts[7].X, hullPts[7].Y, hullPts[6].X - 5, hullPts[6].Y);
			freeboardHint = "Enter the Freeboard height at the front of the Aft deck aft of any break";
		}
		else if (freeFDAftBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[5].X + 3, hullPts[5].Y, hullPts[5].X + 3, hullPts[0].Y);
			graphic.DrawLine(highlightPen, hullPts[5].X + 3, hullPts[5].Y, hullPts[5].X + 3, hullPts[0].Y);
			graphic.DrawLine(arrowPen, hullPts[4].X, hullPts[4].Y, hullPts[5].X + 5, hullPts[5].Y);
			freeboardHint = "Enter the Freeboard height at the back of the Forward deck forward of any break";
		}
		else if (lengthFCBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[3].X, hullPts[0].Y - 3, hullPts[1].X, hullPts[0].Y - 3);
			graphic.DrawLine(highlightPen, hullPts[3].X, hullPts[0].Y - 3, hullPts[1].X, hullPts[0].Y - 3);
			freeboardHint = "Enter the Forecastle length as a % of the ship's length at the waterline";
		}
		else if (freeFDForBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[4].X - 3, hullPts[4].Y, hullPts[4].X - 3, hullPts[0].Y);
			graphic.DrawLine(highlightPen, hullPts[4].X - 3, hullPts[4].Y, hullPts[4].X - 3, hullPts[0].Y);
			graphic.DrawLine(arrowPen, hullPts[5].X, hullPts[5].Y, hullPts[4].X - 5, hullPts[4].Y);
			freeboardHint = "Enter the Freeboard height at the front of the Forward deck aft of any break";
		}
		else if (freeFCAftBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[3].X + 3, hullPts[3].Y, hullPts[3].X + 3, hullPts[0].Y);
			graphic.DrawLine(highlightPen, hullPts[3].X + 3, hullPts[3].Y, hullPts[3].X + 3, hullPts[0].Y);
			graphic.DrawLine(arrowPen, hullPts[2].X, hullPts[2].Y, hullPts[3].X + 5, hullPts[3].Y);
			freeboardHint = "Enter the Freeboard height at the back of the Forecastle forward of any break";
		}
		else if (freeStemBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[2].X + 3, hullPts[2].Y, hullPts[2].X + 3, hullPts[0].Y);
			graphic.DrawLine(highlightPen, hullPts[2].X + 3, hullPts[2].Y, hullPts[2].X + 3, hullPts[0].Y);
			graphic.DrawLine(arrowPen, hullPts[3].X, hullPts[3].Y, hullPts[2].X, hullPts[2].Y);
			freeboardHint = "Enter the Freeboard height at the Stem (front of bow)";
		}
		else if (lengthBowBox.ContainsFocus)
		{
			graphic.DrawLine(outlinePen, hullPts[1].X + 3, hullPts[1].Y, hullPts[2].X + 3, hullPts[2].Y);
			graphic.DrawLine(highlightPen, hullPts[1].X + 3, hullPts[1].Y, hullPts[2].X + 3, hullPts[2].Y);
			freeboardHint = "Enter the overall stem angle in degrees from the waterline(forward = +ve, Aft = -ve)";
		}
		else if (lengthRamBox.ContainsFocus)
		{
			// The ram length is marked by verticals at the waterline's fore end and at the ram
			// tip.
			graphic.DrawLine(System.Drawing.Pens.Black, waterPts[1].X, waterPts[1].Y, waterPts[1].X, waterPts[4].Y);
			graphic.DrawLine(System.Drawing.Pens.Black, waterPts[3].X, waterPts[1].Y, waterPts[3].X, waterPts[4].Y);
			freeboardHint = "Enter the length the underwater ram extends forward of the ship's waterline length";
		}
		else
		{
			// With no box focused the hint is empty, so the DrawString below draws nothing.
			freeboardHint = "";
		}
		graphic.DrawString(freeboardHint, new System.Drawing.Font("Tahoma", 8f), System.Drawing.Brushes.White, 60f, 34f);
		// A small circle on the waterline marks the forward deck's aft end, where the midbreak
		// sits.
		graphic.DrawEllipse(System.Drawing.Pens.White, hullPts[5].X - 3, hullPts[0].Y - 3, 6, 6);
		graphic.DrawString("Vitalspace (machinery, magazines, main guns)", new System.Drawing.Font("Tahoma", 8f), System.Drawing.Brushes.White, hullPts[7].X + 5, 130f);
		graphic.DrawString(shipNameBox.Text, new System.Drawing.Font("Tahoma", 10f), System.Drawing.Brushes.White, 12f, 12f);
		graphic.DrawString("Quarter\ndeck", new System.Drawing.Font("Tahoma", 8f), System.Drawing.Brushes.White, 11f, hullPts[8].Y - 30);
		graphic.DrawString("Forecastle", new System.Drawing.Font("Tahoma", 8f), System.Drawing.Brushes.White, 430f, hullPts[2].Y - 18);
		graphic.DrawString("Forward\ndeck", new System.Drawing.Font("Tahoma", 8f), System.Drawing.Brushes.White, hullPts[5].X, hullPts[5].Y - 30);
		graphic.DrawString("Aft\ndeck", new System.Drawing.Font("Tahoma", 8f), System.Drawing.Brushes.White, hullPts[6].X - 40, hullPts[6].Y - 30);
		graphic.DrawRectangle(System.Drawing.Pens.White, 10, 10, 474, 134);
		graphic.DrawRectangle(System.Drawing.Pens.White, 448, 135, 36, 9);
		// Only the pens created here are disposed. The stock Pens and Brushes are shared and must
		// not be disposed.
		dashPen.Dispose(); outlinePen.Dispose(); highlightPen.Dispose(); arrowPen.Dispose();
	}
	
    //==================================================================
    private float shellWeight1Calc()
	//==================================================================
	{
		// A locked weight leaves the user's figure untouched. Option 0 recomputes it, options 0
		// and 1 show kilograms beside it, and option 2 shows pounds in both boxes.
		if (!gun1.lockWeightState)
		{
			if (shellWeightOption == 0)
			{
				shellWeight1 = shellWeightCalc(gun1.calibre, gun1.calLength, dateAdjGun1);
				gun1.shellWeightBox.Text = shellWeight1.ToString("n2");
			}
			
            if (shellWeightOption < 2)
			{
				// The chained assignment writes the same text to the metric box and the button.
				gun1.shellMetricBox.Text = (gun1.shellWeightBtnX.Text = metricCalc(shellWeight1, "pounds2kg").ToString("n2"));
			}
			else
			{
				gun1.shellWeightBox.Text = (gun1.shellWeightBtnX.Text = shellWeight1.ToString("n2"));
			}
		}
		// The reference weight is computed even when the weight is locked or entered by hand. A
		// user's figure is therefore still checked against the formula before the broadside is
		// redone.
		shellWeightChk = shellWeightCalc(gun1.calibre, gun1.calLength, dateAdjGun1);
		shellWeightChkCalc(shellWeight1, shellWeightChk, "Main Battery ");
		broadsideCalc();
		return shellWeight1;
	}
	
    //==================================================================
	private float shellWeight2Calc()
	//==================================================================
	{
		// Same steps as shellWeight1Calc for the second battery.
		if (!gun2.lockWeightState)
		{
			if (shellWeightOption == 0)
			{
				shellWeight2 = shellWeightCalc(gun2.calibre, gun2.calLength, dateAdjGun2);
				gun2.shellWeightBox.Text = shellWeight2.ToString("n2");
			}
			
            if (shellWeightOption < 2)
			{
				gun2.shellMetricBox.Text = (gun2.shellWeightBtnX.Text = metricCalc(shellWeight2, "pounds2kg").ToString("n2"));
			}
			else
			{
				gun2.shellWeightBox.Text = (gun2.shellWeightBtnX.Text = shellWeight2.ToString("n2"));
			}
		}
		// The reference goes into the shared shellWeightChk, which each battery overwrites in
		// turn.
		shellWeightChk = shellWeightCalc(gun2.calibre, gun2.calLength, dateAdjGun2);
		shellWeightChkCalc(shellWeight2, shellWeightChk, "2nd Battery ");
		broadsideCalc();
		return shellWeight2;
	}
	
    //==================================================================
	private float shellWeight3Calc()
	//==================================================================
	{
		// Same steps as shellWeight1Calc for the third battery.
		if (!gun3.lockWeightState)
		{
			if (shellWeightOption == 0)
			{
				shellWeight3 = shellWeightCalc(gun3.calibre, gun3.calLength, dateAdjGun3);
				gun3.shellWeightBox.Text = shellWeight3.ToString("n2");
			}
			
            if (shellWeightOption < 2)
			{
				gun3.shellMetricBox.Text = (gun3.shellWeightBtnX.Text = metricCalc(shellWeight3, "pounds2kg").ToString("n2"));
			}
			else
			{
				gun3.shellWeightBox.Text = (gun3.shellWeightBtnX.Text = shellWeight3.ToString("n2"));
			}
		}
		shellWeightChk = shellWeightCalc(gun3.calibre, gun3.calLength, dateAdjGun3);
		shellWeightChkCalc(shellWeight3, shellWeightChk, "3rd Battery ");
		broadsideCalc();
		return shellWeight3;
	}
	
    //==================================================================
	private float shellWeight4Calc()
	//==================================================================
	{
		// Same steps as shellWeight1Calc for the fourth battery.
		if (!gun4.lockWeightState)
		{
			if (shellWeightOption == 0)
			{
				shellWeight4 = shellWeightCalc(gun4.calibre, gun4.calLength, dateAdjGun4);
				gun4.shellWeightBox.Text = shellWeight4.ToString("n2");
			}
			
            if (shellWeightOption < 2)
			{
				gun4.shellMetricBox.Text = (gun4.shellWeightBtnX.Text = metricCalc(shellWeight4, "pounds2kg").ToString("n2"));
			}
			else
			{
				gun4.shellWeightBox.Text = (gun4.shellWeightBtnX.Text = shellWeight4.ToString("n2"));
			}
		}
		shellWeightChk = shellWeightCalc(gun4.calibre, gun4.calLength, dateAdjGun4);
		shellWeightChkCalc(shellWeight4, shellWeightChk, "4th Battery ");
		broadsideCalc();
		return shellWeight4;
	}
	
    //==================================================================
	private float shellWeight5Calc()
	//==================================================================
	{
		// Same steps as shellWeight1Calc for the fifth battery.
		if (!gun5.lockWeightState)
		{
			if (shellWeightOption == 0)
			{
				shellWeight5 = shellWeightCalc(gun5.calibre, gun5.calLength, dateAdjGun5);
				gun5.shellWeightBox.Text = shellWeight5.ToString("n2");
			}
			
            if (shellWeightOption < 2)
			{
				gun5.shellMetricBox.Text = (gun5.shellWeightBtnX.Text = metricCalc(shellWeight5, "pounds2kg").ToString("n2"));
			}
			else
			{
				gun5.shellWeightBox.Text = (gun5.shellWeightBtnX.Text = shellWeight5.ToString("n2"));
			}
		}
		shellWeightChk = shellWeightCalc(gun5.calibre, gun5.calLength, dateAdjGun5);
		shellWeightChkCalc(shellWeight5, shellWeightChk, "5th Battery ");
		broadsideCalc();
		return shellWeight5;
	}
	
    //==================================================================
	private float shellWeightCalc(float cal, float calLength, float dateFactor)
	//==================================================================
	{
		// A weight in pounds from the cube of the calibre. For example, 12 in gives 1728 /
		// 1.9830943 ≈ 871.4 lb. The result is also left in the shared shellWeight field.
		shellWeight = (float)(System.Math.Pow(cal, 3.0) / 1.9830943211886);
		
        // 45 calibres is neutral, and shorter or longer barrels shift the weight by the square
        // root of the difference. For example, 35 cal gives (45 − √10) / 45 ≈ 0.930, 55 cal ≈
        // 1.070, and 20 cal gives 40 / 45 ≈ 0.889.
        if (calLength < 45f)
		{
			shellWeight *= (float)(45.0 - System.Math.Pow(45f - calLength, 0.5)) / 45f;
		}
		else if (calLength > 45f)
		{
			shellWeight *= (float)(45.0 + System.Math.Pow(calLength - 45f, 0.5)) / 45f;
		}
		shellWeight *= dateFactor;
		return shellWeight;
	}
	
    //==================================================================
	public void shellWeightChkCalc(float weight, float weightChk, string batt)
	//==================================================================
	{
		// The messages carry the battery's prefix, so each battery raises and clears its own
		// warnings.
		batt2Heavy = batt + "Shell weight too heavy";
		batt2Light = batt + "Shell weight too light";
		
        // Accepts 50% to 150% of the reference, both limits inclusive. For example, a reference of
        // 871.4 lb passes anything from 435.7 to 1307.1 lb.
        if (weight > weightChk * 1.5)
		{
			statusCheck(false, batt2Heavy);
		}
		else
		{
			statusCheck(true, batt2Heavy);
		}
		
        if (weight < weightChk * 0.5)
		{
			statusCheck(false, batt2Light);
		}
		else
		{
			statusCheck(true, batt2Light);
		}
	}
	
    //==================================================================
	private float broadsideCalc()
	//==================================================================
	{
		// Total pounds fired: each battery's shell weight times its barrel count. A battery with
		// no barrels adds nothing.
		broadside = shellWeight1 * gun1.barrels + shellWeight2 * gun2.barrels + shellWeight3 * gun3.barrels + shellWeight4 * gun4.barrels + shellWeight5 * gun5.barrels;
		v_broadsideBox.Text = broadside.ToString("n0");
		v_broadMetricBox.Text = metricCalc(broadside, "pounds2kg").ToString("n0");

		// Passes when displacement exceeds a quarter of the broadside. For example, an 8000 lb
		// broadside needs displacement above 2000. At zero or negative displacement neither branch
		// runs, so gunwarn and the status keep their previous state.
		if (displacement > broadside / 4f)	
		{
			gunwarn = false;
			statusCheck(true, "Design Failure: Reduce guns or increase Displacement");
		}
		else if (displacement > 0f)
		{
			gunwarn = true;
			statusCheck(false, "Design Failure: Reduce guns or increase Displacement");
		}
		// Gun weights are redone before the magazine, hull room and recoil that follow.
		gun1WeightCalc();
		gun2WeightCalc();
		gun3WeightCalc();
		gun4WeightCalc();
		gun5WeightCalc();
		magazineCalc();
		roomHullCalc();
		recoilCalc();
		return broadside;
	}
	
    //==================================================================
	private float gun1WeightCalc()
	//==================================================================
	{
		// gunWeightCalc also leaves this battery's mount weight in the shared gunMountWeight. It
		// must be copied before the next battery's call overwrites it.
		gun1Weight = gunWeightCalc(gun1.calibre, gun1.calLength, gun1.barrels, dateAdjGun1, 
                                   gun1.typeChoice.SelectedIndex, gun1.mountChoice.SelectedIndex, 
                                   gun1.mountAdj, gun1.weightAdj);
		gun1MountWeight = gunMountWeight;
		// The totals use every battery's stored weight. During broadsideCalc's sequence, batteries
		// not yet recomputed still hold their previous values until gun5WeightCalc finishes.
		gunsWeightCalc();
		return gun1Weight;
	}

    //==================================================================
	private float gun2WeightCalc()
	//==================================================================
	{
		gun2Weight = gunWeightCalc(gun2.calibre, gun2.calLength, gun2.barrels, dateAdjGun2, 
                                   gun2.typeChoice.SelectedIndex, gun2.mountChoice.SelectedIndex, 
                                   gun2.mountAdj, gun2.weightAdj);
		// Copied straight away for the same reason as the first battery.
		gun2MountWeight = gunMountWeight;
		gunsWeightCalc();
		return gun2Weight;
	}

    //==================================================================
	private float gun3WeightCalc()
	//==================================================================
	{
		gun3Weight = gunWeightCalc(gun3.calibre, gun3.calLength, gun3.barrels, dateAdjGun3, 
                                   gun3.typeChoice.SelectedIndex, gun3.mountChoice.SelectedIndex, 
                                   gun3.mountAdj, gun3.weightAdj);
		// Copied straight away for the same reason as the first battery.
		gun3MountWeight = gunMountWeight;
		gunsWeightCalc();
		return gun3Weight;
	}

    //==================================================================
	private float gun4WeightCalc()
	//==================================================================
	{
		gun4Weight = gunWeightCalc(gun4.calibre, gun4.calLength, gun4.barrels, dateAdjGun4, 
                                   gun4.typeChoice.SelectedIndex, gun4.mountChoice.SelectedIndex, 
                                   gun4.mountAdj, gun4.weightAdj);
		// Copied straight away for the same reason as the first battery.
		gun4MountWeight = gunMountWeight;
		gunsWeightCalc();
		return gun4Weight;
	}

    //==================================================================
	private float gun5WeightCalc()
	//==================================================================
	{
		gun5Weight = gunWeightCalc(gun5.calibre, gun5.calLength, gun5.barrels, dateAdjGun5, 
                                   gun5.typeChoice.SelectedIndex, gun5.mountChoice.SelectedIndex, 
                                   gun5.mountAdj, gun5.weightAdj);
		// Copied straight away for the same reason as the first battery.
		gun5MountWeight = gunMountWeight;
		gunsWeightCalc();
		return gun5Weight;
	}

    //==================================================================
	private float gunWeightCalc(float calibre, float calLength, int barrels, float dateFactor, int gunType,
		int mountType, float mountAdj, float weightAdj)
	//==================================================================
	{
		// A barrel weighs with the cube of calibre and its length in calibres: a 12 in 45 cal
		// breech loader is about 58 tons. Earlier guns, like their shells, take the date factor.
		float[] typeFactor = { 0.9f, 1.0f, 1.05f, 1.1f, 1.15f, 1.2f, 0.6f };
		// The type table has seven entries, for indices 0–6, and Max maps an unselected −1 to the
		// first entry. For example, two 12 in 45 cal barrels of type 1 at date factor 1 weigh
		// about 116 tons, and their mount about 209 tons with both adjustments at 1.
		gunWeight = 0.000746f * calibre * calibre * calibre * calLength * barrels * dateFactor
			* typeFactor[System.Math.Max(gunType, 0)];
		// The mount weighs 1.8 times its guns in a turret, less in open and lighter mounts
		// (mountAdj) and in single-row multiple mounts (weightAdj); hoists add a tenth.
		gunMountWeight = gunWeight * 1.8f * mountAdj * weightAdj * (mountType == 4 ? 1.1f : 1f);
		// Mount choice 4 adds the extra tenth. The caller reads the mount weight from
		// gunMountWeight, not from this return value.
		return gunWeight;
	}

    //==================================================================
	private void gunsWeightCalc()
	//==================================================================
	{
		gunsUnfixedWeight = gun1Weight + gun2Weight + gun3Weight + gun4Weight + gun5Weight;
		// gunsUnfixedWeight counts barrels only, while gunsWeight adds every mount. The percentage
		// below uses displacement as its base.
		gunsWeight = gunsUnfixedWeight + gun1MountWeight + gun2MountWeight + gun3MountWeight + gun4MountWeight
			+ gun5MountWeight;
		// Guns, mounts and their armour weighted by how high each battery sits (gunNSuper).
		gunsBorneWeight = (gun1Weight + gun1MountWeight + armWeightGun1) * gun1Super
			+ (gun2Weight + gun2MountWeight + armWeightGun2) * gun2Super
			+ (gun3Weight + gun3MountWeight + armWeightGun3) * gun3Super
			+ (gun4Weight + gun4MountWeight + armWeightGun4) * gun4Super
			+ (gun5Weight + gun5MountWeight + armWeightGun5) * gun5Super;
		pctGunsWeight = percentCalc(gunsWeight, displacement);
		v_gunsWeightBox.Text = gunsWeight.ToString("n0");
		v_gunsUnfixedWeightBox.Text = gunsUnfixedWeight.ToString("n0");
		// Warnings are refreshed first. Room above and hull weight then run with the new totals.
		gunWarningsAll();
		roomAboveCalc();
		hullWeightCalc();
	}

    //==================================================================
	private void gun1SuperCalc()
	//==================================================================
	{
		// Each raised gun sits a deck higher (two when double raised) and each hull gun a deck
		// lower; gun1Super is the mean height factor of the battery, 1 on the freeboard deck.
		gun1Super = gun1.barrels > 0 ? 1f + 0.3f * (gun1SuperG1Adj + gun1SuperG2Adj * (gun1.superSuperChk.Checked ? 2 : 1)
			- gun1SubG1Adj - gun1SubG2Adj * (gun1.subSubChk.Checked ? 2 : 1)) / gun1.barrels : 1f;
		// The freeboard of the deck the first group stands on, by layout (sides as centreline).
		freeGun1 = new float[] { freeboard, freeFC, freeQD, freeFD, freeFD, freeFD, freeAD, freeAD, freeAD }[System.Math.Max(gun1.layoutG1Choice.SelectedIndex, 0) % 9];
		// For example, four barrels with two raised in the first group give 1 + 0.3·2/4 = 1.15. No
		// barrels gives 1. For the layout, −1 maps to 0 and indices from 9 upward wrap round the
		// nine-entry list. The battery's armour is worked out last, after both fields are set.
		armWeightGun1Calc();
	}

    //==================================================================
	private void gun2SuperCalc()
	//==================================================================
	{
		// Same factor as for the first battery. For example, six barrels with two in the hull give
		// 1 − 0.3·2/6 = 0.9.
		gun2Super = gun2.barrels > 0 ? 1f + 0.3f * (gun2SuperG1Adj + gun2SuperG2Adj * (gun2.superSuperChk.Checked ? 2 : 1)
			- gun2SubG1Adj - gun2SubG2Adj * (gun2.subSubChk.Checked ? 2 : 1)) / gun2.barrels : 1f;
		// The modulo wraps higher layout indices. For example, index 12 becomes 3 and takes
		// freeFD.
		freeGun2 = new float[] { freeboard, freeFC, freeQD, freeFD, freeFD, freeFD, freeAD, freeAD, freeAD }[System.Math.Max(gun2.layoutG1Choice.SelectedIndex, 0) % 9];
		armWeightGun2Calc();
	}

    //==================================================================
	private void gun3SuperCalc()
	//==================================================================
	{
		gun3Super = gun3.barrels > 0 ? 1f + 0.3f * (gun3SuperG1Adj + gun3SuperG2Adj * (gun3.superSuperChk.Checked ? 2 : 1)
			- gun3SubG1Adj - gun3SubG2Adj * (gun3.subSubChk.Checked ? 2 : 1)) / gun3.barrels : 1f;
		freeGun3 = new float[] { freeboard, freeFC, freeQD, freeFD, freeFD, freeFD, freeAD, freeAD, freeAD }[System.Math.Max(gun3.layoutG1Choice.SelectedIndex, 0) % 9];
		armWeightGun3Calc();
	}

    //==================================================================
	private void gun4SuperCalc()
	//==================================================================
	{
		gun4Super = gun4.barrels > 0 ? 1f + 0.3f * (gun4SuperG1Adj + gun4SuperG2Adj * (gun4.superSuperChk.Checked ? 2 : 1)
			- gun4SubG1Adj - gun4SubG2Adj * (gun4.subSubChk.Checked ? 2 : 1)) / gun4.barrels : 1f;
		freeGun4 = new float[] { freeboard, freeFC, freeQD, freeFD, freeFD, freeFD, freeAD, freeAD, freeAD }[System.Math.Max(gun4.layoutG1Choice.SelectedIndex, 0) % 9];
		armWeightGun4Calc();
	}

    //==================================================================
	private void gun5SuperCalc()
	//==================================================================
	{
		gun5Super = gun5.barrels > 0 ? 1f + 0.3f * (gun5SuperG1Adj + gun5SuperG2Adj * (gun5.superSuperChk.Checked ? 2 : 1)
			- gun5SubG1Adj - gun5SubG2Adj * (gun5.subSubChk.Checked ? 2 : 1)) / gun5.barrels : 1f;
		freeGun5 = new float[] { freeboard, freeFC, freeQD, freeFD, freeFD, freeFD, freeAD, freeAD, freeAD }[System.Math.Max(gun5.layoutG1Choice.SelectedIndex, 0) % 9];
		armWeightGun5Calc();
	}

    //==================================================================
	private void magazineCalc()
	//==================================================================
	{
		// Shells for every barrel at the rounds per gun of its battery, with their charges at a
		// third of the shell's weight, in tons.
		magazine = (shellWeight1 * gun1.barrels * gun1.magazine + shellWeight2 * gun2.barrels * gun2.magazine
			+ shellWeight3 * gun3.barrels * gun3.magazine + shellWeight4 * gun4.barrels * gun4.magazine
			+ shellWeight5 * gun5.barrels * gun5.magazine) * 1.33f / POUND2TON;
		// Shown in whole tons. roomHullCalc runs here and again straight after in broadsideCalc.
		v_magazineBox.Text = magazine.ToString("n0");
		loadWeightCalc();
		roomHullCalc();
	}

    //==================================================================
	private void recoilCalc()
	//==================================================================
	{
		// The broadside's heel against displacement and beam, at the height of the deck; a trim
		// towards steadiness (above 50) makes it worse.
		recoil = broadside * (draught + freeboard) / (displacement * beamBulges) * (0.5f + steadiness / 100f);
		// For example, broadside 8000, draught 26, freeboard 20, displacement 20000, beamBulges 80
		// and steadiness 50 give 8000·46/1,600,000 · 1 = 0.23. A steadiness of 50 leaves the
		// factor at 1.
		v_recoilBox.Text = recoil.ToString("n2");
	}

    //==================================================================
	private void shellDamageCalc()
	//==================================================================
	{
		// Hits of the main gun's shell needed to sink her, or of 6 in shells when there is none.
		shellDamage = flotation / (gun1.barrels > 0 ? shellWeight1 : (float)(216.0 / 1.9830943211886));
		// The fallback divisor is shellWeightCalc's base for 6 in (216 / 1.983 ≈ 108.9 lb),
		// without length or date factors. For example, flotation 20000 against an 871.4 lb shell
		// shows 23.0.
		v_shellDamageBox.Text = shellDamage.ToString("n1");
	}

    //==================================================================
	private void gunWarningsAll()
	//==================================================================
	{
		// For each battery: its barrels must fill its mounts, and mounts need a location.
		gunControl[] guns = { gun1, gun2, gun3, gun4, gun5 };
		// These prefixes match those used by the shell weight checks, so all of a battery's
		// messages begin alike.
		string[] batteries = { "Main Battery ", "2nd Battery ", "3rd Battery ", "4th Battery ", "5th Battery " };
		for (int i = 0; i < guns.Length; i++)
		{
			// gunLayoutWarning is overwritten for each message and ends holding the last battery's
			// location text.
			gunLayoutWarning = batteries[i] + "guns do not match the guns per mount";
			// A battery with no barrels always passes. Otherwise the barrels must equal mounts
			// times guns per mount over both groups. For example, 2 mounts of 3 plus 1 of 2 fit 8
			// barrels.
			statusCheck(guns[i].barrels == 0
				|| guns[i].barrels == guns[i].perMountG1 * guns[i].mountsG1 + guns[i].perMountG2 * guns[i].mountsG2, gunLayoutWarning);
			gunLayoutWarning = batteries[i] + "mounts have no location";
			// Layout index 18 counts as no location. It only fails for a group that actually has
			// mounts.
			statusCheck((guns[i].mountsG1 == 0 || guns[i].layoutG1Choice.SelectedIndex != 18)
				&& (guns[i].mountsG2 == 0 || guns[i].layoutG2Choice.SelectedIndex != 18), gunLayoutWarning);
		}
	}
}
}
