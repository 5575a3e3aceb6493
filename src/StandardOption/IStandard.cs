/*
 * Each standard supplies display texts and five lists of label and code options; ImpedanceWithout
 * may be null.
 */
namespace GalneRa.StandardOption
{
  public interface IStandard
  {
    string Name { get; }
    string PassCriterion { get; }
    string MeasureDescription { get; }

    StandardItem[] Voltage();
    StandardItem[] Frequency();
    StandardItem[] ImpedanceWith();
    StandardItem[] ImpedanceWithout();
    StandardItem[] DCOffset();
  }
}
