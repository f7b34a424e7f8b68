/*
 * Hosts the combo box control through AxHost and turns the calls the control makes on its event
 * sink into ordinary .NET events. When AxHost calls CreateSink, a multicaster is built around this
 * instance and connected to the control's _DctComboEvents connection point, and the returned
 * cookie is kept. DetachSink later disconnects through that same cookie. Each event below has an
 * internal RaiseOn method, which the multicaster is constructed with access to, and that method
 * passes the sender and argument object to the subscribed handlers unchanged.
 */
using System;
using System.Windows.Forms;

namespace AxCTCOMBOLib
{
  /// <summary>
  /// Hosts the combo box control; its event sink re-raises the control's events here.
  /// </summary>
  public class AxctCombo : AxHost
  {
    // The real control's class id is not known here: this is a fresh GUID in its place.
    public AxctCombo() : base("14653304-ae49-490f-8723-4950ba2a091b")
    {
    }

    /// <summary>
    /// Created in CreateSink and kept for as long as the connection lasts.
    /// </summary>
    AxctComboEventMulticaster eventMulticaster;

    /// <summary>
    /// Holds the connection made in CreateSink; DetachSink reads it, so it relies on CreateSink
    /// having run first.
    /// </summary>
    AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// AxHost calls this once it has created the control: the multicaster becomes its event sink.
    /// </summary>
    protected override void CreateSink()
    {
      this.eventMulticaster = new AxctComboEventMulticaster(this);
      // The third argument names the outgoing interface the control calls, and it must match what
      // the multicaster implements.
      this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(CTCOMBOLib._DctComboEvents));
    }

    protected override void DetachSink()
    {
      // Ends the connection, so the control stops calling the multicaster.
      this.cookie.Disconnect();
    }

    /// <summary>
    /// The events with no data use plain EventHandler; the others use delegate types whose argument
    /// classes carry the values the control passed, such as a list index, an error code or a
    /// button, shift and position.
    /// </summary>
    public event EventHandler FirstDraw;
    public event EventHandler MouseOn;
    public event EventHandler Scroll;
    public event EventHandler ItemAdded;
    public event EventHandler SelectEvent;
    public event _DctComboEvents_ChangeEventHandler Change;
    public event _DctComboEvents_CtrlErrorEventHandler CtrlError;
    public event EventHandler ReadyStateChange;
    public event _DctComboEvents_MouseUpEventHandler MouseUpEvent;
    public event _DctComboEvents_MouseMoveEventHandler MouseMoveEvent;
    public event _DctComboEvents_MouseDownEventHandler MouseDownEvent;
    public event _DctComboEvents_KeyUpEventHandler KeyUpEvent;
    public event _DctComboEvents_KeyPressEventHandler KeyPressEvent;
    public event _DctComboEvents_KeyDownEventHandler KeyDownEvent;
    public event EventHandler DblClick;
    public event EventHandler ClickEvent;

    internal void RaiseOnFirstDraw(object sender, EventArgs e)
    {
      // With no handler subscribed this does nothing and returns at once, leaving any argument
      // object as it was.
      this.FirstDraw?.Invoke(sender, e);
    }

    internal void RaiseOnMouseOn(object sender, EventArgs e)
    {
      this.MouseOn?.Invoke(sender, e);
    }

    internal void RaiseOnScroll(object sender, EventArgs e)
    {
      this.Scroll?.Invoke(sender, e);
    }

    internal void RaiseOnItemAdded(object sender, EventArgs e)
    {
      this.ItemAdded?.Invoke(sender, e);
    }

    internal void RaiseOnSelectEvent(object sender, EventArgs e)
    {
      this.SelectEvent?.Invoke(sender, e);
    }

    internal void RaiseOnChange(object sender, _DctComboEvents_ChangeEvent e)
    {
      this.Change?.Invoke(sender, e);
    }

    internal void RaiseOnCtrlError(object sender, _DctComboEvents_CtrlErrorEvent e)
    {
      this.CtrlError?.Invoke(sender, e);
    }

    internal void RaiseOnReadyStateChange(object sender, EventArgs e)
    {
      this.ReadyStateChange?.Invoke(sender, e);
    }

    internal void RaiseOnMouseUpEvent(object sender, _DctComboEvents_MouseUpEvent e)
    {
      this.MouseUpEvent?.Invoke(sender, e);
    }

    internal void RaiseOnMouseMoveEvent(object sender, _DctComboEvents_MouseMoveEvent e)
    {
      this.MouseMoveEvent?.Invoke(sender, e);
    }

    internal void RaiseOnMouseDownEvent(object sender, _DctComboEvents_MouseDownEvent e)
    {
      this.MouseDownEvent?.Invoke(sender, e);
    }

    internal void RaiseOnKeyUpEvent(object sender, _DctComboEvents_KeyUpEvent e)
    {
      this.KeyUpEvent?.Invoke(sender, e);
    }

    internal void RaiseOnKeyPressEvent(object sender, _DctComboEvents_KeyPressEvent e)
    {
      this.KeyPressEvent?.Invoke(sender, e);
    }

    internal void RaiseOnKeyDownEvent(object sender, _DctComboEvents_KeyDownEvent e)
    {
      this.KeyDownEvent?.Invoke(sender, e);
    }

    internal void RaiseOnDblClick(object sender, EventArgs e)
    {
      this.DblClick?.Invoke(sender, e);
    }

    internal void RaiseOnClickEvent(object sender, EventArgs e)
    {
      this.ClickEvent?.Invoke(sender, e);
    }
  }
}
