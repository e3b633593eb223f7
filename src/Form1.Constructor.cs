/*
 * Sets up the main form's starting design state and fills its drop-down option lists. Field
 * initializers give the flags, adjustment factors, dates and description strings their starting
 * values before the constructor body runs. The constructor then may record a command-line
 * argument, builds the designer controls, and loads fixed option strings into five controls' item
 * lists. Dispose releases the designer-created component container along with the form.
 */
using System.Windows.Forms;

namespace SpringSharp
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Each array's length matches the number of strings the constructor assigns into it, and
		/// each string's position becomes its item index in the matching control, so reordering
		/// entries changes which index an option has.
		/// </summary>
		private object[] FootMetreObject = new object[4];
		private object[] InchMMObject = new object[2];
		private object[] ArmInchMMObject = new object[2];
		private object[] BowObject = new object[4];
		private object[] SternObject = new object[4];
		private object[] DeckObject = new object[7];
		private float armBeltCover = 1.0f;
		private float block = 0.55f;
		private float blockDeep = 0.558f;
		private float dateAdjFloat = 1.0f;
		private float dateAdjGun1 = 1.0f;
		private float dateAdjGun2 = 1.0f;
		private float dateAdjGun3 = 1.0f;
		private float dateAdjGun4 = 1.0f;
		private float dateAdjGun5 = 1.0f;
		private float dispFactor = 0.0f;
		private float gun1Super = 1.0f;
		private float gun2Super = 1.0f;
		private float gun3Super = 1.0f;
		private float gun4Super = 1.0f;
		private float gun5Super = 1.0f;
		private float lengthFC = 0.2f;
		private float lengthFD = 0.3f;
		private float lengthQD = 0.15f;
		private float steadinessAdj = 50;
		private bool armourWarn = false;
		private bool badsea = false;
		private bool capsizewarn = false;
		private bool closeCheck = false;
		private bool coBlockStart = true;
		private bool depthLock = false;
		private bool finesea = false;
		private bool firstRunArmour = true;
		private bool firstRunDC1 = true;
		private bool firstRunDC2 = true;
		private bool firstRunDim = true;
		private bool firstRunGun1 = true;
		private bool firstRunGun2 = true;
		private bool firstRunGun3 = true;
		private bool firstRunGun4 = true;
		private bool firstRunGun5 = true;
		private bool firstRunMine = true;
		private bool firstRunTT1 = true;
		private bool firstRunTT2 = true;
		private bool goodsea = false;
		private bool gunwarn = false;
		private bool gun1SuperAft = false;
		private bool gun1TigerMode = false;
		private bool inDimChoice = false;
		private bool lengthWLStart = true;
		private bool MainGun = false;
		private bool originalCheck = true;
		private bool poorsea = false;
		private bool sidebarActive = false;
		private bool steady = false;
		private bool superAft = false;
		private bool tenderwarn = false;
		private bool trainwarn = false;
		private bool unsteady = true;
		public bool inOpenMenu = false;
		private int dateEngine = 1950;
		private int dateGun1 = 1950;
		private int dateGun2 = 1950;
		private int dateGun3 = 1950;
		private int dateGun4 = 1950;
		private int dateGun5 = 1950;
		private int steadiness = 50;
		public int dateHull = 1950;
		private string driveString = "geared drive";
		private string engineString = "steam turbines, ";
		private string fuelString = "Oil fired boilers, ";
		public Form1(string args)
		{
			// Only a non-empty argument is stored; an empty string leaves fileArgs unchanged.
			if (args != "")
			{
				fileArgs = args;
			}
			// InitializeComponent creates the controls filled below, so it must run before any
			// Items.AddRange call or those control fields would not yet be set.
			InitializeComponent();
			FootMetreObject[0] = "feet";
			FootMetreObject[1] = "metres";
			FootMetreObject[2] = "all metric";
			FootMetreObject[3] = "all imperial";
			// AddRange appends rather than replaces, so after this call the four unit options sit
			// at indices 0 to 3 in array order.
			scaleChoiceDimensions.Items.AddRange(FootMetreObject);
			ArmInchMMObject[0] = "Maximum thickness in inches";
			ArmInchMMObject[1] = "Maximum thickness in millimetres";
			scaleChoiceArmour.Items.AddRange(ArmInchMMObject);
			BowObject[0] = "Normal Bow";
			BowObject[1] = "Bulbous Bow - Straight";
			BowObject[2] = "Bulbous Bow - Forward";
			BowObject[3] = "Ram Bow";
			bowChoice.Items.AddRange(BowObject);
			SternObject[0] = "Cruiser Stern";
			SternObject[1] = "Transom Stern - Small";
			SternObject[2] = "Transom Stern - Large";
			SternObject[3] = "Round Stern";
			sternChoice.Items.AddRange(SternObject);
			DeckObject[0] = "Armoured deck - multiple decks";
			DeckObject[1] = "Armoured deck - single deck";
			DeckObject[2] = "Protected deck - multiple decks";
			DeckObject[3] = "Protected deck - single deck";
			DeckObject[4] = "Box over machinery";
			DeckObject[5] = "Box over magazines";
			DeckObject[6] = "Box over machinery & magazines";
			armDeckTypeChoice.Items.AddRange(DeckObject);
		}
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true, that is, on an explicit
			// Dispose call rather than during finalization, and only if the designer created a
			// container.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base call runs in both cases so the form's own resources are still released.
			base.Dispose(disposing);
		}
	}
}
