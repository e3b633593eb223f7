using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;
using SpringSharp;

[assembly: NUnit.Framework.Timeout(120000)]

namespace WarshipDesign.Tests
{
	/// <summary>Opens Form1 the way Main does and reaches its controls and figures by name.</summary>
	[Apartment(ApartmentState.STA)]
	public abstract class FormTest
	{
		protected Form1 form;

		[SetUp]
		public void Open()
		{
			form = new Form1("");
			form.Show();
			Application.DoEvents();
		}

		[TearDown]
		public void Close()
		{
			Get<Form>("SidebarCom").Dispose();
			form.Dispose();
		}

		protected T Get<T>(string name)
		{
			return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
		}

		protected float Figure(string name) { return Get<float>(name); }

		protected void Type(string box, string text) { Get<Control>(box).Text = text; }

		protected string Shown(string label) { return Get<Control>(label).Text; }

		protected float Number(string label) { return float.Parse(Shown(label)); }

		protected string Status { get { return Get<DotNetBarManager>("dotNetBarManager1").Bars["statusBar"].Items["status"].Text; } }

		/// <summary>Clicks a menu bar entry and then its drop-down item, by their shown text.</summary>
		protected void Menu(string top, string item)
		{
			MenuStrip strip = Get<Bar>("mainmenu").Controls.OfType<MenuStrip>().Single();
			ToolStripMenuItem menu = strip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == top);
			menu.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == item).PerformClick();
		}

		/// <summary>Raises a key on a control as the keyboard would, through its protected handler.</summary>
		protected void Key(Control control, Keys keys, string handler = "OnKeyDown")
		{
			typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(keys) });
		}

		/// <summary>
		/// Runs an action that opens modal windows and answers them: each file dialog given gets
		/// the path that follows it and its OK button, or its Cancel button for a null path; a
		/// message box gets Yes where it asks, else it is closed. Returns the number of message boxes.
		/// </summary>
		protected int Answering(Action action, params object[] dialogsAndPaths)
		{
			int messages = 0;
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (open.GetType().Name != "MessageBoxForm" || !open.Visible) continue;
					messages++;
					Button yes = open.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
					if (yes != null) yes.PerformClick(); else open.Close();
				}
				for (int i = 0; i < dialogsAndPaths.Length; i += 2)
				{
					FileDialog dialog = (FileDialog)dialogsAndPaths[i];
					ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
					if (name.FindForm() == null || !name.FindForm().Visible) continue;
					string path = (string)dialogsAndPaths[i + 1];
					name.Text = path ?? "";
					((Button)typeof(FileDialog).GetField(path == null ? "cancelButton" : "openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); }
			return messages;
		}

		protected string TempFile(string name)
		{
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "warship-" + name);
			System.IO.File.Delete(file);
			return file;
		}

		protected void Call(string method, params object[] arguments)
		{
			typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, arguments);
		}

		protected bool ItemVisible(string name)
		{
			return Get<DotNetBarManager>("dotNetBarManager1").GetItem(name).Visible;
		}

		/// <summary>A sample hull: 500 ft x 70 ft x 25 ft, block 0.55.</summary>
		protected void EnterHull()
		{
			Type("lengthWLBox", "500");
			Type("beamBox", "70");
			Type("draughtNormBox", "25");
			Type("blockNormBox", "0.55");
		}

		/// <summary>The hull with freeboard, guns, armour and machinery: a complete battleship.</summary>
		protected void EnterBattleship()
		{
			EnterHull();
			foreach (string box in new[] { "freeStemBox", "freeFCAftBox", "freeFDForBox", "freeFDAftBox", "freeADForBox", "freeADAftBox", "freeQDForBox", "freeSternBox" })
				Type(box, "20");
			SpringSharp.gunControl gun = Get<SpringSharp.gunControl>("gun1");
			gun.barrelsBox.Text = "8";
			gun.calibreBox.Text = "12";
			gun.mountsBox.Text = "4";
			gun.mountNumberG1.SelectedIndex = 3;
			gun.mountChoice.SelectedIndex = 3;
			Type("armBeltMainBox", "10");
			Type("armBeltMainLengthBox", "300");
			Type("armBeltMainHeightBox", "10");
			Type("speedMaxBox", "21");
			Type("shaftsBox", "4");
			Get<System.Windows.Forms.CheckBox>("chkTurbine").Checked = true;
		}
	}
}
