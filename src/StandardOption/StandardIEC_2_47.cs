/*
 * Options for IEC-2-47, whose criterion limits output at supply and twice supply frequency: three
 * voltages, a frequency list where each entry also carries a voltage code, impedance on none, one
 * or all electrodes, and DC offsets sized by IsPlusVersion. No second impedance list is offered.
 */
namespace GalneRa.StandardOption
{
  class StandardIEC_2_47 : IStandard
  {
    public string Name
    {
      get { return "IEC-2-47"; }
    }

    public string PassCriterion
    {
      get { return "The measured output during each test period shall not exceed 4 mV p-v at supply and twice supply mains frequency."; }
    }

    public string MeasureDescription
    {
      get { return "Record sufficient signal to allow measurement of worst case interface."; }
    }

    public StandardItem[] Voltage()
    {
      // Codes 0, 1 and 2 match the voltage codes assigned to the frequency entries below.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
        new StandardItem("0.5", 1),
        new StandardItem("2.828", 2),
      };
      return item;
    }

    public StandardItem[] Frequency()
    {
      // Labels and codes repeat, with 50 and 60 each appearing twice, so entries are told apart
      // only by the Voltage set afterwards.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("50", 1),
        new StandardItem("60", 2),
        new StandardItem("50", 1),
        new StandardItem("60", 2),
        new StandardItem("100", 3),
        new StandardItem("120", 4),
      };
      // The assignment is by index: entries 0 and 1 get Off (0), entries 2 and 3 get 2.828 (2),
      // and the 100 and 120 entries get 0.5 (1); reordering the initializer breaks these pairings.
      item[0].Voltage = 0;
      item[1].Voltage = 0;
      item[2].Voltage = 2;
      item[3].Voltage = 2;
      // 100 and 120 are twice 50 and 60, matching the twice-supply part of the criterion.
      item[4].Voltage = 1;
      item[5].Voltage = 1;
      return item;
    }

    public StandardItem[] ImpedanceWith()
    {
      // There are eleven entries: None at 0, RA to V6 at 1 to 9, and All at 10.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("None", 0),
        new StandardItem("RA", 1),
        new StandardItem("LA", 2),
        new StandardItem("LL", 3),
        new StandardItem("V1", 4),
        new StandardItem("V2", 5),
        new StandardItem("V3", 6),
        new StandardItem("V4", 7),
        new StandardItem("V5", 8),
        new StandardItem("V6", 9),
        new StandardItem("All", 10),
      };
      return item;
    }

    public StandardItem[] ImpedanceWithout()
    {
      // Returns null instead of an empty array.
      return null;
    }

    public StandardItem[] DCOffset()
    {
      // The list has 19 entries when the plus flag is set and 9 without it, decided at call time.
      if (MainForm.Get().IsPlusVersion)
      {
        StandardItem[] item = new StandardItem[]
            {
                new StandardItem("Off", 0),
                new StandardItem("+300 RA", 1),
                new StandardItem("-300 RA", 2),
                new StandardItem("+300 LA", 3),
                new StandardItem("-300 LA", 4),
                new StandardItem("+300 LL", 5),
                new StandardItem("-300 LL", 6),
                new StandardItem("+300 V1", 7),
                new StandardItem("-300 V1", 8),
                new StandardItem("+300 V2", 9),
                new StandardItem("-300 V2", 10),
                new StandardItem("+300 V3", 11),
                new StandardItem("-300 V3", 12),
                new StandardItem("+300 V4", 13),
                new StandardItem("-300 V4", 14),
                new StandardItem("+300 V5", 15),
                new StandardItem("-300 V5", 16),
                new StandardItem("+300 V6", 17),
                new StandardItem("-300 V6", 18),
            };
        return item;
      }
      else
      {
        StandardItem[] item = new StandardItem[]
            {
                new StandardItem("Off", 0),
                new StandardItem("+300 RA", 1),
                new StandardItem("-300 RA", 2),
                new StandardItem("+300 LA", 3),
                new StandardItem("-300 LA", 4),
                new StandardItem("+300 LL", 5),
                new StandardItem("-300 LL", 6),
                new StandardItem("+300 V1", 7),
                new StandardItem("-300 V1", 8),
            };
        return item;
      }
    }
  }
}
