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
		/// Items must all be ComboboxItem. The first item whose Value matches is selected, and if
		/// none matches the current selection is left as it is.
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

		public static int CheckVersion(string server, string tool)
		{
			if (string.Compare(server, tool) == 0)
			{
				return 0;
			}

			string[] serverItems = server.Split('.');
			string[] toolItems = tool.Split('.');

			// Versions with different segment counts always give -1, whichever one is newer.
			if (serverItems.Length != toolItems.Length)
			{
				return -1;
			}

			for (int i = 0; i < serverItems.Length; ++i)
			{
				// int.Parse throws on any non-numeric segment.
				int serverNum = int.Parse(serverItems[i]);
				int toolNum = int.Parse(toolItems[i]);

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
