/*
 * Handler signature for Change, taking the sender and the list-index arguments object.
 */
namespace AxCTCOMBOLib
{
  public delegate void _DctComboEvents_ChangeEventHandler(object sender, _DctComboEvents_ChangeEvent e);
}
