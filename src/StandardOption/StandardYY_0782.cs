/*
 * Options for YY0782, with Chinese criterion and description texts: voltage Off or 20, frequency
 * 50 or 60, impedance on none or one electrode, no second impedance list, and DC offsets sized by
 * IsPlusVersion. Every list matches IEC-2-25 code for code.
 */
namespace GalneRa.StandardOption
{
  class StandardYY_0782 : IStandard
  {
    public string Name
    {
      get { return "YY0782"; }
    }

    public string PassCriterion
    {
      get { return "在标准灵敏度下，输出信号的峰-谷值应不超过10 mm。"; }
    }

    public string MeasureDescription
    {
      get { return "测量所有导联输出。"; }
    }

    public StandardItem[] Voltage()
    {
      // "20" at index 1 has code 3.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
        new StandardItem("20", 3),
      };
      return item;
    }

    public StandardItem[] Frequency()
    {
      // 50 is code 1 and 60 is code 2.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("50", 1),
        new StandardItem("60", 2),
      };
      return item;
    }

    public StandardItem[] ImpedanceWith()
    {
      // None is code 0 and RA to V6 are 1 to 9; there is no All option.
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
      // Returns null, so there is no per-electrode second list.
      return null;
    }

    public StandardItem[] DCOffset()
    {
      // IsPlusVersion is read again on each call, giving 19 offset entries when set and 9
      // otherwise.
      if (MainForm.Get().IsPlusVersion)
      {
        // Pairs sit at 2n-1 and 2n for the nth electrode; V5, the eighth, gets 15 and 16.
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
        // This list is a prefix of the plus list with codes 0 to 8, so a code chosen here keeps
        // its meaning if the flag changes.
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
