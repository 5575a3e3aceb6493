/*
 * Options for IEC-2-25: voltage Off or 20, mains frequency 50 or 60, impedance on none or one
 * electrode at a time, and DC offsets whose count depends on IsPlusVersion. ImpedanceWithout
 * yields null rather than an empty array, so code that reads it must check before iterating.
 */
namespace GalneRa.StandardOption
{
  class StandardIEC_2_25 : IStandard
  {
    public string Name
    {
      get { return "IEC-2-25"; }
    }

    public string PassCriterion
    {
      get { return "The resulting values shall not be greater than 10 mm peak-to-valley for each lead."; }
    }

    public string MeasureDescription
    {
      get { return "Measure all leads output no less than 15 seconds."; }
    }

    public StandardItem[] Voltage()
    {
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
      // None has code 0, and RA to V6 take codes 1 to 9 in listed order; unlike some standards,
      // there is no combined All code 10.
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
      // Returns null, not an empty array, because this standard offers no second impedance list.
      return null;
    }

    public StandardItem[] DCOffset()
    {
      // With the plus flag the list has 19 entries, Off plus a + and - pair for each of nine
      // electrodes; without it, 9 entries stop after V1.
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
        // For the nth electrode in the order RA, LA, LL, V1, the codes are 2n-1 for +300 and 2n
        // for -300; for example, LL is third, giving 5 and 6.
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
