/*
 * Checks the state of the window on opening: nine tabs, with the Hull page selected and shown and
 * the Gun page hidden. Help > About must select and show the About page.
 */
using DevComponents.DotNetBar;
using NUnit.Framework;

namespace WarshipDesign.Tests
{
	public class StartTests : FormTest
	{
		[Test]
		public void WindowOpensOnTheHullPageWithAllPages()
		{
			TabControl tabs = Get<TabControl>("tabControl1");
			Assert.AreEqual(9, tabs.Tabs.Count);
			Assert.AreSame(Get<TabItem>("stripHull"), tabs.SelectedTab);
			Assert.IsTrue(Get<TabControlPanel>("tabHull").Visible);
			Assert.IsFalse(Get<TabControlPanel>("tabGun").Visible);
		}

		[Test]
		public void HelpAboutReachesItsHandlerThroughItemClick()
		{
			Menu("&Help", "About...");
			Assert.AreSame(Get<TabItem>("stripAbout"), Get<TabControl>("tabControl1").SelectedTab);
			Assert.IsTrue(Get<TabControlPanel>("tabAbout").Visible);
		}
	}
}
