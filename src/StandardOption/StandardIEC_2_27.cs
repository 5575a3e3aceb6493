/*
 * Options for IEC-2-27, with the same lists as IEC-2-25: voltage Off or 20 at code 3, frequency 50
 * or 60, impedance on none or one electrode, no second impedance list, and DC offsets sized by
 * IsPlusVersion. The measure text asks for at least 15 seconds on all leads.
 */
namespace GalneRa.StandardOption
{
  class StandardIEC_2_27 : IStandard
  {
    public string Name
    {
      get { return "IEC-2-27"; }
    }

    public string PassCriterion
    {
      get { return ""; }
    }

    public string MeasureDescription
    {
      get { return "Measure all leads output no less than 15 seconds."; }
    }

    public StandardItem[] Voltage()
    {
      // Off is code 0 and 20 is code 3, so index 1 of this list maps to code 3.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
        new StandardItem("20", 3),
      };
      return item;
    }

    public StandardItem[] Frequency()
    {
      // 50 has code 1 and 60 has code 2; this frequency list has no Off entry.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("50", 1),
        new StandardItem("60", 2),
      };
      return item;
    }

    public StandardItem[] ImpedanceWith()
    {
      // Codes run from 0 to 9 with None first; there is no combined All option.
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
      };
      return item;
    }

    public StandardItem[] ImpedanceWithout()
    {
      // Returns null, so any caller iterating the result must check first.
      return null;
    }

    public StandardItem[] DCOffset()
    {
      // The plus version gives 19 offset entries with codes 0 to 18; otherwise there are 9 entries
      // with codes 0 to 8.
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
        // The non-plus list is a prefix of the plus list, so codes 0 to 8 mean the same in both.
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
