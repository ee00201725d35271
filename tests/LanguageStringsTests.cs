/*
 * Tests of the library as a caller uses it: each test writes its own resource set to a temp folder
 * with ResourceWriter, assigns WtResourceBase.rmRes to a file-based ResourceManager over it, and
 * clears the shared static state when it ends.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Wasp.Resources;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wasp.Resources.Tests
{
	/// <summary>
	/// Checks in what order texts, icons and images are looked up: the override table first, then
	/// the resource set, then the library defaults. Each test builds the set it needs with
	/// LoadResources. All tests share the library's static fields, so test parallelization is
	/// disabled and Dispose resets those fields after every test.
	/// </summary>
	public class WtLanguageStringsTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so every test writes its set into its own
		/// empty folder.
		/// </summary>
		private string m_sDir = Path.Combine(Path.GetTempPath(), "wasp-tests-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Counts handler calls, showing whether GetString reached the replacer at all.
		/// </summary>
		private int m_iReplacerCalls = 0;

		public WtLanguageStringsTests()
		{
			Directory.CreateDirectory(m_sDir);
		}

		public void Dispose()
		{
			WtResourceBase.rmRes = null;
			WtLanguageStrings.m_htLanguageStrings = null;
			// Removing a handler that was never added does nothing, so Dispose can remove both
			// handlers whatever the test subscribed.
			WtResourceBase.StringReplacer -= Bracket;
			WtResourceBase.StringReplacer -= Throw;
			WtIcons.WtIconList.Images.Clear();
			Directory.Delete(m_sDir, true);
		}

		// Writes a resource set holding two texts and, when bArt is set, the App icon and the
		// Background image, then loads it as the caller does.
		private void LoadResources(string sBaseName, bool bArt)
		{
			using (ResourceWriter rw = new ResourceWriter(Path.Combine(m_sDir, sBaseName + ".resources")))
			{	rw.AddResource("BTN_NEXT", "Next\\n>");
				rw.AddResource("TITLE_WARNING", "Warning");
				if (bArt)
				{	rw.AddResource("App", SystemIcons.Warning);
					rw.AddResource("Background", new Bitmap(3, 2));
				}
			}
			// Reads sBaseName.resources from m_sDir, the file written just above.
			WtResourceBase.rmRes = ResourceManager.CreateFileBasedResourceManager(sBaseName, m_sDir, null);
		}

		private string Bracket(string sText)
		{	m_iReplacerCalls++;
			return "[" + sText + "]";
		}

		private string Throw(string sText)
		{	m_iReplacerCalls++;
			throw new InvalidOperationException(sText);
		}

		[Fact]
		public void NamedTextReadsOverrideThenResourceThenNullText()
		{
			Assert.Equal(WtResourceInternal.m_sNullResources, WtLanguageStrings.BTN_NEXT);

			WtLanguageStrings.m_htLanguageStrings = new Hashtable();
			WtLanguageStrings.m_htLanguageStrings["BTN_NEXT"] = "Go\\non";
			// The override goes through the same escape conversion as texts from the set.
			Assert.Equal("Go\non", WtLanguageStrings.BTN_NEXT);

			LoadResources("texts", false);
			Assert.Equal("Go\non", WtLanguageStrings.BTN_NEXT);
			// A key missing from both the table and the set gives the null text, not an error.
			Assert.Equal(WtResourceInternal.m_sNullResources, WtLanguageStrings.TITLE_ERROR);

			// An empty override counts as absent, so the value comes from the set.
			WtLanguageStrings.m_htLanguageStrings["BTN_NEXT"] = "";
			Assert.Equal("Next\n>", WtLanguageStrings.BTN_NEXT);
		}

		[Fact]
		public void LoadIconsAddsTheAppIconAtItsIndex()
		{
			LoadResources("texts", false);
			WtIcons.LoadIcons();
			// Even without an App entry, LoadIcons adds one image.
			Assert.Single(WtIcons.WtIconList.Images);
			WtIcons.WtIconList.Images.Clear();

			LoadResources("art", true);
			WtIcons.LoadIcons();

			// ImageList converts icons to bitmaps, so the test compares one centre pixel instead
			// of references.
			ImageList ilExpected = new ImageList();
			ilExpected.Images.Add(SystemIcons.Warning);
			Assert.Single(WtIcons.WtIconList.Images);
			Assert.Equal(((Bitmap)ilExpected.Images[0]).GetPixel(8, 8),
				((Bitmap)WtIcons.WtIconList.Images[(int)WtIcons.WtIconEnum.App]).GetPixel(8, 8));
		}

		[Fact]
		public void GetStringPassesTheTextThroughTheReplacer()
		{
			LoadResources("texts", false);
			Assert.Equal("Warning", WtLanguageStrings.GetString("TITLE_WARNING"));

			WtResourceBase.StringReplacer += Bracket;
			Assert.Equal("[Warning]", WtLanguageStrings.GetString("TITLE_WARNING"));
		}

		[Fact]
		public void GetStringFailuresGiveTheMarkerOrTheNullText()
		{
			WtResourceBase.StringReplacer += Throw;
			Assert.Equal(WtResourceInternal.m_sNullResources, WtLanguageStrings.GetString("TITLE_WARNING"));
			// With no set loaded, GetString returns the null text without calling the replacer.
			Assert.Equal(0, m_iReplacerCalls);

			LoadResources("art", true);
			// When the replacer throws, the failure marker is returned after exactly one call.
			Assert.Equal("** GetString failed to find TITLE_WARNING", WtLanguageStrings.GetString("TITLE_WARNING"));
			Assert.Equal(1, m_iReplacerCalls);

			WtResourceBase.StringReplacer -= Throw;
			// App is stored as an icon, not a string, so GetString returns the marker.
			Assert.Equal("** GetString failed to find App", WtLanguageStrings.GetString("App"));
			Assert.Equal("** GetString failed to find TITLE_ERROR", WtLanguageStrings.GetString("TITLE_ERROR"));
		}

		[Fact]
		public void AppIconComesFromTheSetElseTheDefault()
		{
			Assert.Same(WtResourceInternal.m_iconDefault, WtIcons.App);

			LoadResources("texts", false);
			Assert.Same(WtResourceInternal.m_iconDefault, WtIcons.App);

			LoadResources("art", true);
			Assert.NotSame(WtResourceInternal.m_iconDefault, WtIcons.App);
		}

		[Fact]
		public void BackgroundComesFromTheSetElseTheDefault()
		{
			Assert.Same(WtResourceInternal.m_iDefault, WtImages.Background);

			LoadResources("texts", false);
			Assert.Same(WtResourceInternal.m_iDefault, WtImages.Background);

			LoadResources("art", true);
			// The 3×2 size tells the loaded image apart from the 16×16 default.
			Assert.Equal(new Size(3, 2), WtImages.Background.Size);
		}
	}
}
