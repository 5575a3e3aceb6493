/*
 * Options for manual testing: every voltage and frequency setting offered by the named standards,
 * impedance on none, one or all electrodes, a second list with one entry per electrode, and DC
 * offsets sized by IsPlusVersion.
 */
namespace GalneRa.StandardOption
{
  class StandardManual : IStandard
  {
    public string Name
    {
      get { return "Manual"; }
    }

    public string PassCriterion
    {
      get { return ""; }
    }

    public string MeasureDescription
    {
      get { return ""; }
    }

    public StandardItem[] Voltage()
    {
      // List order is not code order: "2.0" at index 2 has code 5, while "2.828" at index 3 has
      // code 2, so lookups must use the code, not the position.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
        new StandardItem("0.5", 1),
        new StandardItem("2.0", 5),
        new StandardItem("2.828", 2),
        new StandardItem("20", 3),
      };
      return item;
    }

    public StandardItem[] Frequency()
    {
      // All four frequencies appear once each, and none is assigned a Voltage here, unlike the
      // IEC-2-47 and YY0885 lists.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("50", 1),
        new StandardItem("60", 2),
        new StandardItem("100", 3),
        new StandardItem("120", 4),        
      };
      return item;
    }

    public StandardItem[] ImpedanceWith()
    {
      // Codes 0 to 10 cover None, each electrode from RA to V6, and All.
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
      // Each electrode's code is its ImpedanceWith code plus 10: RA goes from 1 to 11 and V6 from
      // 9 to 19. There is no None or All entry.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("RA", 11),
        new StandardItem("LA", 12),
        new StandardItem("LL", 13),
        new StandardItem("V1", 14),
        new StandardItem("V2", 15),
        new StandardItem("V3", 16),
        new StandardItem("V4", 17),
        new StandardItem("V5", 18),
        new StandardItem("V6", 19),
      };
      

      return item;
    }

    /// <summary>
    /// As in the standards, the number of DC offset options depends on IsPlusVersion.
    /// </summary>
    public StandardItem[] DCOffset()
    {
      // The plus version gives 19 entries; otherwise there are 9, ending at -300 V1 with code 8.
      if (MainForm.Get().IsPlusVersion)
      {
        // The +300 and -300 entries for one electrode are adjacent; for example, V4 sits at 13 and
        // 14.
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
        // These are the same 9 entries as every non-plus list in the other standards, except the
        // noise sets, which offer only Off.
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
