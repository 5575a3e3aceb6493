/*
 * Options for IEC-2-26, whose criterion is an amplitude limit over a 60 s window: a 2.0 voltage
 * setting with code 5, 50 or 60 frequency, single-electrode impedance, and DC offsets chosen by
 * IsPlusVersion. Every list is rebuilt on each call.
 */
namespace GalneRa.StandardOption
{
  class StandardIEC_2_26 : IStandard
  {
    public string Name
    {
      get { return "IEC-2-26"; }
    }

    public string PassCriterion
    {
      get { return "The measured output amplitude shall not be greater than 10 mm peak-to-valley."; }
    }

    public string MeasureDescription
    {
      get { return "Measure the output amplitude over a 60s period"; }
    }

    public StandardItem[] Voltage()
    {
      // "2.0" carries code 5, outside the codes 1 to 3 that 0.5, 2.828 and 20 use elsewhere, so
      // the code cannot be derived from the label or the index.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
        new StandardItem("2.0", 5),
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
      // These are the same ten entries as IEC-2-25: None at 0 and RA to V6 at 1 to 9, with no All
      // option.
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
      // There is no second impedance list, so callers get null.
      return null;
    }

    /// <summary>
    /// The set of offset options depends on IsPlusVersion at call time; +/- pairs occupy
    /// consecutive codes, odd for + and even for -.
    /// </summary>
    public StandardItem[] DCOffset()
    {
      // MainForm.Get() is consulted on every call, so the offset list depends on the form's state
      // at that moment, not at construction.
      if (MainForm.Get().IsPlusVersion)
      {
        // The plus list pairs all nine electrodes; the last pair, V6, takes codes 17 and 18.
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
        // The non-plus list ends with V1 at codes 7 and 8, nine entries in total.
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
