/*
 * Two fixed option sets for noise measurement, both named "NOISE": every list holds one entry,
 * with voltage and DC offset Off, frequency "0" at code 0, and no second impedance list. The two
 * classes differ only in ImpedanceWith: All (10) in one and None (0) in the other. DC offsets here
 * ignore IsPlusVersion.
 */
namespace GalneRa.StandardOption
{
  class StandardNoise : IStandard
  {
    public string Name
    {
      get { return "NOISE"; }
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
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
      };
      return item;
    }

    public StandardItem[] Frequency()
    {
      // Frequency code 0 is used only by the noise sets; the other standards start at 1 for 50.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("0", 0),
      };
      return item;
    }

    public StandardItem[] ImpedanceWith()
    {
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("All", 10),
      };
      return item;
    }

    public StandardItem[] ImpedanceWithout()
    {
      return null;
    }

    public StandardItem[] DCOffset()
    {
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
      };
      return item;
    }
  }
  /// <summary>
  /// Same as StandardNoise, except that impedance is None rather than All.
  /// </summary>
  class StandardNoiseE : IStandard
  {
    public string Name
    {
      get { return "NOISE"; }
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
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
      };
      return item;
    }

    public StandardItem[] Frequency()
    {
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("0", 0),
      };
      return item;
    }

    public StandardItem[] ImpedanceWith()
    {
      // None, code 0, where StandardNoise uses All, code 10.
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("None", 0),
      };
      return item;
    }

    public StandardItem[] ImpedanceWithout()
    {
      return null;
    }

    public StandardItem[] DCOffset()
    {
      StandardItem[] item = new StandardItem[]
      {
        new StandardItem("Off", 0),
      };
      return item;
    }
  }
}
