/*
 * Handler signature for CtrlError, taking the sender and the error arguments object.
 */
namespace AxCTCOMBOLib
{
  public delegate void _DctComboEvents_CtrlErrorEventHandler(object sender, _DctComboEvents_CtrlErrorEvent e);
}
