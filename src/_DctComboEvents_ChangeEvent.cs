/*
 * Carries the list index from a Change callback to the Change handlers.
 */
namespace AxCTCOMBOLib
{
  public class _DctComboEvents_ChangeEvent
  {
    public short nListIndex;


    public _DctComboEvents_ChangeEvent(short nListIndex)
    {
      this.nListIndex = nListIndex;
    }
  }
}
