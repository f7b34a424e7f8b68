/*
 * Holds the error value and index that a CtrlError callback reports to handlers.
 */
namespace AxCTCOMBOLib
{
  public class _DctComboEvents_CtrlErrorEvent
  {
    public short nError;

    public short nIndex;


    public _DctComboEvents_CtrlErrorEvent(short nError, short nIndex)
    {
      this.nError = nError;
      this.nIndex = nIndex;
    }
  }
}
