/*
 * Serves the wizard's display texts, its application icon and its background image through static
 * members that all read from the shared resource manager WtResourceBase.rmRes. Each text property
 * looks first in the public override table m_htLanguageStrings, then in the resource set, and
 * returns WtResourceInternal.m_sNullResources when no resource manager is loaded or the set lacks
 * the key. GetString is the generic key lookup and the only path that passes a text through
 * WtResourceBase.OnStringReplacer, so the client can rewrite it. The icon and image getters fall
 * back to defaults held by WtResourceInternal, so rmRes has to be assigned before any lookup for
 * localized content to appear.
 */
using System;
using System.Text;
using System.Resources;
using System.Collections;
using Wasp.Resources;
using System.Windows.Forms;
using System.Drawing;

namespace Wasp.Resources
{
	/// <summary>
	/// Static-only holder: the override table and the resource manager are shared process-wide, so
	/// a change to either affects every later read from any form. Nothing is cached; each property
	/// re-runs its lookup on every get, so assigning a new table or resource manager takes effect
	/// on the next read.
	/// </summary>
	public class WtLanguageStrings
	{
		/// <summary>
		/// Maps a key to a text. It is null until client code assigns it, and FoundInHash treats
		/// null the same as a table without the key. Values are read through ToString, so any
		/// object type may be stored. With the default comparer, keys must match the property names
		/// exactly, case included.
		/// </summary>
		public static System.Collections.Hashtable m_htLanguageStrings = null;

		/// <summary>
		/// Starts as an empty string, so readers get null only if a caller assigns null.
		/// </summary>
		private static string    m_ProductName = "";
		/// <summary>
		/// Plain static get and set with no validation or notification; whatever is assigned, null
		/// included, is returned unchanged.
		/// </summary>
		public static string    ProductName
		{
			get { return m_ProductName; }
			set { m_ProductName = value; }
		}

		/// <summary>
		/// Generic lookup for any key, used where no dedicated property exists. It starts from the
		/// no-resources fallback text, so with no resource manager loaded the caller gets
		/// WtResourceInternal.m_sNullResources. Unlike the named properties, it skips the override
		/// table and the backslash-n conversion.
		/// </summary>
		public static string GetString(string sKey)
		{	string   sVal = WtResourceInternal.m_sNullResources;

			// Without a resource set, the fallback text is returned as is and the replacer is not
			// called.
			if (WtResourceBase.rmRes != null)
			{
				try
				{
					// GetObject searches the current UI culture and then its parents. The cast to
					// string throws when the key holds a non-string resource such as an icon, and
					// that exception lands in the catch below, as does a key absent from every
					// culture.
					sVal = (string)WtResourceBase.rmRes.GetObject(sKey) ?? throw new MissingManifestResourceException(sKey);
					
					// will call the activation event in the client app to dynamically replace the strings
					sVal = WtResourceBase.OnStringReplacer( sVal );

				}
				catch
				{
					// Any failure here yields a visible marker instead of an exception: a missing
					// resource set or key, a wrong cast, or an exception thrown by the replacer. Example:
					// a failed GetString("ABC") returns "** GetString failed to find ABC". The
					// marker text is not localized and does not pass through the replacer.
					return "** GetString failed to find " + sKey;
				}
			}

			// Reached either with the replaced text or, when rmRes is null, with the untouched
			// fallback.
			return sVal;
		}
		//-------------------------------------
		public static string FoundInHash( string sKey )
		{
			// Returns the override for sKey or an empty string; the properties test for that empty
			// string with Length > 0 as their not-found signal. The literal two-character sequence
			// backslash-n in a stored value becomes a real line break, so "Step 1\nStep 2" written
			// with a backslash turns into two lines.
			if (m_htLanguageStrings != null && m_htLanguageStrings.ContainsKey(sKey) == true)
			{	return m_htLanguageStrings[sKey].ToString().Replace("\\n", "\n");
			}

			// Because empty means not found, an override whose value is an empty string cannot
			// blank a text: the caller falls through to the resource set.
			return "";
		}

		/// <summary>
		/// Template shared by every text property below. It tries the override table first, then
		/// ResourceManager.GetString for the same key in the current UI culture, then the
		/// no-resources fallback. The key literal equals the property name, and the override table
		/// and the resource file must both use that exact spelling.
		/// </summary>
		public static string TITLE_INSTALLER
		{
			get
			{
				// Override values are already converted by FoundInHash, so they are returned
				// without further processing.
				string strResult = FoundInHash("TITLE_INSTALLER");
				if (strResult.Length > 0)
					return strResult;

				// The override table is consulted even without a resource manager, so overrides
				// alone can supply texts before any resource set is loaded.
				if (WtResourceBase.rmRes != null)
				{
					// The same backslash-n conversion as in FoundInHash is applied here, so a text
					// renders the same whichever source it came from. Exceptions from this lookup
					// are not caught, unlike in GetString, so they reach the caller.
					return (WtResourceBase.rmRes.GetString("TITLE_INSTALLER") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					// Reached only when no resource manager is loaded; a loaded resource set that
					// merely lacks this key gives the same text through the ?? above.
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string TITLE_WARNING
		{
			get
			{
				// Example trace for a missing override: FoundInHash("TITLE_WARNING") returns an
				// empty string, Length is 0, so control moves on to the resource manager check.
				string strResult = FoundInHash("TITLE_WARNING");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("TITLE_WARNING") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string TITLE_SERVER_LOGIN
		{
			get
			{
				string strResult = FoundInHash("TITLE_SERVER_LOGIN");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("TITLE_SERVER_LOGIN") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_BACK
		{
			get
			{
				// Example trace: with m_htLanguageStrings mapping BTN_BACK to "< Back", this check
				// returns "< Back" and the resource manager is never touched, even when it is
				// loaded.
				string strResult = FoundInHash("BTN_BACK");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("BTN_BACK") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_NEXT
		{
			get
			{
				string strResult = FoundInHash("BTN_NEXT");
				// FoundInHash never returns null, since it yields either a Replace result or an
				// empty string, so Length can be read here without a null check.
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("BTN_NEXT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_CANCEL
		{
			get
			{
				string strResult = FoundInHash("BTN_CANCEL");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					// Each get repeats the hash and resource lookups. A caller setting many
					// controls pays that cost on every read, and a change to the override table
					// between two reads can give two different captions.
					return (WtResourceBase.rmRes.GetString("BTN_CANCEL") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_FINISH
		{
			get
			{
				string strResult = FoundInHash("BTN_FINISH");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("BTN_FINISH") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_BROWSE
		{
			get
			{
				string strResult = FoundInHash("BTN_BROWSE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					// Example trace: with no BTN_BROWSE override and rmRes loaded, a resource
					// value "Browse..." comes back unchanged because it holds no backslash-n
					// sequence.
					return (WtResourceBase.rmRes.GetString("BTN_BROWSE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_OK
		{
			get
			{
				string strResult = FoundInHash("BTN_OK");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("BTN_OK") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_YES
		{
			get
			{
				string strResult = FoundInHash("BTN_YES");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					// Replace converts every occurrence in the text, so "a\nb\nc" written with
					// literal backslashes becomes three lines.
					return (WtResourceBase.rmRes.GetString("BTN_YES") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_NO
		{
			get
			{
				string strResult = FoundInHash("BTN_NO");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("BTN_NO") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_INSTALL_NEW
		{
			get
			{
				string strResult = FoundInHash("BTN_INSTALL_NEW");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					// The key literal appears twice in each property, once per lookup, apart from
					// the property name. Renaming the property does not rename the keys, and a key
					// edited in only one lookup makes the two sources disagree.
					return (WtResourceBase.rmRes.GetString("BTN_INSTALL_NEW") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string BTN_MIGRATE
		{
			get
			{
				string strResult = FoundInHash("BTN_MIGRATE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("BTN_MIGRATE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_WELCOME
		{
			get
			{
				string strResult = FoundInHash("LABEL_WELCOME");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_WELCOME") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_SELECT_MDF
		{
			get
			{
				string strResult = FoundInHash("LABEL_SELECT_MDF");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					// ResourceManager.GetString falls back through parent cultures to the neutral
					// resources. A partly translated satellite set therefore still yields a text
					// for keys it lacks, as long as the neutral set holds them.
					return (WtResourceBase.rmRes.GetString("LABEL_SELECT_MDF") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_PROVIDE_DB_LOGIN_NEW
		{
			get
			{
				string strResult = FoundInHash("LABEL_PROVIDE_DB_LOGIN_NEW");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_PROVIDE_DB_LOGIN_NEW") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_GROUP_DB_INFO
		{
			get
			{
				string strResult = FoundInHash("LABEL_GROUP_DB_INFO");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_GROUP_DB_INFO") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_DB_INSTANCE
		{
			get
			{
				string strResult = FoundInHash("LABEL_DB_INSTANCE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_DB_INSTANCE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_DB_LOGIN
		{
			get
			{
				string strResult = FoundInHash("LABEL_DB_LOGIN");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_DB_LOGIN") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_DB_PSWD
		{
			get
			{
				string strResult = FoundInHash("LABEL_DB_PSWD");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_DB_PSWD") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_DB_SECURITY
		{
			get
			{
				string strResult = FoundInHash("LABEL_DB_SECURITY");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_DB_SECURITY") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_DEST_INSTANCE
		{
			get
			{
				string strResult = FoundInHash("LABEL_DEST_INSTANCE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_DEST_INSTANCE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_SOURCE_INSTANCE
		{
			get
			{
				string strResult = FoundInHash("LABEL_SOURCE_INSTANCE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_SOURCE_INSTANCE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_FINISH_DB_UP_TO_DATE
		{
			get
			{
				string strResult = FoundInHash("LABEL_FINISH_DB_UP_TO_DATE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_FINISH_DB_UP_TO_DATE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_FINISH_OK
		{
			get
			{
				string strResult = FoundInHash("LABEL_FINISH_OK");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_FINISH_OK") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_FINISH_ERROR
		{
			get
			{
				string strResult = FoundInHash("LABEL_FINISH_ERROR");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_FINISH_ERROR") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MENU_TOOLS
		{
			get
			{
				string strResult = FoundInHash("MENU_TOOLS");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MENU_TOOLS") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MENU_TOOLS_GENERATE_NEW_SCRIPTS
		{
			get
			{
				string strResult = FoundInHash("MENU_TOOLS_GENERATE_NEW_SCRIPTS");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					// Windows Forms menu and button captions treat & as a mnemonic marker; no
					// escaping is done here, so an ampersand in the resource or override text
					// reaches the control as is.
					return (WtResourceBase.rmRes.GetString("MENU_TOOLS_GENERATE_NEW_SCRIPTS") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MENU_TOOLS_GENERATE_UPGRADE_SCRIPTS
		{
			get
			{
				string strResult = FoundInHash("MENU_TOOLS_GENERATE_UPGRADE_SCRIPTS");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MENU_TOOLS_GENERATE_UPGRADE_SCRIPTS") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_SCRIPTS_GENERATED_OK
		{
			get
			{
				string strResult = FoundInHash("MSG_SCRIPTS_GENERATED_OK");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_SCRIPTS_GENERATED_OK") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_CONFIRM_FORM_CLOSE
		{
			get
			{
				string strResult = FoundInHash("MSG_CONFIRM_FORM_CLOSE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_CONFIRM_FORM_CLOSE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_ASK_MIGRATE_OR_NEW_FOUND_NEITHER
		{
			get
			{
				string strResult = FoundInHash("MSG_ASK_MIGRATE_OR_NEW_FOUND_NEITHER");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					// Long messages like this one can be split into lines in either source by
					// writing backslash-n; this step turns those into line breaks for message
					// boxes and labels.
					return (WtResourceBase.rmRes.GetString("MSG_ASK_MIGRATE_OR_NEW_FOUND_NEITHER") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_ASK_MIGRATE_OR_NEW_FOR_ENTERPRISE
		{
			get
			{
				string strResult = FoundInHash("MSG_ASK_MIGRATE_OR_NEW_FOR_ENTERPRISE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_ASK_MIGRATE_OR_NEW_FOR_ENTERPRISE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_LOOKING_FOR_DB_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_LOOKING_FOR_DB_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_LOOKING_FOR_DB_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_TEST_DB_CONNECTION_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_TEST_DB_CONNECTION_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_TEST_DB_CONNECTION_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_GET_DB_VERSION_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_GET_DB_VERSION_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_GET_DB_VERSION_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_NEW_DB_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_NEW_DB_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_NEW_DB_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_UPG_DB_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_UPG_DB_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_UPG_DB_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_BACKUP_DB_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_BACKUP_DB_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_BACKUP_DB_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_DETACH_DB_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_DETACH_DB_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_DETACH_DB_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_ATTACH_DB_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_ATTACH_DB_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_ATTACH_DB_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_CHECK_ACCESS_CODE_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_CHECK_ACCESS_CODE_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_CHECK_ACCESS_CODE_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_ASK_BACKUP_PATH
		{
			get
			{
				string strResult = FoundInHash("MSG_ASK_BACKUP_PATH");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_ASK_BACKUP_PATH") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MSG_RUN_SP_HELP_PLZ_WAIT
		{
			get
			{
				string strResult = FoundInHash("MSG_RUN_SP_HELP_PLZ_WAIT");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MSG_RUN_SP_HELP_PLZ_WAIT") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string MG_ASK_BACKSLASH_IN_SERVER_INSTANCE
		{
			get
			{
				// The key is spelled with the MG_ prefix, and the override table and resource file
				// must use that same spelling for a lookup to succeed.
				string strResult = FoundInHash("MG_ASK_BACKSLASH_IN_SERVER_INSTANCE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("MG_ASK_BACKSLASH_IN_SERVER_INSTANCE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_MUST_PASS_IN_PRODUCT_NAME_AS_PARAMETER
		{
			get
			{
				string strResult = FoundInHash("ERROR_MUST_PASS_IN_PRODUCT_NAME_AS_PARAMETER");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_MUST_PASS_IN_PRODUCT_NAME_AS_PARAMETER") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FAILED_TO_LOCATE_WASPDBEXPRESS
		{
			get
			{
				string strResult = FoundInHash("ERROR_FAILED_TO_LOCATE_WASPDBEXPRESS");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_FAILED_TO_LOCATE_WASPDBEXPRESS") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FAILED_TO_BACK_UP_DATABASE
		{
			get
			{
				string strResult = FoundInHash("ERROR_FAILED_TO_BACK_UP_DATABASE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					// Texts are returned raw. When a caller uses one as a format string, that
					// caller must fill any placeholders, since no formatting or ProductName
					// substitution happens here.
					return (WtResourceBase.rmRes.GetString("ERROR_FAILED_TO_BACK_UP_DATABASE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FAILED_TO_LOGIN_TO_DATABASE
		{
			get
			{
				string strResult = FoundInHash("ERROR_FAILED_TO_LOGIN_TO_DATABASE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_FAILED_TO_LOGIN_TO_DATABASE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_USER_CANCELLATION
		{
			get
			{
				string strResult = FoundInHash("ERROR_USER_CANCELLATION");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_USER_CANCELLATION") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FILE_NOT_FOUND
		{
			get
			{
				string strResult = FoundInHash("ERROR_FILE_NOT_FOUND");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_FILE_NOT_FOUND") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FAILED_TO_ATTACH_DATABASE
		{
			get
			{
				string strResult = FoundInHash("ERROR_FAILED_TO_ATTACH_DATABASE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_FAILED_TO_ATTACH_DATABASE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FAILED_TO_DETACH_DATABASE
		{
			get
			{
				string strResult = FoundInHash("ERROR_FAILED_TO_DETACH_DATABASE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_FAILED_TO_DETACH_DATABASE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FAILED_TO_GET_MDF_LDF_INFO
		{
			get
			{
				string strResult = FoundInHash("ERROR_FAILED_TO_GET_MDF_LDF_INFO");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_FAILED_TO_GET_MDF_LDF_INFO") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FAILED_TO_FIND_DB_ON_INSTANCE
		{
			get
			{
				string strResult = FoundInHash("ERROR_FAILED_TO_FIND_DB_ON_INSTANCE");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_FAILED_TO_FIND_DB_ON_INSTANCE") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_NO_RIGHT_IN_SQL_DIR
		{
			get
			{
				string strResult = FoundInHash("ERROR_NO_RIGHT_IN_SQL_DIR");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_NO_RIGHT_IN_SQL_DIR") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FAILED_TO_FIND_BOTH_INSTANCES
		{
			get
			{
				string strResult = FoundInHash("ERROR_FAILED_TO_FIND_BOTH_INSTANCES");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_FAILED_TO_FIND_BOTH_INSTANCES") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_FAILED_TO_LOCATE_OLD_DATABASE_MDF
		{
			get
			{
				string strResult = FoundInHash("ERROR_FAILED_TO_LOCATE_OLD_DATABASE_MDF");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_FAILED_TO_LOCATE_OLD_DATABASE_MDF") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_NO_VALID_PASSWORD
		{
			get
			{
				string strResult = FoundInHash("ERROR_NO_VALID_PASSWORD");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_NO_VALID_PASSWORD") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string TITLE_ASK_PASSWORD
		{
			get
			{
				string strResult = FoundInHash("TITLE_ASK_PASSWORD");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("TITLE_ASK_PASSWORD") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string INSTRUCTION_ENTER_PASSWORD
		{
			get
			{
				string strResult = FoundInHash("INSTRUCTION_ENTER_PASSWORD");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("INSTRUCTION_ENTER_PASSWORD") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_PASSWORD
		{
			get
			{
				string strResult = FoundInHash("LABEL_PASSWORD");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_PASSWORD") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string LABEL_PASSWORD_CONFIRM
		{
			get
			{
				string strResult = FoundInHash("LABEL_PASSWORD_CONFIRM");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("LABEL_PASSWORD_CONFIRM") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_ASK_PASSWORD_NO_EMPTY_PSWD
		{
			get
			{
				string strResult = FoundInHash("ERROR_ASK_PASSWORD_NO_EMPTY_PSWD");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_ASK_PASSWORD_NO_EMPTY_PSWD") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string TITLE_ERROR
		{
			get
			{
				string strResult = FoundInHash("TITLE_ERROR");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("TITLE_ERROR") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

		public static string ERROR_ASK_PASSWORD_INCONSISTENT_ENTRY
		{
			get
			{
				string strResult = FoundInHash("ERROR_ASK_PASSWORD_INCONSISTENT_ENTRY");
				if (strResult.Length > 0)
					return strResult;

				if (WtResourceBase.rmRes != null)
				{
					return (WtResourceBase.rmRes.GetString("ERROR_ASK_PASSWORD_INCONSISTENT_ENTRY") ?? WtResourceInternal.m_sNullResources).Replace("\\n", "\n");
				}

				else 
				{
					// The fallback is shared by every text. When no resource manager is loaded,
					// all captions and messages without an override read the same string.
					return WtResourceInternal.m_sNullResources;
				}
			}
		}

	}
	//======================================================================
	//======================================================================
	//======================================================================
	public class WtIcons
	{
		/// <summary>
		/// The single member App has the value 0, which matches the index LoadIcons gives the first
		/// icon it adds when WtIconList starts empty.
		/// </summary>
		public enum WtIconEnum 
		{
				App
			};
		/// <summary>
		/// Created when the type is first used and shared by all callers; it starts empty and
		/// LoadIcons appends to it.
		/// </summary>
		public static ImageList WtIconList = new ImageList();

		/// <summary>
		/// Each call appends another copy, so calling it twice leaves the App icon at indexes 0 and
		/// 1. It needs WtResourceBase.rmRes to be assigned first, because rmRes is dereferenced
		/// directly here outside any try block. The cast to Icon throws when the App entry holds
		/// another type; a missing App entry adds the default icon.
		/// </summary>
		public static void LoadIcons()
		{
			WtIconList.Images.Add((Icon)WtResourceBase.rmRes.GetObject("App") ?? WtResourceInternal.m_iconDefault);
			
		}  

		/// <summary>
		/// Any exception from this getter's lookup or cast is swallowed, and the default icon is
		/// returned instead.
		/// </summary>
		public static Icon App
		{
			get
			{

				// The default is chosen before the lookup, so both a null rmRes and a swallowed
				// exception end with it. A failed cast throws before the assignment, leaving the
				// default untouched.
				Icon iconApp = WtResourceInternal.m_iconDefault;
				if (WtResourceBase.rmRes != null)
				{
					try
					{	iconApp = (Icon)WtResourceBase.rmRes.GetObject("App");
						// GetObject returns null for a key absent from every culture, so this
						// check maps a missing App entry back to the default.
						if (iconApp == null)
						{	iconApp = WtResourceInternal.m_iconDefault;
						}
					}
					catch (Exception)
					{
					}
				}
								
				// No result is stored in this class; each read repeats the resource lookup.
				return iconApp;
			}
		}
	}

	/// <summary>
	/// Applies the same default-then-resource pattern as WtIcons.App to the Background entry, with
	/// WtResourceInternal.m_iDefault as the default.
	/// </summary>
	public class WtImages
	{
		public static System.Drawing.Image Background
		{
			get
			{
				System.Drawing.Image iBackground = WtResourceInternal.m_iDefault;
				if (WtResourceBase.rmRes != null)
				{
					// The cast to System.Drawing.Image accepts both Bitmap and Metafile resources.
					// Any other type throws into the empty catch, and the default survives.
					try
					{	iBackground = (System.Drawing.Image)WtResourceBase.rmRes.GetObject("Background");
						if (iBackground == null)
						{	iBackground = WtResourceInternal.m_iDefault;
						}
					}
					catch (Exception)
					{
					}
				}
								
				// Callers receive either the resource image or the shared default. Because the
				// same m_iDefault object is handed out on every fallback, disposing a returned
				// default also affects later reads.
				return iBackground;
			}
		}

	}
}
