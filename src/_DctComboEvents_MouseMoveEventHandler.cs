/*
 * Handler signature for MouseMove, with arguments built from button, shift, x and y.
 */
namespace AxCTCOMBOLib
{
  public delegate void _DctComboEvents_MouseMoveEventHandler(object sender, _DctComboEvents_MouseMoveEvent e);
}
