/*
 * Declares the main window's state: unit-conversion constants, Win32 hit-test values, the Windows
 * Forms and DotNetBar controls that make up the tabbed user interface, and the numeric and text
 * fields of a ship design model covering hull dimensions, freeboard, armour, gun mounts, other
 * weapons, machinery, weights, displacement and behaviour at sea. All of these are instance fields
 * of one partial class, so every method of Form1 reads and writes them as a single shared mutable
 * state. Repeated structures are spelled out field by field rather than held in arrays. For
 * example, each of the five gun mounts has its own named set of fields, so adding a mount means
 * adding a field to every such set. No initialisers appear here, so until code assigns them,
 * floats and ints are 0, and strings and controls are null.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace SpringSharp {
  public partial class Form1 : Form {
    /// <summary>
    /// Multiplying feet by this gives metres: a 500 ft length becomes 500 × 0.3048 = 152.4 m.
    /// SqFEET2SqMETRES is this value squared, rounded (0.3048² = 0.09290304).
    /// </summary>
    public const float FEET2METRES = .3048f;
    /// <summary>
    /// Multiplying horsepower by this gives kilowatts: 20,000 hp × 0.746 = 14,920 kW. It is the
    /// 745.7 W mechanical horsepower rounded to three places, so results differ from exact
    /// conversions in the fourth significant figure.
    /// </summary>
    public const float HP2KW = 0.746f;
    public const float INCH = .0185f;
    /// <summary>
    /// The exact definition of the inch in millimetres: a 12 in plate is 12 × 25.4 = 304.8 mm
    /// thick.
    /// </summary>
    public const float INCH2MM = 25.4f;
    /// <summary>
    /// The exact international pound in kilograms. Times 2240 (POUND2TON) it gives 1016.05 kg, the
    /// mass of one long ton.
    /// </summary>
    public const float POUNDS2KG = .45359236f;
    /// <summary>
    /// Despite the name, this is a count of pounds per long ton, not a multiplier. Pounds become
    /// tons by dividing, 4480 lb / 2240 = 2 tons, and tons become pounds by multiplying.
    /// </summary>
    public const float POUND2TON = 2240;
    public const float RANGE = 7000.0f;
    /// <summary>
    /// Multiplying square feet by this gives square metres: 10,000 sq ft × 0.092903 = 929.03 m².
    /// </summary>
    public const float SqFEET2SqMETRES = .092903f;
    public const float TON = 35;
    /// <summary>
    /// HTCLIENT (1) and HTCAPTION (2) are the Win32 hit-test codes for client area and title bar,
    /// and WM_NCHITTEST (0x84) is the message Windows sends to ask which of these lies under the
    /// cursor. A window procedure that answers HTCAPTION where the default answer was HTCLIENT lets
    /// the user drag the window by that area.
    /// </summary>
    private const int HTCAPTION = 2;
    private const int HTCLIENT = 1;
    private const int WM_NCHITTEST = 0x84;
    /// <summary>
    /// These four DockSite fields are the same DevComponents.DotNetBar.DockSite type as dockSite1
    /// to dockSite4 further down. One set is written unqualified and the other fully qualified, but
    /// both resolve to the same class.
    /// </summary>
    private DockSite barBottomDockSite;
    private DockSite barLeftDockSite;
    private DockSite barRightDockSite;
    private DockSite barTopDockSite;
    private DotNetBarManager dotNetBarManager1;
    private PanelEx aboutpanel;
    private PanelEx Versionpanel;
    /// <summary>
    /// Written fully qualified because System.Windows.Forms and DevComponents.DotNetBar are both
    /// imported and both define a TabControl, so the bare name would be ambiguous and would not
    /// compile.
    /// </summary>
    private DevComponents.DotNetBar.TabControl tabControl1;
    /// <summary>
    /// There are nine TabItem fields (the strip names) and nine TabControlPanel fields (the tab
    /// names) with matching suffixes. tabFreeboard is declared further down with the later controls
    /// rather than in this group.
    /// </summary>
    private TabControlPanel tabAbout;
    private TabControlPanel tabArmour;
    private TabControlPanel tabEngine;
    private TabControlPanel tabGun;
    private TabControlPanel tabHull;
    private TabControlPanel tabPerformance;
    private TabControlPanel tabReport;
    private TabControlPanel tabWeapon;
    private TabItem stripAbout;
    private TabItem stripArmour;
    private TabItem stripEngine;
    private TabItem stripFreeboard;
    private TabItem stripGun;
    private TabItem stripHull;
    private TabItem stripPerformance;
    private TabItem stripReport;
    private TabItem stripWeapon;
    /// <summary>
    /// IContainer is the System.ComponentModel type used to group components so they can be
    /// disposed together.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// These twelve machinery options are independent CheckBoxes, not RadioButtons, so Windows
    /// Forms lets any number of them be checked at once. Any exclusivity between them has to be
    /// enforced by code.
    /// </summary>
    private CheckBox chkBattery;
    private CheckBox chkCoalFire;
    private CheckBox chkDiesel;
    private CheckBox chkDirect;
    private CheckBox chkElectric;
    private CheckBox chkGeared;
    private CheckBox chkHydraulic;
    private CheckBox chkOilFire;
    private CheckBox chkPetrol;
    private CheckBox chkRecipComplex;
    private CheckBox chkRecipSimple;
    private CheckBox chkTurbine;
    private FontDialog fontDialog;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private ImageList Images;
    private Label armBeltEndslbl;
    private Label armBeltlbl;
    private Label armBeltUpperlbl;
    private Label armWeightBeltsAlllbl;
    private Label beamBulgeslbl;
    private Label beamlbl;
    private Label beltHeightlbl;
    private Label beltlbl;
    private Label beltLengthlbl;
    private Label beltweightlbl;
    private Label bunkerlbl;
    private Label coBlockScalelbl;
    private Label blockText;
    private Label coSharplbl;
    private Label costDollarlbl;
    private Label costPoundlbl;
    private Label Countrylbl;
    private Label coveragelbl;
    private Label dateEnginelbl;
    private Label datelbl;
    private Label dispFactorlbl;
    private Label displacementlbl;
    private Label dispLightlbl;
    private Label dispMaxLoadlbl;
    private Label dispNormallbl;
    private Label dispStandardlbl;
    private Label draughtlbl;
    private Label engineDescription;
    private Label enginelbl;
    private Label engwtlbl;
    private Label flotationlbl;
    private Label foreBreaklbl;
    private Label freeboardBoxlbl;
    private Label freeboardDescBox;
    private Label frictMaxlbl;
    private Label hpCruiselbl;
    private Label hpMaxSpeedlbl;
    private Label hullwtlbl;
    private Label lengthlbl;
    private Label lengthOAlbl;
    private Label lengthWaterlbl;
    private Label loadwtlbl;
    private Label metacentrelbl;
    private Label midBreaklbl;
    private Label namelbl;
    private Label pctCoallbl;
    private Label powerWavelbl;
    private Label quarterBreaklbl;
    private Label recoillbl;
    private Label reportAddNotelbl;
    private Label reportInstructionlbl;
    private Label roomAbovelbl;
    private Label roomHulllbl;
    private Label screwslbl;
    private Label seaboatlbl;
    private Label shelldamagelbl;
    private Label speedCruiselbl;
    private Label speedMaxlbl;
    private Label speedNaturallbl;
    private Label stabilitylbl;
    private Label steadinesslbl;
    private Label stemAnglelbl;
    private Label stemHeightlbl;
    private Label sternAnglelbl;
    private Label sternHeightlbl;
    private Label strengthCrosslbl;
    private Label strengthlbl;
    private Label strengthLonglbl;
    private Label structwtlbl;
    private Label torpSizelbl;
    private Label torpsurvivelbl;
    private Label trimlbl;
    private Label typelbl;
    private Label vitalspacelbl;
    private Label waterplaneArealbl;
    private Label waveMaxlbl;
    private Label wettedSurfacelbl;
    private Label yearlbl;
    /// <summary>
    /// openFile, saveFile, saveReport and picSave are separate dialog instances. Each keeps its own
    /// Filter, InitialDirectory and last FileName, so settings made on one do not carry over to
    /// another.
    /// </summary>
    private OpenFileDialog openFile;
    private PictureBox pictureBox1;
    private PictureBox pictureBox3;
    private PictureBox pictureBox8;
    private PictureBox pictureBox9;
    /// <summary>
    /// addnotesBox, reportBox and reportBoxMirror are RichTextBoxes, so their content can carry
    /// per-selection formatting such as bold, italic and alignment, not just plain text.
    /// </summary>
    private RichTextBox addnotesBox;
    private RichTextBox reportBox;
    private SaveFileDialog saveFile;
    private SaveFileDialog saveReport;
    /// <summary>
    /// iconBar is a Windows Forms StatusBar with four StatusBarPanels. statusBar, declared further
    /// down, is a separate DotNetBar Bar holding LabelItems. The two are independent controls, and
    /// updating one does not change the other.
    /// </summary>
    private StatusBar iconBar;
    private StatusBarPanel crossBar;
    private StatusBarPanel reportBar;
    private StatusBarPanel saveBar;
    private StatusBarPanel tickBar;
    /// <summary>
    /// Armour inputs come as TextBox triples, for example armBeltEndsBox with armBeltEndsHeightBox
    /// and armBeltEndsLengthBox. The same pattern is used for the main and upper belts, the bulge
    /// and the bulkhead. Each triple has matching float fields with the same stems. TextBox.Text is
    /// always a string, so those floats only change when code parses the text into them.
    /// </summary>
    private TextBox armBeltEndsBox;
    private TextBox armBeltEndsHeightBox;
    private TextBox armBeltEndsLengthBox;
    private TextBox armBeltUpperBox;
    private TextBox armBeltUpperHeightBox;
    private TextBox armBeltUpperLengthBox;
    private TextBox armDeckBox;
    private TextBox beamBox;
    private TextBox beamBulgesBox;
    private TextBox dateEngineBox;
    private TextBox pctCoalBox;
    private TextBox speedCruiseBox;
    private TextBox speedMaxBox;
    private Timer timer1;
    private ToolTip toolTip1;
    /// <summary>
    /// A TrackBar's Value, Minimum and Maximum are ints. speedBar, steadinessBar and blockBar can
    /// therefore only hold whole-number positions, and any fractional quantity tied to them must be
    /// scaled or converted by code.
    /// </summary>
    private TrackBar speedBar;
    private TrackBar steadinessBar;
    /// <summary>
    /// Use these prefixed label names exactly as written. Renaming a designer-created field means
    /// also renaming every reference to it in the rest of the partial class.
    /// </summary>
    private Label b8_armWeightTotallbl;
    private Label b8_armourlbl;
    private Label b8_armBeltsTitlelbl;
    private Label b8_dimensionslbl;
    private Label b8_shiplbl;
    private Label b8_speedRangePowerlbl;
    private Label b8_displacementTitlelbl;
    private Label b8_displacementCostlbl;
    private Label b8_stabilityTitlelbl;
    private Label b8_strengthComplbl;
    private Label b8_armGunsTitlelbl;
    private Label r7_impSteadinesslbl;
    private Label r7_impStablbl;
    private Label r7_speed0lbl;
    private Label r7_speed50lbl;
    private Label r7_speed40lbl;
    private Label r7_speed30lbl;
    private Label r7_speed20lbl;
    private Label r7_speed10lbl;
    private Label r10_aboutlbl;
    /// <summary>
    /// Every v_ field is declared as a Label even where its name ends in Box. A Windows Forms Label
    /// cannot be edited by the user, so these fields can only show values that code writes into
    /// them.
    /// </summary>
    private Label v_wettedSurfaceBox;
    private Label v_coSharpBox;
    private Label v_speedNaturalBox;
    private Label v_waterplaneAreaBox;
    private Label v_wettedSurfaceMetricBox;
    private Label v_waterplaneMetricBox;
    private Label v_armWeightDeckBox;
    private Label v_armWeightTotalBox;
    private Label v_armWeightBeltEndsBox;
    private Label v_torpDeckSpaceBox;
    private Label v_torpHullSpaceBox;
    private Label v_armWeightBeltUpperBox;
    private Label v_freeboardBox;
    private Label v_lengthOABox;
    private Label v_hpCruiseBox;
    private Label v_hpMaxSpeedBox;
    private Label v_powerWaveBox;
    private Label v_hpCruiseMetricBox;
    private Label v_hpMaxMetricBox;
    private Label v_bunkerBox;
    private Label v_dispFactorBox;
    private Label v_engineBox;
    private Label v_engineWeightBox;
    private Label v_frictMaxBox;
    private Label v_hullWeightBox;
    private Label v_loadWeightBox;
    private Label v_roomAboveBox;
    private Label v_costPoundBox;
    private Label v_costDollarBox;
    private Label v_dispLightBox;
    private Label v_dispStandardBox;
    private Label v_dispMaxLoadBox;
    private Label v_steadinessAdjBox;
    private Label v_torpSurviveBox;
    private Label v_shellDamageBox;
    private Label v_flotationBox;
    private Label v_recoilBox;
    private Label v_metacentreBox;
    private Label v_seaboatBox;
    private Label v_stabilityBox;
    private Label v_strengthCompBox;
    private Label v_strengthLongBox;
    private Label v_strengthCrossBox;
    private Label v_dispNormalBox;
    private Label v_structWeightBox;
    private Label v_roomHullBox;
    private Label v_waveMaxBox;
    /// <summary>
    /// picSave is a third SaveFileDialog, separate from saveFile and saveReport.
    /// </summary>
    private SaveFileDialog picSave;
    private Label beamHulllbl;
    private Label lengthWLlbl;
    private Label lengthOAHulllbl;
    private Label draughtNormlbl;
    private Label draughtDeeplbl;
    private Bar bar1;
    private ButtonItem btnFlush;
    private ButtonItem btnSave;
    /// <summary>
    /// Hull-length inputs for overall, waterline, ram, bow, stern and the FC, FD and QD sections
    /// are editable TextBoxes. The AD section length, by contrast, is declared as the Label
    /// v_lengthADBox, so the user cannot type it.
    /// </summary>
    private TextBox lengthRamBox;
    private Label lengthRamlbl;
    private TextBox freeStemBox;
    private TextBox freeFCAftBox;
    private TextBox freeFDForBox;
    private TextBox freeFDAftBox;
    private TextBox freeADForBox;
    private TextBox freeADAftBox;
    private TextBox freeQDForBox;
    private TextBox freeSternBox;
    private TextBox lengthFCBox;
    private TextBox lengthQDBox;
    private TextBox lengthFDBox;
    private Label v_lengthADBox;
    private TextBox lengthSternBox;
    private TextBox lengthBowBox;
    /// <summary>
    /// sternChoice and bowChoice are ComboBoxes. Their SelectedIndex is -1 whenever nothing is
    /// selected, so code indexing by it must allow for that.
    /// </summary>
    private ComboBox sternChoice;
    private ComboBox bowChoice;
    private TextBox lengthWLBox;
    private TextBox lengthOABox;
    private Label sqFeetlbl;
    private Label sqMetreslbl;
    private Label dispMaxlbl;
    private Label dispNormlbl;
    private TextBox draughtNormBox;
    private TextBox displacementNormBox;
    private Label v_lengthWLBox;
    private Label v_draughtDeepBox;
    private Label v_displacementDeepBox;
    private Label aftDecklbl;
    private Label deckLengthlbl;
    private Label v_magazineBox;
    private Label v_broadMetricBox;
    private Label v_broadsideBox;
    private Label broadsidelbl;
    private Label magazinelbl;
    private PanelEx summaryPanel;
    private Label mount1;
    private Label mount2;
    private Label mount3;
    private Label mount4;
    private Label mount5;
    private PictureBox pictureBox2;
    /// <summary>
    /// Five weaponControl instances are declared: torp1, torp2, mine, dc1 and dc2. Each has its own
    /// b8_ summary label. Their type is a user control, and its members are not declared here.
    /// </summary>
    private weaponControl torp2;
    private weaponControl torp1;
    private Label b8_torp1lbl;
    private Label b8_torp2lbl;
    private Label b8_mineslbl;
    private Label b8_DC1lbl;
    private Label b8_DC2lbl;
    private PictureBox pictureBox4;
    private PictureBox pictureBox5;
    private PictureBox pictureBox6;
    private PictureBox pictureBox7;
    private PictureBox pictureBox10;
    private weaponControl mine;
    private weaponControl dc1;
    private weaponControl dc2;
    private Bar bar2;
    /// <summary>
    /// There are five battery buttons (mainBatterybtn through fivBatterybtn) and five gunControl
    /// fields (gun1 through gun5). Their number agrees with the five mount labels and the five-way
    /// per-gun field sets below.
    /// </summary>
    private ButtonItem secBatterybtn;
    private ButtonItem thrBatterybtn;
    private ButtonItem fouBatterybtn;
    private ButtonItem fivBatterybtn;
    private gunControl gun1;
    private gunControl gun2;
    private gunControl gun3;
    private gunControl gun4;
    private gunControl gun5;
    private ButtonItem mainBatterybtn;
    /// <summary>
    /// There are two independent scale ComboBoxes, one with the dimension inputs and one with the
    /// armour inputs. Changing one does not change the other's selection.
    /// </summary>
    private ComboBox scaleChoiceDimensions;
    private ComboBox scaleChoiceArmour;
    private TextBox dateHullBox;
    private TextBox shipCountryBox;
    private TextBox shipNameBox;
    private TextBox shipTypeBox;
    private TextBox blockNormBox;
    private Label r7_blocklbl;
    private TrackBar blockBar;
    private Label v_blockDeepBox;
    private Label b8_miscWeight;
    private TextBox miscWeightVitalBox;
    private TextBox miscWeightHullBox;
    private TextBox miscWeightDeckBox;
    private TextBox miscWeightAboveBox;
    private Label miscWeightAbovelbl;
    private Label miscWeightDecklbl;
    private Label miscWeightHulllbl;
    private Label miscWeightVitallbl;
    private string fileArgs;
    private Sidebar SidebarCom;
    private TextBox armBulgeBox;
    private TextBox armBulgeHeightBox;
    private TextBox armBulgeLengthBox;
    private Label v_armWeightBulgeBox;
    private Label armBulgelbl;
    /// <summary>
    /// Bulkhead type and deck type are ComboBoxes, so the chosen option is read through
    /// SelectedIndex or SelectedItem, not parsed from free text.
    /// </summary>
    private ComboBox armBulkheadTypeChoice;
    private Label armBulkheadTypelbl;
    private Label b8_armDecklbl;
    private TextBox armCTForBox;
    private Label armCTForlbl;
    private Label armCTAftlbl;
    private TextBox armDeckFCBox;
    private Label armDeckFClbl;
    private Label armDeckQDlbl;
    private Label armDecklbl;
    private TextBox armCTAftBox;
    private Label b8_armCTlbl;
    private Label gunTablbl;
    private TextBox armBeltInclineBox;
    private Label armDeckTypelbl;
    private ComboBox armDeckTypeChoice;
    private TextBox rangeBox;
    private TextBox shaftsBox;
    private TextBox armBulkheadHeightBox;
    private TextBox armBulkheadLengthBox;
    private TextBox armBulkheadBox;
    private TextBox armDeckQDBox;
    private TextBox trimBox;
    private TextBox armBulkheadVoidBox;
    private Label armBulkheadVoidlbl;
    private Label v_armWeightBulkheadBox;
    private Label rangelbl;
    private Label armBulkheadlbl;
    private Label armBeltInclinelbl;
    private Label mineNumberlbl;
    private Label mineWeightlbl;
    private Label mineReloadslbl;
    private Label weaponlbl;
    /// <summary>
    /// Start of the float model state. As fields, these floats are 0f until assigned. Float
    /// division by an unassigned one gives Infinity or NaN rather than throwing, so such values can
    /// pass silently into later results.
    /// </summary>
    private float armBeltEnds;
    private float armBeltEndsHeight;
    private float armBeltEndsLength;
    /// <summary>
    /// Five fields carry an Est suffix: armBeltEndsLengthEst, armBeltMainHeightEst,
    /// armBeltMainLengthEst, armBeltUpperHeightEst and armBulkheadHeightEst. Each sits beside a
    /// field of the same name without the suffix, and the two are stored separately.
    /// </summary>
    private float armBeltEndsLengthEst;
    private float armBeltMain;
    private float armBeltMainHeight;
    private float armBeltMainHeightEst;
    private float armBeltMainLength;
    private float armBeltMainLengthEst;
    private float armBeltUpper;
    private float armBeltUpperHeight;
    private float armBeltUpperHeightEst;
    private float armBeltUpperLength;
    private float armBeltUnarmoured;
    private float armBulge;
    private float armBulgeHeight;
    private float armBulgeLength;
    private float armBulkhead;
    private float armBulkheadHeight;
    private float armBulkheadHeightEst;
    private float armBulkheadLength;
    private float armBulkheadVoid;
    private float armCTAft;
    private float armCTFor;
    private float armDeck;
    private float armDeckFC;
    private float armDeckQD;
    private float armGunhouseHeight;
    private float armWeight;
    private float armWeightBeltEnds;
    private float armWeightBeltMain;
    private float armWeightBeltUpper;
    private float armWeightBelts;
    private float armWeightBulge;
    private float armWeightBulkhead;
    private float armWeightCT;
    private float armWeightDeck;
    /// <summary>
    /// The unsuffixed armWeightGun, armWeightGunFace, armWeightGunBack and armWeightGunBottom sit
    /// alongside the per-mount sets numbered 1 to 5. Each mount has Face, Back and Bottom values
    /// plus its own armWeightGun total.
    /// </summary>
    private float armWeightGun;
    private float armWeightGunFace;
    private float armWeightGunBack;
    private float armWeightGunBottom;
    private float armWeightGuns;
    private float armGun1Face;
    private float armGun1Back;
    private float armGun1Bottom;
    private float armWeightGun1;
    private float armGun2Face;
    private float armGun2Back;
    private float armGun2Bottom;
    private float armWeightGun2;
    private float armGun3Face;
    private float armGun3Back;
    private float armGun3Bottom;
    private float armWeightGun3;
    private float armGun4Face;
    private float armGun4Back;
    private float armGun4Bottom;
    private float armWeightGun4;
    private float armGun5Face;
    private float armGun5Back;
    private float armGun5Bottom;
    private float armWeightGun5;
    private float beamBulges;
    private float beamEngine;
    private float broadside;
    private float bunker;
    private float bulgeWeight;
    private float concentration;
    private float concGun;
    private float coSharp;
    private float costDollar;
    private float costPound;
    private float coWaterPlane;
    /// <summary>
    /// There are eight depth fields, a For and an Aft value for each of the FC, FD, AD and QD
    /// sections.
    /// </summary>
    private float depthFCFor;
    private float depthFCAft;
    private float depthFDFor;
    private float depthFDAft;
    private float depthADFor;
    private float depthADAft;
    private float depthQDFor;
    private float depthQDAft;
    /// <summary>
    /// The unsuffixed diameterGun is followed by two values per mount, G1 and G2, for each of the
    /// five mounts, ten fields in all. The gun position fields and layout text fields follow the
    /// same G1/G2 pattern.
    /// </summary>
    private float diameterGun;
    private float diameterGun1G1;
    private float diameterGun1G2;
    private float diameterGun2G1;
    private float diameterGun2G2;
    private float diameterGun3G1;
    private float diameterGun3G2;
    private float diameterGun4G1;
    private float diameterGun4G2;
    private float diameterGun5G1;
    private float diameterGun5G2;
    private float displacement;
    private float dispLight;
    private float dispMaxLoad;
    private float dispStandard;
    private float draught;
    private float draughtDeep;
    private float draughtSide;
    private float engine;
    private float engineRecipComplex;
    private float engineRecipSimple;
    private float engineTurbine;
    private float engineWeight;
    private float flotation;
    /// <summary>
    /// Freeboard floats come as For and Aft values per deck section plus single per-section values
    /// (freeAD, freeFC, freeFD, freeQD). The For/Aft floats mirror, by name, the eight freeboard
    /// TextBoxes declared above.
    /// </summary>
    private float freeAD;
    private float freeADAft;
    private float freeADFor;
    private float freeboard;
    private float freeboardCap;
    private float freeDistributed;
    private float freeEstBow;
    private float freeEstOther;
    private float freeFC;
    private float freeFCAft;
    private float freeFD;
    private float freeFDAft;
    private float freeFDFor;
    /// <summary>
    /// The unsuffixed freeGun, freeGunG1 and freeGunG2 sit alongside the numbered freeGun1 to
    /// freeGun5, one per mount.
    /// </summary>
    private float freeGun;
    private float freeGun1;
    private float freeGun2;
    private float freeGun3;
    private float freeGun4;
    private float freeGun5;
    private float freeGunG1;
    private float freeGunG2;
    private float freeQD;
    private float freeQDFor;
    private float freeStem;
    private float freeStern;
    private float frictMax;
    /// <summary>
    /// Each of the five mounts has its own MountWeight, G1Position, G2Position and Weight fields.
    /// The unsuffixed gunPosition, gunMountWeight and gunWeight further down are separate fields,
    /// not aliases of any numbered one.
    /// </summary>
    private float gun1MountWeight;
    private float gun1G1Position;
    private float gun1G2Position;
    private float gun1Weight;
    private float gun2MountWeight;
    private float gun2G1Position;
    private float gun2G2Position;
    private float gun2Weight;
    private float gun3MountWeight;
    private float gun3G1Position;
    private float gun3G2Position;
    private float gun3Weight;
    private float gun4MountWeight;
    private float gun4G1Position;
    private float gun4G2Position;
    private float gun4Weight;
    private float gun5MountWeight;
    private float gun5G1Position;
    private float gun5G2Position;
    private float gun5Weight;
    private float gunPosition;
    private float gunsBorneWeight;
    private float gunsUnfixedWeight;
    private float gunsWeight;
    private float gunMountWeight;
    private float gunWeight;
    private float hpCruise;
    private float hpMaxSpeed;
    private float hullWeight;
    private float knotBar;
    private float length;
    private float lengthAD;
    private float lengthBeam;
    private float lengthBow;
    private float lengthEffect;
    private float lengthHp;
    private float lengthOA;
    private float lengthRam;
    private float lengthStem;
    private float lengthStern;
    private float lengthVitalSpace;
    private float loadWeight;
    private float magazine;
    private float metacentre;
    private float miscWeight;
    private float miscWeightAbove;
    private float miscWeightDeck;
    private float miscWeightHull;
    private float miscWeightVital;
    private float mountsFor;
    /// <summary>
    /// The pct-prefixed fields form their own group beside the absolute weight fields of the same
    /// stems. The two groups are stored independently, so changing one has no effect on the other.
    /// </summary>
    private float pctArmWeight;
    private float pctArmWeightBelts;
    private float pctArmWeightBulge;
    private float pctArmWeightCT;
    private float pctArmWeightDeck;
    private float pctArmWeightGuns;
    private float pctArmWeightBulkhead;
    private float pctCoal;
    private float pctEngineWeight;
    private float pctGunsWeight;
    private float pctHullWeight;
    private float pctLoadWeight;
    private float pctMiscWeight;
    private float pctTorpsWeight;
    private float powerWave;
    private float range;
    private float recoil;
    private float rollPeriod;
    private float roomAbove;
    private float roomHull;
    private float roomHullFloat;
    private float seaboat;
    private float seaboatAdj;
    private float shellDamage;
    /// <summary>
    /// There are five numbered shell weights, one per mount, plus the unsuffixed shellWeight and
    /// shellWeightChk, and the int shellWeightOption declared with the other ints.
    /// </summary>
    private float shellWeight;
    private float shellWeight1;
    private float shellWeight2;
    private float shellWeight3;
    private float shellWeight4;
    private float shellWeight5;
    private float shellWeightChk;
    private float speedCruise;
    private float speedHp;
    private float speedMax;
    private float speedNatural;
    private float stability;
    private float stabilityAdj;
    private float strengthComp;
    private float strengthCross;
    private float strengthLong;
    private float structWeight;
    private float superFactor;
    private float superFactorLong;
    private float torpSurvive;
    private float torpDeckSpace;
    private float torpHullSpace;
    private float torpsWeight;
    private float validFp;
    private float vitalspace;
    private float waterplaneArea;
    private float waveMax;
    private float wettedSurface;
    /// <summary>
    /// beam is the only public float. Code outside Form1 can read and assign it directly, with no
    /// validation on the way in.
    /// </summary>
    public float beam;
    /// <summary>
    /// Ints default to 0 until assigned, so crewMin, crewMax, screws and the rest read as 0 before
    /// any code sets them.
    /// </summary>
    private int crewMax;
    private int crewMin;
    private int dateCheck;
    private int engineCount;
    /// <summary>
    /// There are twenty-five int adjustment fields, five per mount: DeckAdj, SubG1Adj, SubG2Adj,
    /// SuperG1Adj and SuperG2Adj.
    /// </summary>
    private int gun1DeckAdj;
    private int gun1SubG1Adj;
    private int gun1SubG2Adj;
    private int gun1SuperG1Adj;
    private int gun1SuperG2Adj;
    private int gun2DeckAdj;
    private int gun2SubG1Adj;
    private int gun2SubG2Adj;
    private int gun2SuperG1Adj;
    private int gun2SuperG2Adj;
    private int gun3DeckAdj;
    private int gun3SubG1Adj;
    private int gun3SubG2Adj;
    private int gun3SuperG1Adj;
    private int gun3SuperG2Adj;
    private int gun4DeckAdj;
    private int gun4SubG1Adj;
    private int gun4SubG2Adj;
    private int gun4SuperG1Adj;
    private int gun4SuperG2Adj;
    private int gun5DeckAdj;
    private int gun5SubG1Adj;
    private int gun5SubG2Adj;
    private int gun5SuperG1Adj;
    private int gun5SuperG2Adj;
    private int loopCounter;
    private int screws;
    private int shellWeightOption;
    private int validInt;
    /// <summary>
    /// String fields default to null, not an empty string. Calling a member such as Length or Trim
    /// on one before it is assigned throws NullReferenceException.
    /// </summary>
    private string batt2Light;
    private string batt2Heavy;
    private string gunLayoutText;
    /// <summary>
    /// The layout text fields follow the mount pattern, one G1 and one G2 string for each of the
    /// five mounts, next to the unsuffixed gunLayoutText.
    /// </summary>
    private string gun1LayoutG1Text;
    private string gun2LayoutG1Text;
    private string gun3LayoutG1Text;
    private string gun4LayoutG1Text;
    private string gun5LayoutG1Text;
    private string gun1LayoutG2Text;
    private string gun2LayoutG2Text;
    private string gun3LayoutG2Text;
    private string gun4LayoutG2Text;
    private string gun5LayoutG2Text;
    private string gunLayoutWarning;
    private string freeboardHint;
    private string usersDecimal;
    /// <summary>
    /// These strings are public, so code outside Form1 can read or overwrite them. They stay null
    /// until assigned, just like the private strings.
    /// </summary>
    public string armBeltCoverStr;
    public string dispLightStr;
    public string dispMaxStr;
    public string dispNormalStr;
    public string dispStdStr;
    public string engineStr;
    /// <summary>
    /// mount1Str to mount5Str match by number the mount1 to mount5 labels and the five gunControl
    /// fields.
    /// </summary>
    public string mount1Str;
    public string mount2Str;
    public string mount3Str;
    public string mount4Str;
    public string mount5Str;
    public string roomAboveStr;
    public string roomHullStr;
    public string seakeepingStr;
    public string stabilityAdjStr;
    public string steadinessAdjStr;
    public string strengthCompStr;
    private Label label1;
    private TextBox bulgeWeightBox;
    private PictureBox freeboardPic;
    private Label deckSpacelbl;
    private Label hullSpacelbl;
    private Label torpMountslbl;
    private Label torpNumberlbl;
    /// <summary>
    /// Written fully qualified to the same DevComponents.DotNetBar.Bar type as bar1 and bar2. The
    /// qualification does not change the type.
    /// </summary>
    private DevComponents.DotNetBar.Bar mainmenu;
    /// <summary>
    /// The menu is built from DotNetBar ButtonItems grouped under mbrFile, mbrEdit, mbrReport and
    /// mbrHelp. These are DotNetBar items, not Windows Forms MenuItems, so their click events and
    /// properties come from the DotNetBar library.
    /// </summary>
    private ButtonItem mbrFile;
    private ButtonItem mnuNew;
    private ButtonItem mnuOpen;
    private ButtonItem mnuSave;
    private ButtonItem mnuClearAll;
    private ButtonItem mnuClose;
    private ButtonItem mnuExit;
    private ButtonItem mbrEdit;
    private ButtonItem mnuUndo;
    private ButtonItem mnuRedo;
    private ButtonItem mnuCut;
    private ButtonItem mnuCopy;
    private ButtonItem mnuPaste;
    private ButtonItem mnuDelete;
    private ButtonItem mnuSelectAll;
    private ButtonItem mbrReport;
    private ButtonItem mnuCreate;
    private ButtonItem mnuSaveReport;
    private ButtonItem mnuBold;
    private ButtonItem mnuItalic;
    private ButtonItem mnuUnderline;
    private ButtonItem mnuStrikethru;
    private ButtonItem mnuAlignLeft;
    private ButtonItem mnuAlignCenter;
    private ButtonItem mnuAlignRight;
    private ButtonItem mbrHelp;
    private ButtonItem mnuAbout;
    private ButtonItem mnuReport;
    private LabelItem item_266;
    private ButtonItem btnSClose;
    private ButtonItem btnSOpen;
    private Bar statusBar;
    /// <summary>
    /// status and unsaved are LabelItems inside the DotNetBar statusBar, not panels of the Windows
    /// Forms iconBar.
    /// </summary>
    private LabelItem status;
    private LabelItem unsaved;
    private ButtonItem btnIncomplete;
    private ButtonItem btnComplete;
    private ButtonItem btnReport;
    private ButtonItem btnCreate;
    private Label v_armWeightCTBox;
    /// <summary>
    /// depthLockBtn is declared with two separate PictureBoxes, depthLockImg and depthUnlockImg.
    /// Whether each is shown depends on its own Visible state, not on the button.
    /// </summary>
    private ButtonX depthLockBtn;
    private TabControlPanel tabFreeboard;
    private PictureBox depthLockImg;
    private PictureBox depthUnlockImg;
    /// <summary>
    /// lengthBtnX, blockBtnX, armBeltBtnX and depthLockBtn are DotNetBar ButtonX controls rather
    /// than Windows Forms Buttons.
    /// </summary>
    private ButtonX lengthBtnX;
    private ButtonX blockBtnX;
    private ButtonX armBeltBtnX;
    private Panel panelFreeboardMenu;
    private Panel panelGunMenu;
    private PictureBox armourPictureBox;
    private RichTextBox reportBoxMirror;
    private Panel reportMirrorPanel;
    private Label v_gunsWeightBox;
    private Label v_armWeightBeltsBox;
    private Label v_armWeightGunsBox;
    private TextBox armBeltMainBox;
    private Label v_armWeightBeltMainBox;
    private TextBox armBeltMainHeightBox;
    private TextBox armBeltMainLengthBox;
    /// <summary>
    /// ExpandableSplitter is a DotNetBar control. It is declared here like the other
    /// designer-created controls and starts null until the form's setup code creates it.
    /// </summary>
    private ExpandableSplitter expandableSplitter1;
    private Label gunsWeightlbl;
    private Label v_gunsUnfixedWeightBox;
    /// <summary>
    /// dockSite1 to dockSite4 are the fully qualified counterparts of the bar*DockSite fields
    /// above. They make eight DockSite fields in all, each a separate instance.
    /// </summary>
    private DevComponents.DotNetBar.DockSite dockSite1;
    private DevComponents.DotNetBar.DockSite dockSite2;
    private DevComponents.DotNetBar.DockSite dockSite3;
    private DevComponents.DotNetBar.DockSite dockSite4;
  }
}
