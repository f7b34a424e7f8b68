/*
 * Handler signature for KeyPress, taking the sender and the key-press arguments object.
 */
namespace AxCTCOMBOLib
{
  public delegate void _DctComboEvents_KeyPressEventHandler(object sender, _DctComboEvents_KeyPressEvent e);
}
