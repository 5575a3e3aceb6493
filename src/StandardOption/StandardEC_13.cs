/*
 * Options for the EC13 standard: a 20 voltage setting, 50 or 60 frequency, impedance on all
 * electrodes together or on any one electrode through the second list, and DC offsets whose range
 * depends on IsPlusVersion. Each method builds and returns a new array on every call, so callers
 * can alter the result without affecting later calls.
 */
namespace GalneRa.StandardOption
{
  class StandardEC_13 : IStandard
  {
    public string Name
    {
      get { return "EC13"; }
    }

    public string PassCriterion
    {
      get { return "The resulting values shall not be greater than 10 mm peak-to-valley for each lead."; }
    }

    public string MeasureDescription
    {
      get { return "Measure all leads output no less than 60 seconds.";}
    }

    public StandardItem[] Voltage()
    {
      // Codes are not positions: "20" sits at index 1 but carries code 3, the same code "20" has
      // in the manual list.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
        new StandardItem("20", 3),
      };
      return item;
    }

    public StandardItem[] Frequency()
    {
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("50", 1),
        new StandardItem("60", 2),
      };
      return item;
    }

    public StandardItem[] ImpedanceWith()
    {
      // Only the combined "All" entry, code 10, is offered here; single electrodes come from
      // ImpedanceWithout.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("All", 10),
      };
      return item;
    }

    public StandardItem[] ImpedanceWithout()
    {
      // Electrode codes run from 11 for RA to 19 for V6, ten above the single-electrode codes in
      // other standards' ImpedanceWith lists; for example, V1 is 14 here and 4 there.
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

    public StandardItem[] DCOffset()
    {
      // The branch is evaluated again on each call, so the list follows IsPlusVersion as it is at
      // that moment.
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
