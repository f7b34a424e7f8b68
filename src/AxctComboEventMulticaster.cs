/*
 * Turns each callback declared by CTCOMBOLib._DctComboEvents into the matching Raise call on the
 * AxctCombo it was built with, and always passes that control as the sender. Callbacks with no
 * arguments send a new EventArgs. Callbacks with arguments pack them into a _DctComboEvents_*
 * object. For the three key callbacks, that object is read back after raising, so a handler that
 * changes its key field also changes the value the caller sees through the ref parameter.
 */
using System;
using System.Windows.Forms;
using CTCOMBOLib;

namespace AxCTCOMBOLib
{
  public class AxctComboEventMulticaster : CTCOMBOLib._DctComboEvents
  {
    /// <summary>
    /// Set once by the constructor and used by every callback, so a null parent makes every
    /// callback throw a NullReferenceException.
    /// </summary>
    AxctCombo parent;

    public AxctComboEventMulticaster(AxctCombo parent)
    {
      this.parent = parent;
    }

    public virtual void FirstDraw()
    {
      EventArgs e = new EventArgs();
      this.parent.RaiseOnFirstDraw(this.parent, e);
    }

    public virtual void MouseOn()
    {
      EventArgs e = new EventArgs();
      this.parent.RaiseOnMouseOn(this.parent, e);
    }

    public virtual void Scroll()
    {
      EventArgs e = new EventArgs();
      this.parent.RaiseOnScroll(this.parent, e);
    }

    public virtual void ItemAdded()
    {
      EventArgs e = new EventArgs();
      this.parent.RaiseOnItemAdded(this.parent, e);
    }

    public virtual void Select()
    {
      EventArgs e = new EventArgs();
      this.parent.RaiseOnSelectEvent(this.parent, e);
    }

    public virtual void Change(short nListIndex)
    {
      // The index is copied into the arguments object and nothing is read back, so a handler's
      // change to nListIndex never reaches the caller.
      _DctComboEvents_ChangeEvent e = new _DctComboEvents_ChangeEvent(nListIndex);
      this.parent.RaiseOnChange(this.parent, e);
    }

    public virtual void CtrlError(short nError, short nIndex)
    {
      _DctComboEvents_CtrlErrorEvent e = new _DctComboEvents_CtrlErrorEvent(nError, nIndex);
      this.parent.RaiseOnCtrlError(this.parent, e);
    }

    public virtual void ReadyStateChange()
    {
      EventArgs e = new EventArgs();
      this.parent.RaiseOnReadyStateChange(this.parent, e);
    }

    /// <summary>
    /// Button, shift and coordinates only flow in; mouse handlers cannot change them for the
    /// caller.
    /// </summary>
    public virtual void MouseUp(short button, short shift, int x, int y)
    {
      _DctComboEvents_MouseUpEvent e = new _DctComboEvents_MouseUpEvent(button, shift, x, y);
      this.parent.RaiseOnMouseUpEvent(this.parent, e);
    }

    public virtual void MouseMove(short button, short shift, int x, int y)
    {
      _DctComboEvents_MouseMoveEvent e = new _DctComboEvents_MouseMoveEvent(button, shift, x, y);
      this.parent.RaiseOnMouseMoveEvent(this.parent, e);
    }

    public virtual void MouseDown(short button, short shift, int x, int y)
    {
      _DctComboEvents_MouseDownEvent e = new _DctComboEvents_MouseDownEvent(button, shift, x, y);
      this.parent.RaiseOnMouseDownEvent(this.parent, e);
    }

    public virtual void KeyUp(ref short keyCode, short shift)
    {
      _DctComboEvents_KeyUpEvent e = new _DctComboEvents_KeyUpEvent(keyCode, shift);
      this.parent.RaiseOnKeyUpEvent(this.parent, e);
      // The value is copied back after raising. If a handler set e.keyCode to 0, the caller's
      // keyCode becomes 0. Shift is not copied back.
      keyCode = e.keyCode;
    }

    public virtual void KeyPress(ref short keyAscii)
    {
      _DctComboEvents_KeyPressEvent e = new _DctComboEvents_KeyPressEvent(keyAscii);
      this.parent.RaiseOnKeyPressEvent(this.parent, e);
      // Copies the value back the same way as KeyUp, this time for the character code.
      keyAscii = e.keyAscii;
    }

    public virtual void KeyDown(ref short keyCode, short shift)
    {
      _DctComboEvents_KeyDownEvent e = new _DctComboEvents_KeyDownEvent(keyCode, shift);
      this.parent.RaiseOnKeyDownEvent(this.parent, e);
      // Copies back the same way as KeyUp; shift is input only.
      keyCode = e.keyCode;
    }

    public virtual void DblClick()
    {
      EventArgs e = new EventArgs();
      this.parent.RaiseOnDblClick(this.parent, e);
    }

    public virtual void Click()
    {
      EventArgs e = new EventArgs();
      this.parent.RaiseOnClickEvent(this.parent, e);
    }
  }
}
