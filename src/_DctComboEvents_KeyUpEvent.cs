/*
 * Mutable key-up arguments: keyCode is read back after raising, but shift is not.
 */
namespace AxCTCOMBOLib
{
  public class _DctComboEvents_KeyUpEvent
  {
    public short keyCode;

    public short shift;


    public _DctComboEvents_KeyUpEvent(short keyCode, short shift)
    {
      this.keyCode = keyCode;
      this.shift = shift;
    }
  }
}
