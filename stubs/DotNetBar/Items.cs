// Stand-in for DevComponents.DotNetBar, a commercial Windows Forms controls library that no package
// registry serves. Written for the warship design program from its own calls, with only the members
// it uses, on top of plain Windows Forms: menu and status bar items become ToolStrip items; look-only
// settings (styles, colour schemes, licence key) are stored and read back and nothing else.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public enum eBackgroundImagePosition { Stretch, Center, Tile }
	[Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
	public enum eBorderType { None, SingleLine }
	public enum eButtonColor { BlueWithBackground, Flat, OrangeWithBackground }
	public enum eButtonStyle { Default, ImageAndText }
	public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, BarText, ItemCheckedBackground, ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemText, PanelBackground, PanelText }
	public enum eDockSide { None, Left, Right, Top, Bottom }
	public enum eDotNetBarStyle { Office2003, Office2007, VS2005 }
	public enum eItemAlignment { Near, Far }
	public enum eShortcut
	{
		None = 0, AltF4 = Keys.Alt | Keys.F4, CtrlA = Keys.Control | Keys.A, CtrlB = Keys.Control | Keys.B,
		CtrlC = Keys.Control | Keys.C, CtrlD = Keys.Control | Keys.D, CtrlI = Keys.Control | Keys.I,
		CtrlN = Keys.Control | Keys.N, CtrlO = Keys.Control | Keys.O, CtrlS = Keys.Control | Keys.S,
		CtrlU = Keys.Control | Keys.U, CtrlV = Keys.Control | Keys.V, CtrlX = Keys.Control | Keys.X,
		CtrlY = Keys.Control | Keys.Y, CtrlZ = Keys.Control | Keys.Z, Del = Keys.Delete, F1 = Keys.F1, Ins = Keys.Insert
	}
	public enum eSplitterStyle { Default, Mozilla }
	public enum eTabLayoutType { FixedWithNavigationBox }
	public enum eTabStripAlignment { Left, Top }
	public enum eTabStripStyle { Office2007Dock }

	/// <summary>A bar or menu item; the item's view is a ToolStrip item made for the strip it sits in.</summary>
	public class BaseItem : Component
	{
		private string text = "";
		private bool visible = true;
		internal ToolStripItem view;
		internal BaseItem parent;
		internal Bar bar;

		public BaseItem() { SubItems = new SubItemCollection(this); }

		public string Name { get; set; }
		public string GlobalName { get; set; }
		public bool CanCustomize { get; set; }
		public SubItemCollection SubItems { get; private set; }
		public event EventHandler Click;

		public virtual string Text
		{
			get { return text; }
			set { text = value ?? ""; if (view != null) view.Text = text; }
		}

		/// <summary>Reads back what was set, shown or not.</summary>
		public bool Visible
		{
			get { return visible; }
			set { visible = value; if (view != null) view.Available = value; }
		}

		internal virtual ToolStripItem MakeView()
		{
			ToolStripMenuItem item = new ToolStripMenuItem(text);
			foreach (BaseItem sub in SubItems)
				item.DropDownItems.Add(sub.View);
			return item;
		}

		internal ToolStripItem View
		{
			get
			{
				if (view == null)
				{
					view = MakeView();
					view.Available = visible;
					view.Click += delegate { RaiseClick(); };
				}
				return view;
			}
		}

		/// <summary>Fires the item's own Click, then the manager's ItemClick with the item as sender.</summary>
		public void RaiseClick()
		{
			if (Click != null) Click(this, EventArgs.Empty);
			BaseItem top = this;
			while (top.parent != null) top = top.parent;
			DotNetBarManager manager = top.bar == null ? null : top.bar.Manager;
			if (manager != null) manager.OnItemClick(this);
		}

		internal BaseItem Find(string name)
		{
			if (Name == name) return this;
			foreach (BaseItem sub in SubItems)
			{
				BaseItem found = sub.Find(name);
				if (found != null) return found;
			}
			return null;
		}
	}

	public class ButtonItem : BaseItem
	{
		private bool isChecked, fontBold;
		private Image image;
		private Icon icon;

		public ButtonItem() { Shortcuts = new List<eShortcut>(); }

		/// <summary>
		/// BeginGroup is stored only, so no separator goes before the item, unlike DotNetBar, which
		/// draws one.
		/// </summary>
		public bool BeginGroup { get; set; }
		public eButtonStyle ButtonStyle { get; set; }
		/// <summary>
		/// HotFontBold is stored only; DotNetBar shows the text bold while the mouse is over the
		/// item.
		/// </summary>
		public bool HotFontBold { get; set; }
		/// <summary>
		/// ImageIndex is ignored here; in DotNetBar it picks the item's picture from the manager's
		/// Images.
		/// </summary>
		public int ImageIndex { get; set; }
		public int ImagePaddingHorizontal { get; set; }
		public eItemAlignment ItemAlignment { get; set; }
		public List<eShortcut> Shortcuts { get; private set; }
		public int SubItemsExpandWidth { get; set; }
		public string Tooltip { get; set; }

		/// <summary>Set last by the designer, so the shortcut added before it shows too.</summary>
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; Show(); }
		}

		public bool Checked
		{
			get { return isChecked; }
			set { isChecked = value; Show(); }
		}

		public bool FontBold
		{
			get { return fontBold; }
			set { fontBold = value; Show(); }
		}

		public Image Image
		{
			get { return image; }
			set { image = value; Show(); }
		}

		public Icon Icon
		{
			get { return icon; }
			set { icon = value; Show(); }
		}

		private void Show()
		{
			ToolStripMenuItem item = view as ToolStripMenuItem;
			if (item == null) return;
			item.Checked = isChecked;
			item.Font = new Font(item.Font, fontBold ? FontStyle.Bold : FontStyle.Regular);
			item.Image = image != null ? image : icon != null ? icon.ToBitmap() : null;
			item.ToolTipText = Tooltip;
			if (ItemAlignment == eItemAlignment.Far) item.Alignment = ToolStripItemAlignment.Right;
			if (Shortcuts.Count > 0) item.ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)Shortcuts[0]);
		}

		internal override ToolStripItem MakeView()
		{
			ToolStripMenuItem item = (ToolStripMenuItem)base.MakeView();
			view = item;
			Show();
			return item;
		}

		/// <summary>The shortcut the manager dispatches itself, or Keys.None.</summary>
		internal Keys ShortcutKeys(ICollection<eShortcut> autoDispatched)
		{
			foreach (eShortcut key in Shortcuts)
				if (!autoDispatched.Contains(key)) return (Keys)key;
			return Keys.None;
		}
	}

	public class LabelItem : BaseItem
	{
		/// <summary>
		/// A SingleLine border only tints the label's background in this stub, where DotNetBar
		/// draws a line in SingleLineColor. Font and Width are read once, when the view is made,
		/// and Height not at all.
		/// </summary>
		public eBorderType BorderType { get; set; }
		public Font Font { get; set; }
		public int Height { get; set; }
		public int Width { get; set; }
		public Color SingleLineColor { get; set; }

		internal override ToolStripItem MakeView()
		{
			ToolStripLabel label = new ToolStripLabel(Text);
			if (Font != null) label.Font = Font;
			if (Width > 0) { label.AutoSize = false; label.Width = Width; label.TextAlign = ContentAlignment.MiddleLeft; }
			if (BorderType == eBorderType.SingleLine) label.BackColor = SystemColors.ControlLight;
			return label;
		}
	}

	/// <summary>Items of a bar or sub items of an item, found by Name.</summary>
	public class SubItemCollection : List<BaseItem>
	{
		private readonly object owner;

		internal SubItemCollection(object owner) { this.owner = owner; }

		public BaseItem this[string name]
		{
			get { return Find(i => i.Name == name); }
		}

		public new void Add(BaseItem item)
		{
			base.Add(item);
			BaseItem parent = owner as BaseItem;
			if (parent != null)
			{
				item.parent = parent;
				ToolStripMenuItem menu = parent.view as ToolStripMenuItem;
				if (menu != null) menu.DropDownItems.Add(item.View);
			}
			else if (owner is Bar) ((Bar)owner).AddView(item);
			else ((ButtonX)owner).AddView(item);
		}

		public void AddRange(BaseItem[] items)
		{
			foreach (BaseItem item in items) Add(item);
		}
	}
}
