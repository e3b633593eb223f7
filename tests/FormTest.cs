using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;
using SpringSharp;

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
		/// Runs an action that opens modal windows and answers them: a file dialog gets the given
		/// path and its OK button, a message box is closed and counted.
		/// </summary>
		protected int Answering(Action action, FileDialog dialog = null, string path = null)
		{
			int messages = 0;
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (open.GetType().Name == "MessageBoxForm") { messages++; open.Close(); }
				}
				if (dialog == null) return;
				ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
				if (name.FindForm() == null || !name.FindForm().Visible) return;
				name.Text = path;
				((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); }
			return messages;
		}

		protected void Call(string method)
		{
			typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
		}

		protected bool ItemVisible(string name)
		{
			return Get<DotNetBarManager>("dotNetBarManager1").GetItem(name).Visible;
		}

		/// <summary>The hull of the issues' example: 500 ft x 70 ft x 25 ft, block 0.55.</summary>
		protected void EnterHull()
		{
			Type("lengthWLBox", "500");
			Type("beamBox", "70");
			Type("draughtNormBox", "25");
			Type("blockNormBox", "0.55");
		}
	}
}
