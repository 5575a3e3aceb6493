/*
 * Delegate types for backing up, restoring and completing a test run, plus the run-state
 * enumeration that setting and run steps report.
 */
namespace GalneRa
{
  public delegate void BackupSettingCallback();

  public delegate void RestoreSettingCallback();

  public delegate void RunTestCompletedCallback();

  /// <summary>
  /// The return type is the delegate itself, so each call can hand back another callback to invoke
  /// next.
  /// </summary>
  public delegate RunTestCallback RunTestCallback();

  public enum RUN_TEST_STATE
  {
    STATE_PREPARE = 0,
    STATE_SET_FREQ = 1,
    STATE_CONNECT = 2,
    STATE_SETTING = 3,
    STATE_ALL = 4,
    STATE_SET_DC = 5,
    STATE_SET_MODE = 6,
    /// <summary>
    /// Values after STATE_SET_MODE are implicit: STATE_RUN_NONE is 7, STATE_RA is 26 and STATE_DONE
    /// is 54, so inserting a member shifts every later value.
    /// </summary>
    STATE_RUN_NONE,
    STATE_RUN_ALL,
    STATE_RUN_RA,
    STATE_RUN_RA_300,
    STATE_RUN_RA_N300,
    STATE_RUN_LA,
    STATE_RUN_LA_300,
    STATE_RUN_LA_N300,
    STATE_RUN_LL,
    STATE_RUN_LL_300,
    STATE_RUN_LL_N300,
    STATE_RUN_V1,
    STATE_RUN_V1_300,
    STATE_RUN_V1_N300,
    STATE_RUN_V2,
    STATE_RUN_V3,
    STATE_RUN_V4,
    STATE_RUN_V5,
    STATE_RUN_V6,
    STATE_RA,
    STATE_RA_300,
    STATE_RA_N300,
    STATE_LA,
    STATE_LA_300,
    STATE_LA_N300,
    STATE_LL,
    STATE_LL_300,
    STATE_LL_N300,
    STATE_V1,
    STATE_V1_300,
    STATE_V1_N300,
    STATE_V2,
    STATE_V2_300,
    STATE_V2_N300,
    STATE_V3,
    STATE_V3_300,
    STATE_V3_N300,
    STATE_V4,
    STATE_V4_300,
    STATE_V4_N300,
    STATE_V5,
    STATE_V5_300,
    STATE_V5_N300,
    STATE_V6,
    STATE_V6_300,
    STATE_V6_N300,
    STATE_NONE,
    STATE_DONE,
  }
}
