/*
 * Checks saving and opening designs. A battleship saved through the File menu opens again in a new
 * Form1 given the path, as from the command line, and again through Clear all and Open, with its
 * texts, choices and figures matching the saved form. A copy written with the other decimal mark
 * opens to the same displacement. A file with an unknown header is refused with two messages, and
 * the form is left unchanged.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using SpringSharp;

namespace WarshipDesign.Tests
{
	public class FileTests : FormTest
	{
		[Test]
		public void SavedDesignOpensAgainFromTheCommandLineAndTheMenu()
		{
			EnterBattleship();
			gunControl gun = Get<gunControl>("gun1");
			gun.layoutG1Choice.SelectedIndex = 0;
			gun.armFaceBox.Text = "12";
			gun.armBackBox.Text = "8";
			Type("shipNameBox", "Test Ship");
			Type("addnotesBox", "First note\nSecond note");
			Get<ComboBox>("scaleChoiceArmour").SelectedIndex = 1;
			string file = TempFile("design.txt");
			// The save dialog is given the temp path and its OK button.
			Answering(() => Menu("&File", "&Save data file"), Get<SaveFileDialog>("saveFile"), file);
			Assert.IsTrue(File.Exists(file));
			// After saving, the status bar's unsaved item is empty.
			Assert.AreEqual("", Get<DevComponents.DotNetBar.DotNetBarManager>("dotNetBarManager1").Bars["statusBar"].Items["unsaved"].Text);

			string[] figures = { "displacement", "hullWeight", "gunsWeight", "armWeight", "hpMaxSpeed", "stabilityAdj", "strengthLong", "strengthComp" };
			Form1 saved = form;
			form = new Form1(file);
			form.Show();
			Application.DoEvents();
			try
			{
				Assert.AreEqual("Test Ship", Shown("shipNameBox"));
				Assert.AreEqual("First note\nSecond note", Shown("addnotesBox"));
				Assert.AreEqual(1, Get<ComboBox>("scaleChoiceArmour").SelectedIndex);
				Assert.AreEqual("8", Get<gunControl>("gun1").barrelsBox.Text);
				Assert.IsTrue(Get<CheckBox>("chkTurbine").Checked);
				foreach (string figure in figures)
					Assert.AreEqual((float)typeof(Form1).GetField(figure, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(saved),
						Figure(figure), System.Math.Abs(Figure(figure)) * 1e-5, figure);
				Answering(() => Menu("&File", "Clear &all"));
				Assert.AreEqual(0f, Figure("displacement"));
				Answering(() => Menu("&File", "&Open data file"), Get<OpenFileDialog>("openFile"), file);
				Assert.AreEqual("Test Ship", Shown("shipNameBox"));
				Assert.AreEqual(Figure("displacement"), (float)typeof(Form1).GetField("displacement", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(saved));

				// The same design saved where the decimal mark is the other one opens with its texts as typed.
				string[] lines = File.ReadAllLines(file);
				// Character 21 is the one after "SpringSharp Version 3", so the header is
				// rewritten with the other decimal mark.
				lines[0] = "SpringSharp Version 3" + (lines[0][21] == '.' ? ",0" : ".0");
				// A space holds one mark while the other is swapped, so on the rewritten lines
				// each '.' and ',' change places.
				for (int i = 4; i <= 280; i++)
					lines[i] = lines[i].Replace('.', ' ').Replace(',', '.').Replace(' ', ',');
				string other = TempFile("design-other-mark.txt");
				File.WriteAllLines(other, lines);
				Answering(() => Menu("&File", "&Open data file"), Get<OpenFileDialog>("openFile"), other);
				Assert.AreEqual("Test Ship", Shown("shipNameBox"));
				Assert.AreEqual(Figure("displacement"), (float)typeof(Form1).GetField("displacement", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(saved));
			}
			finally
			{
				// The second form has its own SidebarCom window, disposed here, and the first form
				// is put back for TearDown to close.
				Get<Form>("SidebarCom").Dispose();
				form.Dispose();
				form = saved;
			}
		}

		[Test]
		public void FileWithAnUnknownHeaderIsRefused()
		{
			EnterHull();
			string file = TempFile("unknown.txt");
			File.WriteAllText(file, "Some other program 1.0\nName\n");
			// openFileCalc is invoked directly; Answering closes and counts the message boxes it
			// raises.
			int messages = Answering(() => Call("openFileCalc", file));
			Assert.AreEqual(2, messages);
			Assert.AreEqual("Enter ship name", Shown("shipNameBox"));
			Assert.AreEqual(0f, Figure("displacement"));
		}
	}
}
