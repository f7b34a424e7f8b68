/*
 * Handler signature for MouseDown, with arguments built from button, shift, x and y.
 */
namespace AxCTCOMBOLib
{
  public delegate void _DctComboEvents_MouseDownEventHandler(object sender, _DctComboEvents_MouseDownEvent e);
}
