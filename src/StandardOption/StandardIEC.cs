/*
 * Supplies the settings for each test standard: every IStandard class returns a name, a
 * pass-criterion text, a measurement description and arrays of StandardItem choices for voltage,
 * frequency, impedance and DC offset. Each list method that returns items builds a new array on
 * every call, so a caller may change an item without affecting the next call. The DC offset lists
 * depend on MainForm.Get().IsPlusVersion, which extends them from RA, LA, LL and V1 to all
 * electrodes through V6. StandardItem is the shared element type, pairing display text with a byte
 * value, and only the YY.247 frequency list sets its Voltage field.
 */
namespace GalneRa.StandardOption
{
	/// <summary>
	/// GB.225 offers a single voltage level besides Off, 50 and 60 Hz, a per-electrode impedance
	/// list and no ImpedanceWithout list.
	/// </summary>
	class StandardGB_225 : IStandard
	{
		public string Name
		{
			get
			{
				return "GB.225";
			}
		}
		public string PassCriterion 
		{
			get
			{
				return "验证对每个可用导联设置测得的峰-谷输出噪声不超过 10 mm (1 mV RTI)。";
			}
		}
		public string MeasureDescription
		{
			get
			{
				return "测量所有导联输出至少 15 秒";
			}
		}
		/// <summary>
		/// The byte is not derived from the text, so "20" carries 3; keep the pair together when
		/// editing either side.
		/// </summary>
		public StandardItem[] Voltage()
		{
			return new StandardItem[] { new StandardItem("Off", 0), new StandardItem("20", 3) };
		}
		public StandardItem[] Frequency()
		{
			return new StandardItem[] { new StandardItem("50", 1), new StandardItem("60", 2) };
		}
		public StandardItem[] ImpedanceWith()
		{
			// None is 0, then RA, LA, LL and V1 to V6 take 1 to 9 in that order, the same
			// numbering the other GB classes and YY.247 use.
			return new StandardItem[] { new StandardItem("None", 0), new StandardItem("RA", 1), new StandardItem("LA", 2), new StandardItem("LL", 3), new StandardItem("V1", 4), new StandardItem("V2", 5), new StandardItem("V3", 6), new StandardItem("V4", 7), new StandardItem("V5", 8), new StandardItem("V6", 9) };
		}
		public StandardItem[] ImpedanceWithout()
		{
			// This returns null rather than an empty array, so callers must check for null before
			// iterating.
			return null;
		}
		public StandardItem[] DCOffset()
		{
			// The plus list has 19 items: Off plus a + and a - entry per electrode, with + on odd
			// and - on even values, so V2 gives 9 and 10.
			if (MainForm.Get().IsPlusVersion)
			{
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8)
												, new StandardItem("+300 V2", 9), new StandardItem("-300 V2", 10)
												, new StandardItem("+300 V3", 11), new StandardItem("-300 V3", 12)
												, new StandardItem("+300 V4", 13), new StandardItem("-300 V4", 14)
												, new StandardItem("+300 V5", 15), new StandardItem("-300 V5", 16)
												, new StandardItem("+300 V6", 17), new StandardItem("-300 V6", 18) };
			}
			else
			{
				// The short list stops at V1 with 9 items, and its values match the plus list, so
				// a value means the same electrode and sign in either case.
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8) };
			}
		}
	}

	/// <summary>
	/// GB.226 differs from GB.225 in its texts and its single voltage level "2.0" with value 5; the
	/// frequency, impedance and DC offset lists are identical.
	/// </summary>
	class StandardGB_226 : IStandard
	{
		public string Name
		{
			get
			{
				return "GB.226";
			}
		}
		public string PassCriterion
		{
			get
			{
				return "在标准灵敏度下，输出信号的峰-谷值应不超过10 mm。";
			}
		}
		public string MeasureDescription
		{
			get
			{
				return "测量导联输出至少 60 秒";
			}
		}
		public StandardItem[] Voltage()
		{
			return new StandardItem[] { new StandardItem("Off", 0), new StandardItem("2.0", 5) };
		}
		public StandardItem[] Frequency()
		{
			return new StandardItem[] { new StandardItem("50", 1), new StandardItem("60", 2) };
		}
		public StandardItem[] ImpedanceWith()
		{
			return new StandardItem[] { new StandardItem("None", 0), new StandardItem("RA", 1), new StandardItem("LA", 2), new StandardItem("LL", 3), new StandardItem("V1", 4), new StandardItem("V2", 5), new StandardItem("V3", 6), new StandardItem("V4", 7), new StandardItem("V5", 8), new StandardItem("V6", 9) };
		}
		public StandardItem[] ImpedanceWithout()
		{
			return null;
		}
		public StandardItem[] DCOffset()
		{
			if (MainForm.Get().IsPlusVersion)
			{
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8)
												, new StandardItem("+300 V2", 9), new StandardItem("-300 V2", 10)
												, new StandardItem("+300 V3", 11), new StandardItem("-300 V3", 12)
												, new StandardItem("+300 V4", 13), new StandardItem("-300 V4", 14)
												, new StandardItem("+300 V5", 15), new StandardItem("-300 V5", 16)
												, new StandardItem("+300 V6", 17), new StandardItem("-300 V6", 18) };
			}
			else
			{
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8) };
			}
		}
	}

	/// <summary>
	/// GB.227 has the same lists and measurement description as GB.225 and differs only in its name
	/// and pass-criterion text.
	/// </summary>
	class StandardGB_227 : IStandard
	{
		public string Name
		{
			get
			{
				return "GB.227";
			}
		}
		public string PassCriterion
		{
			get
			{
				return "";
			}
		}
		public string MeasureDescription
		{
			get
			{
				return "测量所有导联输出至少 15 秒";
			}
		}
		public StandardItem[] Voltage()
		{
			return new StandardItem[] { new StandardItem("Off", 0), new StandardItem("20", 3) };
		}
		public StandardItem[] Frequency()
		{
			return new StandardItem[] { new StandardItem("50", 1), new StandardItem("60", 2) };
		}
		public StandardItem[] ImpedanceWith()
		{
			return new StandardItem[] { new StandardItem("None", 0), new StandardItem("RA", 1), new StandardItem("LA", 2), new StandardItem("LL", 3), new StandardItem("V1", 4), new StandardItem("V2", 5), new StandardItem("V3", 6), new StandardItem("V4", 7), new StandardItem("V5", 8), new StandardItem("V6", 9) };
		}
		public StandardItem[] ImpedanceWithout()
		{
			return null;
		}
		public StandardItem[] DCOffset()
		{
			if (MainForm.Get().IsPlusVersion)
			{
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8)
												, new StandardItem("+300 V2", 9), new StandardItem("-300 V2", 10)
												, new StandardItem("+300 V3", 11), new StandardItem("-300 V3", 12)
												, new StandardItem("+300 V4", 13), new StandardItem("-300 V4", 14)
												, new StandardItem("+300 V5", 15), new StandardItem("-300 V5", 16)
												, new StandardItem("+300 V6", 17), new StandardItem("-300 V6", 18) };
			}
			else
			{
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8) };
			}
		}
	}

	/// <summary>
	/// YY.247 adds a second voltage level, a six-entry frequency list tied to voltages and an "All"
	/// impedance entry.
	/// </summary>
	class StandardYY_247 : IStandard
	{
		public string Name
		{
			get
			{
				return "YY.247";
			}
		}
		public string PassCriterion
		{
			get
			{
				return "信号发生器的网电源频率信号和两倍网电源频率信号，每项测试的输出均应不超过4 mV (峰-谷)。";
			}
		}
		public string MeasureDescription
		{
			get
			{
				return "记录足够信号在最不利的干扰条件下。";
			}
		}
		public StandardItem[] Voltage()
		{
			return new StandardItem[] {
				new StandardItem("Off", 0),
				new StandardItem("0.5", 1),
				new StandardItem("2.828", 2)};
		}
		/// <summary>
		/// 50 and 60 appear twice with the same Value bytes, so only Voltage tells the copies
		/// apart: 0 for the first pair, 2 for the second and 1 for 100 and 120. These numbers match
		/// the Value bytes of this class's Voltage() items; for example, the second 50 entry
		/// carries 2, the value of "2.828".
		/// </summary>
		public StandardItem[] Frequency()
		{
			StandardItem[] items = new StandardItem[] { new StandardItem("50", 1), new StandardItem("60", 2), new StandardItem("50", 1), new StandardItem("60", 2) , new StandardItem("100", 3), new StandardItem("120", 4) };
			// These assignments are by position, so reordering the initializer above without
			// changing them pairs a frequency with the wrong voltage.
			items[0].Voltage = 0;
			items[1].Voltage = 0;
			items[2].Voltage = 2;
			items[3].Voltage = 2;
			items[4].Voltage = 1;
			items[5].Voltage = 1;
			return items;
		}
		public StandardItem[] ImpedanceWith()
		{
			// "All" takes value 10, right after the nine electrode entries.
			return new StandardItem[] { new StandardItem("None", 0), new StandardItem("RA", 1), new StandardItem("LA", 2), new StandardItem("LL", 3), new StandardItem("V1", 4), new StandardItem("V2", 5), new StandardItem("V3", 6), new StandardItem("V4", 7), new StandardItem("V5", 8), new StandardItem("V6", 9), new StandardItem("All", 10) };
		}
		public StandardItem[] ImpedanceWithout()
		{
			return null;
		}
		public StandardItem[] DCOffset()
		{
			if (MainForm.Get().IsPlusVersion)
			{
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8)
												, new StandardItem("+300 V2", 9), new StandardItem("-300 V2", 10)
												, new StandardItem("+300 V3", 11), new StandardItem("-300 V3", 12)
												, new StandardItem("+300 V4", 13), new StandardItem("-300 V4", 14)
												, new StandardItem("+300 V5", 15), new StandardItem("-300 V5", 16)
												, new StandardItem("+300 V6", 17), new StandardItem("-300 V6", 18) };
			}
			else
			{
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8) };
			}
		}
	}

	/// <summary>
	/// Text and Value are set only by the constructor and are read-only after that, while Voltage
	/// stays writable.
	/// </summary>
	public class StandardItem
	{
		private string text;
		public string Text
		{
			get
			{
				return this.text;
			}
		}
		private byte value;
		public byte Value
		{
			get
			{
				return this.value;
			}
		}
		/// <summary>
		/// -1 marks an item with no voltage attached; in the shown code only the YY.247 frequency
		/// list overrides it, and every other item keeps -1.
		/// </summary>
		private int voltage = -1;
		public int Voltage
		{
			get
			{
				return this.voltage;
			}
			set
			{
				this.voltage = value;
			}
		}

		/// <summary>
		/// Integer literals such as 19 convert to byte implicitly because they are constants within
		/// 0 to 255, so the lists need no casts.
		/// </summary>
		public StandardItem(string text, byte value)
		{
			this.text = text;
			this.value = value;
		}
	}

	/// <summary>
	/// EC11 reverses the impedance layout: ImpedanceWith offers only "All" (10), and
	/// ImpedanceWithout lists each electrode with values 11 to 19, which do not overlap the 1 to 9
	/// used by the other standards.
	/// </summary>
	class StandardEC_11 : IStandard
	{
		public string Name
		{
			get
			{
				return "EC11";
			}
		}
		public string PassCriterion
		{
			get
			{
				return "The resulting values shall not be greater than 10 mm peak-to-vally for each lead.";
			}
		}
		public string MeasureDescription
		{
			get
			{
				return "Measure all leads output no less than 60 seconds.";
			}
		}
		public StandardItem[] Voltage()
		{
			return new StandardItem[] { new StandardItem("Off", 0), new StandardItem("20", 3) };
		}
		public StandardItem[] Frequency()
		{
			return new StandardItem[] { new StandardItem("50", 1), new StandardItem("60", 2) };
		}
		public StandardItem[] ImpedanceWith()
		{
			return new StandardItem[] { new StandardItem("All", 10) };
		}
		public StandardItem[] ImpedanceWithout()
		{
			// The order runs RA, LA, LL, V1 to V6, matching the 1 to 9 order shifted by ten; RA is
			// 11 and V6 is 19.
			return new StandardItem[] { new StandardItem("RA", 11), new StandardItem("LA", 12), new StandardItem("LL", 13), new StandardItem("V1", 14), new StandardItem("V2", 15)
											, new StandardItem("V3", 16), new StandardItem("V4", 17), new StandardItem("V5", 18), new StandardItem("V6", 19) };
		}
		public StandardItem[] DCOffset()
		{
			// This is the same DC offset choice as the other standards: 19 items for the plus
			// version, otherwise 9.
			if (MainForm.Get().IsPlusVersion)
			{
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8)
												, new StandardItem("+300 V2", 9), new StandardItem("-300 V2", 10)
												, new StandardItem("+300 V3", 11), new StandardItem("-300 V3", 12)
												, new StandardItem("+300 V4", 13), new StandardItem("-300 V4", 14)
												, new StandardItem("+300 V5", 15), new StandardItem("-300 V5", 16)
												, new StandardItem("+300 V6", 17), new StandardItem("-300 V6", 18) };
			}
			else
			{
				return new StandardItem[] { new StandardItem("Off", 0)
												, new StandardItem("+300 RA", 1), new StandardItem("-300 RA", 2)
												, new StandardItem("+300 LA", 3), new StandardItem("-300 LA", 4)
												, new StandardItem("+300 LL", 5), new StandardItem("-300 LL", 6)
												, new StandardItem("+300 V1", 7), new StandardItem("-300 V1", 8) };
			}
		}
	}
}
