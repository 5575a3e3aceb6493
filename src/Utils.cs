/*
 * Provides small WinForms helpers: an icon choice, a highlight colour, a combo-box selector and a
 * dotted version comparison.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalneRa
{
	class Utils
	{
		public enum Icon
		{
			Error,
			Exclamation,
			Information,
			Question,
			Nothing
		}

		public static Color ColorAssistantPageActive = Color.FromArgb(192, 255, 192);

		/// <summary>
		/// Scans the items in order and selects the first ComboboxItem whose Value matches; with no
		/// match, the current selection is left unchanged.
		/// </summary>
		public static void SelectComboByValue(ComboBox combo, byte value)
		{
			for (int i = 0; i < combo.Items.Count; ++i)
			{
				ComboboxItem item = combo.Items[i] as ComboboxItem;
				if (item.Value == value)
				{
					combo.SelectedIndex = i;
					break;
				}
			}
		}

		/// <summary>
		/// Returns 1 when server is newer, -1 when it is older and 0 when both are equal. Segments
		/// compare as numbers, so "1.10" is newer than "1.9". A non-numeric segment makes int.Parse
		/// throw a FormatException.
		/// </summary>
		public static int CheckVersion(string server, string tool)
		{
			if (string.Compare(server, tool) == 0)
			{
				return 0;
			}

			string[] serverItems = server.Split('.');
			string[] toolItems = tool.Split('.');

			// A missing segment counts as 0, so 2.0.0 is newer than 1.0 and 1.0.0 equals 1.0.
			int count = Math.Max(serverItems.Length, toolItems.Length);

			for (int i = 0; i < count; ++i)
			{
				int serverNum = i < serverItems.Length ? int.Parse(serverItems[i]) : 0;
				int toolNum = i < toolItems.Length ? int.Parse(toolItems[i]) : 0;

				if (serverNum != toolNum)
				{
					if (serverNum < toolNum)
					{
						return -1;
					}
					else
					{
						return 1;
					}
				}
			}

			return 0;
		}
	}
}
