/*
 * Handler signature for KeyDown; a handler may rewrite e.keyCode before the callback returns.
 */
namespace AxCTCOMBOLib
{
  public delegate void _DctComboEvents_KeyDownEventHandler(object sender, _DctComboEvents_KeyDownEvent e);
}
