/*
 * Handler signature for KeyUp, taking the sender and the key-up arguments object.
 */
namespace AxCTCOMBOLib
{
  public delegate void _DctComboEvents_KeyUpEventHandler(object sender, _DctComboEvents_KeyUpEvent e);
}
