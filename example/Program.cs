/*
 * Example caller of Wasp.Resources. It does the wizard program's part: loads its own resource
 * set (WizardTexts.resx, with the blank placeholder art App.ico and Background.png), assigns
 * WtResourceBase.rmRes, sets the product name, subscribes to the replacer and fills one override,
 * then prints what the library serves.
 */
using System;
using System.Collections;
using System.Resources;
using Wasp.Resources;

namespace Wasp.Example
{
	public class WtExample
	{
		/// <summary>
		/// The client's replacer: puts the product name into the placeholder of a text.
		/// </summary>
		private static string ReplaceProductName(string sText)
		{
			return sText.Replace("[ProductName]", WtLanguageStrings.ProductName);
		}

		public static void Main()
		{
			Console.WriteLine("Before any resource set is loaded:");
			Console.WriteLine("  BTN_NEXT        = " + WtLanguageStrings.BTN_NEXT);
			Console.WriteLine("  App icon size   = " + WtIcons.App.Size);

			WtResourceBase.rmRes = new ResourceManager("Wasp.Example.WizardTexts", typeof(WtExample).Assembly);
			WtLanguageStrings.ProductName = "Sample Product";
			WtResourceBase.StringReplacer += new WtStringReplacerHandler(ReplaceProductName);
			WtLanguageStrings.m_htLanguageStrings = new Hashtable();
			WtLanguageStrings.m_htLanguageStrings["BTN_CANCEL"] = "Stop";

			Console.WriteLine("With the example's resource set:");
			Console.WriteLine("  TITLE_INSTALLER = " + WtLanguageStrings.TITLE_INSTALLER);
			Console.WriteLine("  BTN_BACK        = " + WtLanguageStrings.BTN_BACK);
			Console.WriteLine("  BTN_NEXT        = " + WtLanguageStrings.BTN_NEXT);
			Console.WriteLine("  BTN_CANCEL      = " + WtLanguageStrings.BTN_CANCEL + " (override)");
			Console.WriteLine("  LABEL_WELCOME   = " + WtLanguageStrings.LABEL_WELCOME);
			Console.WriteLine("  GetString(\"TITLE_INSTALLER\") = " + WtLanguageStrings.GetString("TITLE_INSTALLER"));
			Console.WriteLine("  GetString(\"App\") = " + WtLanguageStrings.GetString("App"));
			Console.WriteLine("  App icon size   = " + WtIcons.App.Size);
			Console.WriteLine("  Background size = " + WtImages.Background.Size);

			WtIcons.LoadIcons();
			Console.WriteLine("  WtIconList      = " + WtIcons.WtIconList.Images.Count + " image(s) after LoadIcons");
		}
	}
}
