// Stand-in for DevComponents.DotNetBar (see Items.cs): bars, the bar manager, tab control, panels,
// buttons and the splitter, each a plain Windows Forms control with only the members the program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	/// <summary>A colour setting of a panel style; Changed tells the panel to show it.</summary>
	public class StyleColor
	{
		private Color color = Color.Empty;
		private eColorSchemePart part;
		internal EventHandler Changed;

		public int Alpha { get; set; }

		public eColorSchemePart ColorSchemePart
		{
			get { return part; }
			set { part = value; if (Changed != null) Changed(this, EventArgs.Empty); }
		}

		public Color Color
		{
			get { return color; }
			set { color = value; if (Changed != null) Changed(this, EventArgs.Empty); }
		}

		/// <summary>
		/// The colour set, else a plain system colour of the scheme part's role: bars dark with
		/// light text, items and panels light with dark text.
		/// </summary>
		internal Color Shown
		{
			get
			{
				if (!color.IsEmpty) return color;
				switch (part)
				{
					// Scheme parts map to fixed system colours in this stub, whereas DotNetBar
					// takes them from its current colour scheme.
					case eColorSchemePart.BarBackground: case eColorSchemePart.BarBackground2: return SystemColors.ControlDarkDark;
					case eColorSchemePart.BarText: return SystemColors.ControlLightLight;
					case eColorSchemePart.ItemPressedBackground: case eColorSchemePart.ItemPressedBackground2: return SystemColors.ControlLight;
					case eColorSchemePart.PanelBackground: return SystemColors.Control;
					case eColorSchemePart.ItemText: case eColorSchemePart.PanelText: return SystemColors.ControlText;
					default: return color;
				}
			}
		}
	}

	public class PanelStyle
	{
		public PanelStyle() { BackColor1 = new StyleColor(); BackColor2 = new StyleColor(); BorderColor = new StyleColor(); ForeColor = new StyleColor(); }

		public StringAlignment Alignment { get; set; }
		public StyleColor BackColor1 { get; private set; }
		public StyleColor BackColor2 { get; private set; }
		public eBackgroundImagePosition BackgroundImagePosition { get; set; }
		public eBorderType Border { get; set; }
		public StyleColor BorderColor { get; private set; }
		public eBorderSide BorderSide { get; set; }
		public StyleColor ForeColor { get; private set; }
		public int GradientAngle { get; set; }
	}

	public class ColorScheme
	{
		public Color ItemDesignTimeBorder { get; set; }
	}

	/// <summary>A panel whose Style's first back colour and fore colour are its own, showing its Text.</summary>
	public class PanelEx : Panel
	{
		public PanelEx()
		{
			Style = new PanelStyle();
			// Only BackColor1 and ForeColor reach the panel in this stub; BackColor2,
			// GradientAngle, Border and BorderColor are stored but unused, where DotNetBar's
			// PanelEx paints its gradient and border from them.
			Style.BackColor1.Changed = delegate { BackColor = Style.BackColor1.Shown; };
			Style.ForeColor.Changed = delegate { ForeColor = Style.ForeColor.Shown; };
		}

		public bool AntiAlias { get; set; }
		public PanelStyle Style { get; private set; }

		/// <summary>The Text goes across the panel by the Style's alignment, centred from top to bottom.</summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (StringFormat format = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
			using (Brush brush = new SolidBrush(ForeColor))
				e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
		}
	}

	public class TabControlPanel : PanelEx
	{
		public TabControlPanel() { ColorScheme = new ColorScheme(); }

		public ColorScheme ColorScheme { get; private set; }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public TabItem TabItem { get; set; }
	}

	public class TabItem : Component
	{
		private string text = "";
		internal ToolStripButton button = new ToolStripButton();
		internal TabControl owner;

		public TabItem(IContainer container)
		{
			container.Add(this);
			button.Click += delegate { owner.SelectedTab = this; };
		}

		public TabControlPanel AttachedControl { get; set; }
		public string Name { get; set; }

		public string Text
		{
			get { return text; }
			set { text = value; button.Text = value; }
		}
	}

	/// <summary>A strip of tab buttons over the panels; the selected tab's panel shows, the others hide.</summary>
	public class TabControl : Control, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }

		private readonly ToolStrip strip = new ToolStrip();
		private int selectedIndex = -1;

		public TabControl()
		{
			Tabs = new TabCollection(this);
			strip.Dock = DockStyle.Top;
			strip.GripStyle = ToolStripGripStyle.Hidden;
			Controls.Add(strip);
		}

		/// <summary>
		/// CanReorderTabs, Style and TabLayoutType are only stored here, while DotNetBar's tab
		/// control lays out, draws and lets the user drag its tabs by them.
		/// </summary>
		public bool CanReorderTabs { get; set; }
		public Font SelectedTabFont { get; set; }
		public eTabStripStyle Style { get; set; }
		public eTabLayoutType TabLayoutType { get; set; }
		public TabCollection Tabs { get; private set; }

		public TabItem SelectedTab
		{
			get { return selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] : null; }
			set { SelectedTabIndex = Tabs.IndexOf(value); }
		}

		public int SelectedTabIndex
		{
			get { return selectedIndex; }
			set
			{
				selectedIndex = value;
				for (int i = 0; i < Tabs.Count; i++)
				{
					TabItem tab = Tabs[i];
					tab.button.Checked = i == value;
					tab.button.Font = i == value && SelectedTabFont != null ? SelectedTabFont : Font;
					if (tab.AttachedControl != null) tab.AttachedControl.Visible = i == value;
				}
				if (SelectedTab != null && SelectedTab.AttachedControl != null) SelectedTab.AttachedControl.BringToFront();
			}
		}

		public class TabCollection : List<TabItem>
		{
			private readonly TabControl owner;

			internal TabCollection(TabControl owner) { this.owner = owner; }

			public new void Add(TabItem tab)
			{
				base.Add(tab);
				tab.owner = owner;
				owner.strip.Items.Add(tab.button);
				owner.SelectedTabIndex = owner.selectedIndex;
			}
		}
	}

	/// <summary>A bar of items: a menu bar when MenuBar is set, else a tool or status strip.</summary>
	public class Bar : Control, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }

		private ToolStrip strip;
		private bool stretch;

		public Bar() { Items = new SubItemCollection(this); }

		/// <summary>
		/// AntiAlias, DockSide, DockTabAlignment, EqualButtonSize, ItemSpacing, SingleLineColor and
		/// Style are only stored in this stub, while DotNetBar lays out and draws the bar by them.
		/// </summary>
		public bool AntiAlias { get; set; }
		public bool CanReorderTabs { get; set; }
		public eDockSide DockSide { get; set; }
		public eTabStripAlignment DockTabAlignment { get; set; }
		public bool EqualButtonSize { get; set; }
		public int ItemSpacing { get; set; }
		public SubItemCollection Items { get; private set; }
		public Color SingleLineColor { get; set; }
		public eDotNetBarStyle Style { get; set; }

		/// <summary>A stretched bar fills the width it is docked in.</summary>
		public bool Stretch
		{
			get { return stretch; }
			set { stretch = value; if (value && Dock == DockStyle.None) Dock = DockStyle.Fill; }
		}

		public bool MenuBar
		{
			get { return strip is MenuStrip; }
			set
			{
				if (value == MenuBar && strip != null) return;
				if (strip != null) Controls.Remove(strip);
				strip = value ? new MenuStrip() : new ToolStrip();
				strip.Dock = DockStyle.Fill;
				strip.GripStyle = ToolStripGripStyle.Hidden;
				foreach (BaseItem item in Items) strip.Items.Add(item.View);
				Controls.Add(strip);
			}
		}

		internal DotNetBarManager Manager
		{
			get { DockSite site = Parent as DockSite; return site == null ? null : site.Manager; }
		}

		internal void AddView(BaseItem item)
		{
			item.bar = this;
			if (strip == null) MenuBar = false;
			strip.Items.Add(item.View);
		}
	}

	public class DocumentDockContainer { }

	/// <summary>A docked panel that holds bars; the manager it is given to finds its bars here.</summary>
	public class DockSite : Panel
	{
		internal DotNetBarManager Manager;

		public DocumentDockContainer DocumentDockContainer { get; set; }
	}

	/// <summary>Finds the bars in its dock sites, raises ItemClick for their items and fires their shortcuts.</summary>
	public class DotNetBarManager : Component
	{
		private readonly List<DockSite> sites = new List<DockSite>();
		private DockSite bottom, left, right, top, toolbarBottom, toolbarLeft, toolbarRight, toolbarTop;
		private Form parentForm;

		public DotNetBarManager(IContainer container)
		{
			container.Add(this);
			AutoDispatchShortcuts = new List<eShortcut>();
			Bars = new BarCollection(this);
		}

		public event EventHandler ItemClick;

		public List<eShortcut> AutoDispatchShortcuts { get; private set; }
		public BarCollection Bars { get; private set; }
		public string DefinitionName { get; set; }
		/// <summary>
		/// Images is only stored; in DotNetBar, items draw their ImageIndex pictures from this
		/// list.
		/// </summary>
		public ImageList Images { get; set; }
		public string LicenseKey { get; set; }
		public eDotNetBarStyle Style { get; set; }

		public DockSite BottomDockSite { get { return bottom; } set { bottom = Take(value); } }
		public DockSite LeftDockSite { get { return left; } set { left = Take(value); } }
		public DockSite RightDockSite { get { return right; } set { right = Take(value); } }
		public DockSite TopDockSite { get { return top; } set { top = Take(value); } }
		public DockSite ToolbarBottomDockSite { get { return toolbarBottom; } set { toolbarBottom = Take(value); } }
		public DockSite ToolbarLeftDockSite { get { return toolbarLeft; } set { toolbarLeft = Take(value); } }
		public DockSite ToolbarRightDockSite { get { return toolbarRight; } set { toolbarRight = Take(value); } }
		public DockSite ToolbarTopDockSite { get { return toolbarTop; } set { toolbarTop = Take(value); } }

		/// <summary>The form whose keys fire the items' shortcuts.</summary>
		public Form ParentForm
		{
			get { return parentForm; }
			set
			{
				if (parentForm != null) parentForm.KeyDown -= FormKeyDown;
				parentForm = value;
				if (value == null) return;
				value.KeyPreview = true;
				value.KeyDown += FormKeyDown;
			}
		}

		private DockSite Take(DockSite site)
		{
			if (site != null) { site.Manager = this; sites.Add(site); }
			return site;
		}

		public BaseItem GetItem(string name)
		{
			foreach (Bar bar in Bars)
				foreach (BaseItem item in bar.Items)
				{
					BaseItem found = item.Find(name);
					if (found != null) return found;
				}
			return null;
		}

		internal void OnItemClick(BaseItem item)
		{
			if (ItemClick != null) ItemClick(item, EventArgs.Empty);
		}

		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			ButtonItem item = FindShortcut(e.KeyData);
			if (item == null || !item.Visible) return;
			e.Handled = e.SuppressKeyPress = true;
			item.RaiseClick();
		}

		private ButtonItem FindShortcut(Keys keys)
		{
			Stack<BaseItem> items = new Stack<BaseItem>();
			foreach (Bar bar in Bars)
				foreach (BaseItem item in bar.Items) items.Push(item);
			while (items.Count > 0)
			{
				BaseItem item = items.Pop();
				ButtonItem button = item as ButtonItem;
				if (button != null && button.Visible && button.ShortcutKeys(AutoDispatchShortcuts) == keys) return button;
				foreach (BaseItem sub in item.SubItems) items.Push(sub);
			}
			return null;
		}

		/// <summary>The bars that sit in the manager's dock sites, found by Name.</summary>
		public class BarCollection : IEnumerable<Bar>
		{
			private readonly DotNetBarManager owner;

			internal BarCollection(DotNetBarManager owner) { this.owner = owner; }

			public Bar this[string name]
			{
				get
				{
					foreach (Bar bar in this) if (bar.Name == name) return bar;
					return null;
				}
			}

			public IEnumerator<Bar> GetEnumerator()
			{
				foreach (DockSite site in owner.sites)
					foreach (Control control in site.Controls)
						if (control is Bar) yield return (Bar)control;
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
		}
	}

	/// <summary>A button; with SubItems, a click on its arrow at the right drops them down.</summary>
	public class ButtonX : Button
	{
		private const int ArrowWidth = 14;
		private ContextMenuStrip menu;
		private bool onArrow;

		public ButtonX() { SubItems = new SubItemCollection(this); }

		public bool AntiAlias { get; set; }
		/// <summary>
		/// ColorTable and PressedImage are stored only, so the button keeps the plain Windows look
		/// and shows no pressed image, unlike DotNetBar's ButtonX.
		/// </summary>
		public eButtonColor ColorTable { get; set; }
		public Image PressedImage { get; set; }
		public SubItemCollection SubItems { get; private set; }

		internal void AddView(BaseItem item)
		{
			if (menu == null) { menu = new ContextMenuStrip(); ContextMenuStrip = menu; }
			menu.Items.Add(item.View);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			onArrow = menu != null && e.X >= Width - ArrowWidth;
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			onArrow = false;
		}

		protected override void OnClick(EventArgs e)
		{
			if (onArrow) menu.Show(this, 0, Height);
			else base.OnClick(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (menu == null) return;
			int x = Width - ArrowWidth / 2 - 3, y = Height / 2 - 1;
			e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 6, y), new Point(x + 3, y + 3) });
		}
	}

	/// <summary>A splitter that collapses and expands its ExpandableControl, by a click or through Expanded.</summary>
	public class ExpandableSplitter : Splitter
	{
		private bool expanded = true;
		private Control expandable;

		public ExpandableSplitter() { Click += delegate { Expanded = !Expanded; }; }

		/// <summary>
		/// The colour and style settings of the splitter are only stored in this stub, whereas
		/// DotNetBar's splitter paints its background, grip and expand marks with them.
		/// </summary>
		public Color BackColor2 { get; set; }
		public eColorSchemePart BackColor2SchemePart { get; set; }
		public eColorSchemePart BackColorSchemePart { get; set; }
		public Color ExpandFillColor { get; set; }
		public eColorSchemePart ExpandFillColorSchemePart { get; set; }
		public Color ExpandLineColor { get; set; }
		public eColorSchemePart ExpandLineColorSchemePart { get; set; }
		public Color GripDarkColor { get; set; }
		public eColorSchemePart GripDarkColorSchemePart { get; set; }
		public Color GripLightColor { get; set; }
		public eColorSchemePart GripLightColorSchemePart { get; set; }
		public Color HotBackColor { get; set; }
		public Color HotBackColor2 { get; set; }
		public eColorSchemePart HotBackColor2SchemePart { get; set; }
		public eColorSchemePart HotBackColorSchemePart { get; set; }
		public Color HotExpandFillColor { get; set; }
		public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
		public Color HotExpandLineColor { get; set; }
		public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
		public Color HotGripDarkColor { get; set; }
		public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
		public Color HotGripLightColor { get; set; }
		public eColorSchemePart HotGripLightColorSchemePart { get; set; }
		public eSplitterStyle Style { get; set; }

		public Control ExpandableControl
		{
			get { return expandable; }
			set { expandable = value; Expanded = expanded; }
		}

		public bool Expanded
		{
			get { return expanded; }
			set { expanded = value; if (expandable != null) expandable.Visible = value; }
		}
	}
}
