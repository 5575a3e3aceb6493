/*
 * Contract for an assistant page: Init/Free lifecycle, run-state updates with a round number, and
 * status properties.
 */
namespace GalneRa
{
  public interface AssistantPage
  {
    void Init();
    void Free();
    void UpdateState(RUN_TEST_STATE state, int round = 0);

    bool Supported { get; }
    bool EnableWindow { set; }
    int Duration { get; }
    bool ManualTest { get; }
  }
}
