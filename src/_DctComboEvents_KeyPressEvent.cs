/*
 * Mutable key-press arguments whose keyAscii is read back after the handlers run.
 */
namespace AxCTCOMBOLib
{
  public class _DctComboEvents_KeyPressEvent
  {
    public short keyAscii;


    public _DctComboEvents_KeyPressEvent(short keyAscii)
    {
      this.keyAscii = keyAscii;
    }
  }
}
