/*
 * Options for YY1139: the criterion and description strings are the same as YY1079's, and so is
 * every option list, leaving Name as the only difference between the two classes. Lists are
 * freshly built on each call.
 */
namespace GalneRa.StandardOption
{
  class StandardYY_1139 : IStandard
  {
    public string Name
    {
      get { return "YY1139"; }
    }

    public string PassCriterion
    {
      get { return "验证对每个可用导联设置在 60 秒时间间期测得的峰-谷输出噪声不超过 10 mm (1 mV RTI)。"; }
    }

    public string MeasureDescription
    {
      get { return "测量所有导联输出至少 60 秒"; }
    }

    public StandardItem[] Voltage()
    {
      // Off is code 0 and "20" is code 3.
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
      // All electrodes together, code 10.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("All", 10),
      };
      return item;
    }

    public StandardItem[] ImpedanceWithout()
    {
      // One entry per electrode with codes 11 to 19; there is no None entry, and the list always
      // has nine items.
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
    /// IsPlusVersion decides whether offsets cover all ten electrodes or only RA, LA, LL and V1.
    /// </summary>
    public StandardItem[] DCOffset()
    {
      // The plus list has 19 entries with codes 0 to 18.
      if(MainForm.Get().IsPlusVersion)
      {
        // Pair codes for the nth electrode are 2n-1 and 2n; V4, the seventh, gets 13 and 14.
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
        // Nine entries; codes 0 to 8 mean the same as in the plus list.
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
