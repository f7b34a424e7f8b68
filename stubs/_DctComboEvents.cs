// Stand-in for the control's type library interop assembly CTCOMBOLib, which can't be had here:
// only the event interface that the library implements. On Windows the real interop takes its place.
namespace CTCOMBOLib
{
  /// <summary>
  /// The calls the combo box control makes on its event sink.
  /// </summary>
  public interface _DctComboEvents
  {
    void FirstDraw();
    void MouseOn();
    void Scroll();
    void ItemAdded();
    void Select();
    void Change(short nListIndex);
    void CtrlError(short nError, short nIndex);
    void ReadyStateChange();
    void MouseUp(short button, short shift, int x, int y);
    void MouseMove(short button, short shift, int x, int y);
    void MouseDown(short button, short shift, int x, int y);
    void KeyUp(ref short keyCode, short shift);
    void KeyPress(ref short keyAscii);
    void KeyDown(ref short keyCode, short shift);
    void DblClick();
    void Click();
  }
}
