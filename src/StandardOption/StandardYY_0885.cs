/*
 * Options for YY0885, with Chinese texts. The voltage and frequency lists are identical to
 * IEC-2-47's, including the voltage code set on each frequency entry. Impedance is offered on all
 * electrodes together or on one at a time through a second list, and DC offsets are sized by
 * IsPlusVersion.
 */
namespace GalneRa.StandardOption
{
  class StandardYY_0885 : IStandard
  {
    public string Name
    {
      get { return "YY0885"; }
    }

    public string PassCriterion
    {
      get { return "信号发生器的网电源频率信号和两倍网电源频率信号，每项测试的输出均应不超过4 mV (峰-谷)。"; }
    }

    public string MeasureDescription
    {
      get { return "记录足够信号在最不利的干扰条件下。"; }
    }

    public StandardItem[] Voltage()
    {
      // Codes 0, 1 and 2 are the values the frequency entries refer to through their Voltage.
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
      // 50 and 60 each appear twice with the same codes; only the Voltage assigned below separates
      // them.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("50", 1),
        new StandardItem("60", 2),
        new StandardItem("50", 1),
        new StandardItem("60", 2),
        new StandardItem("100", 3),
        new StandardItem("120", 4),
      };
      // The assignment is by index: the first 50/60 pair gets Off (0), the second pair gets 2.828
      // (2), and 100/120 get 0.5 (1). Adding or moving an initializer entry shifts these pairings.
      item[0].Voltage = 0;
      item[1].Voltage = 0;
      item[2].Voltage = 2;
      item[3].Voltage = 2;
      item[4].Voltage = 1;
      item[5].Voltage = 1;
      return item;
    }

    public StandardItem[] ImpedanceWith()
    {
      // Only All, code 10, is offered, where IEC-2-47 also lists None and each electrode.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("All", 10),
      };
      return item;
    }

    public StandardItem[] ImpedanceWithout()
    {
      // Codes 11 to 19 cover RA to V6, each ten above that electrode's ImpedanceWith code in the
      // manual list.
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
    /// Offset options are chosen by IsPlusVersion each time this is called.
    /// </summary>
    public StandardItem[] DCOffset()
    {
      // With the flag set, the list runs to -300 V6 at code 18; without it, the list ends at -300
      // V1 at code 8.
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
        // The non-plus entries are the first nine plus entries, unchanged.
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
