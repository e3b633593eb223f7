/*
 * Covers creating the report, saving it through the two file dialogs, and how the Report and
 * Complete buttons follow the saved or edited state. The second test applies the Edit and Report
 * menus to the text. These are character formatting, alignment, and cut, paste and delete, which
 * pass through the clipboard.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace WarshipDesign.Tests
{
	public class ReportTests : FormTest
	{
		[Test]
		public void CreateSaveAndEditTheReport()
		{
			EnterBattleship();
			Type("shipNameBox", "Report Ship");
			Assert.IsTrue(ItemVisible("btnCreate"));
			Menu("&Report", "&Create");
			StringAssert.StartsWith("Report Ship", Shown("reportBox"));
			// The report is also copied into reportBoxMirror.
			Assert.AreEqual(Shown("reportBox"), Shown("reportBoxMirror"));
			Assert.IsTrue(ItemVisible("btnReport"));
			string report = TempFile("report.rtf"), design = TempFile("report-design.txt");
			// A null answer cancels the report dialog, so nothing is saved, btnReport stays
			// visible and btnComplete stays hidden.
			Answering(() => Menu("&Report", "&Save report"), Get<SaveFileDialog>("saveReport"), null);
			Assert.IsTrue(ItemVisible("btnReport"));
			Assert.IsFalse(ItemVisible("btnComplete"));
			// The dialogs are answered in order. Saving the report writes an RTF file and then a
			// design text file through the saveFile dialog. Only after both does btnComplete
			// appear.
			Answering(() => Menu("&Report", "&Save report"), Get<SaveFileDialog>("saveReport"), report, Get<SaveFileDialog>("saveFile"), design);
			StringAssert.StartsWith("{\\rtf", File.ReadAllText(report));
			StringAssert.StartsWith("SpringSharp Version 3", File.ReadAllText(design));
			Assert.IsTrue(ItemVisible("btnComplete"));
			// Any edit after saving brings btnReport back and hides btnComplete.
			Get<RichTextBox>("reportBox").AppendText(" edited");
			Assert.IsTrue(ItemVisible("btnReport"));
			Assert.IsFalse(ItemVisible("btnComplete"));
		}

		[Test]
		public void EditAndFormatItemsActOnTheReport()
		{
			EnterHull();
			Menu("&Report", "&Create");
			RichTextBox box = Get<RichTextBox>("reportBox");
			// The test starts on the Hull page, because Select All must switch to the Report page.
			Get<DevComponents.DotNetBar.TabControl>("tabControl1").SelectedTab = Get<DevComponents.DotNetBar.TabItem>("stripHull");
			Menu("&Edit", "Select All");
			Assert.AreSame(Get<DevComponents.DotNetBar.TabItem>("stripReport"), Get<DevComponents.DotNetBar.TabControl>("tabControl1").SelectedTab);
			box.Select(0, 20);
			// Ctrl+B sent to the form must bold the selection just like the Bold menu item.
			Key(form, Keys.Control | Keys.B);
			Assert.IsTrue(box.SelectionFont.Bold);
			Menu("&Report", "&Italic");
			Assert.IsTrue(box.SelectionFont.Italic);
			Menu("&Report", "&Underline");
			Assert.IsTrue(box.SelectionFont.Underline);
			Menu("&Report", "&Strikethru");
			Assert.IsTrue(box.SelectionFont.Strikeout);
			// A second Bold turns bold off and keeps the italic.
			Menu("&Report", "&Bold");
			Assert.IsFalse(box.SelectionFont.Bold);
			Assert.IsTrue(box.SelectionFont.Italic);
			Menu("&Report", "Align C&enter");
			Assert.AreEqual(HorizontalAlignment.Center, box.SelectionAlignment);
			Menu("&Report", "Align &Right");
			Assert.AreEqual(HorizontalAlignment.Right, box.SelectionAlignment);
			// A range that partly covers the text just unbolded becomes bold again.
			box.Select(10, 40);
			Menu("&Report", "&Bold");
			Assert.IsTrue(box.SelectionFont.Bold);
			box.Select(0, 6);
			// The same six characters are cut, pasted back at the start and then deleted.
			string start = box.SelectedText;
			Menu("&Edit", "Cut");
			Assert.IsFalse(box.Text.StartsWith(start));
			box.Select(0, 0);
			Menu("&Edit", "Paste");
			StringAssert.StartsWith(start, box.Text);
			box.Select(0, 6);
			Menu("&Edit", "Delete");
			Assert.IsFalse(box.Text.StartsWith(start));
		}
	}
}
