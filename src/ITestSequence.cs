/*
 * A test sequence is notified of setting changes and of run states, with round defaulting to 0.
 */
namespace GalneRa
{
  interface ITestSequence
  {
    void SettingChanged();
    void SetState(RUN_TEST_STATE state, int round = 0);
  }
}
