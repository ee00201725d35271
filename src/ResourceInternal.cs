/*
 * The library's own defaults, served while no resource set is loaded or when the loaded set lacks
 * an entry.
 */
using System;
using System.Drawing;

namespace Wasp.Resources
{
	public class WtResourceInternal
	{
		/// <summary>
		/// Returned by every text that has no override while WtResourceBase.rmRes is null or lacks
		/// its key.
		/// </summary>
		public static string m_sNullResources = "No resources loaded";

		/// <summary>
		/// Returned by WtIcons.App when the resource set has no usable App icon.
		/// </summary>
		public static Icon m_iconDefault = SystemIcons.Application;

		/// <summary>
		/// Blank placeholder returned by WtImages.Background when the resource set has no usable
		/// Background image.
		/// </summary>
		public static Image m_iDefault = new Bitmap(16, 16);
	}
}
