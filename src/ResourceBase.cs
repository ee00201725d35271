/*
 * Holds the resource manager that every lookup of WtLanguageStrings, WtIcons and WtImages reads,
 * and the event through which the client app rewrites the texts that WtLanguageStrings.GetString
 * finds. Both are assigned by the client: rmRes stays null until it loads its resource set.
 */
using System;
using System.Resources;

namespace Wasp.Resources
{
	/// <summary>
	/// Takes a text found in the resource set and returns the text to show in its place.
	/// </summary>
	public delegate string WtStringReplacerHandler(string sText);

	public class WtResourceBase
	{
		/// <summary>
		/// The client's own resource manager; null until the client assigns it.
		/// </summary>
		public static ResourceManager rmRes = null;

		/// <summary>
		/// Raised by OnStringReplacer for each text that GetString found.
		/// </summary>
		public static event WtStringReplacerHandler StringReplacer;

		/// <summary>
		/// Returns the subscribed handler's rewrite of sText, or sText unchanged when nobody
		/// subscribed. An exception from the handler is not caught here.
		/// </summary>
		public static string OnStringReplacer(string sText)
		{	WtStringReplacerHandler handler = StringReplacer;

			if (handler != null)
			{	return handler(sText);
			}
			return sText;
		}
	}
}
