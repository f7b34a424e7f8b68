/*
 * Plays the control's part by calling an AxctComboEventMulticaster through _DctComboEvents and
 * checks what reaches the handlers on an AxctCombo. Log asserts that the sender is the combo and
 * records the values joined by spaces. For example, the values "MouseUp", 1, 2, 30 and 40 become
 * "MouseUp 1 2 30 40". Each test then compares the recorded strings, or the ref values the sink
 * hands back, with the expected results.
 */
using System.Collections.Generic;
using CTCOMBOLib;
using Xunit;

namespace AxCTCOMBOLib
{
  /// <summary>
  /// Plays the control's part: makes the sink as CreateSink does and calls it through
  /// _DctComboEvents.
  /// </summary>
  public class AxctComboEventMulticasterTests
  {
    /// <summary>
    /// xUnit creates a new instance of the class for each test, so each test starts with its own
    /// combo and an empty list.
    /// </summary>
    AxctCombo combo = new AxctCombo();

    List<string> seen = new List<string>();

    void Log(object sender, params object[] values)
    {
      Assert.Same(this.combo, sender);
      this.seen.Add(string.Join(" ", values));
    }

    static void CallEventsWithoutData(_DctComboEvents sink)
    {
      sink.FirstDraw();
      sink.MouseOn();
      sink.Scroll();
      sink.ItemAdded();
      sink.Select();
      sink.ReadyStateChange();
      sink.DblClick();
      sink.Click();
    }

    [Fact]
    public void EventsWithoutDataReachTheirOwnHandlerWithTheComboAsSender()
    {
      this.combo.FirstDraw += (s, e) => this.Log(s, "FirstDraw");
      this.combo.MouseOn += (s, e) => this.Log(s, "MouseOn");
      this.combo.Scroll += (s, e) => this.Log(s, "Scroll");
      this.combo.ItemAdded += (s, e) => this.Log(s, "ItemAdded");
      this.combo.SelectEvent += (s, e) => this.Log(s, "Select");
      this.combo.ReadyStateChange += (s, e) => this.Log(s, "ReadyStateChange");
      this.combo.DblClick += (s, e) => this.Log(s, "DblClick");
      this.combo.ClickEvent += (s, e) => this.Log(s, "Click");
      CallEventsWithoutData(new AxctComboEventMulticaster(this.combo));
      Assert.Equal(new[] { "FirstDraw", "MouseOn", "Scroll", "ItemAdded", "Select", "ReadyStateChange", "DblClick", "Click" }, this.seen);
    }

    [Fact]
    public void EventsWithDataPassTheirValuesUnchanged()
    {
      this.combo.Change += (s, e) => this.Log(s, "Change", e.nListIndex);
      this.combo.CtrlError += (s, e) => this.Log(s, "CtrlError", e.nError, e.nIndex);
      this.combo.MouseUpEvent += (s, e) => this.Log(s, "MouseUp", e.button, e.shift, e.x, e.y);
      this.combo.MouseMoveEvent += (s, e) => this.Log(s, "MouseMove", e.button, e.shift, e.x, e.y);
      this.combo.MouseDownEvent += (s, e) => this.Log(s, "MouseDown", e.button, e.shift, e.x, e.y);
      _DctComboEvents sink = new AxctComboEventMulticaster(this.combo);
      sink.Change(7);
      // A negative value checks that the short argument is passed through as it is.
      sink.CtrlError(380, -1);
      sink.MouseUp(1, 2, 30, 40);
      // The value 70000 is outside the range of short, which checks that x and y are carried as
      // int.
      sink.MouseMove(0, 4, -5, 70000);
      sink.MouseDown(2, 1, 11, 12);
      Assert.Equal(new[] { "Change 7", "CtrlError 380 -1", "MouseUp 1 2 30 40", "MouseMove 0 4 -5 70000", "MouseDown 2 1 11 12" }, this.seen);
    }

    [Fact]
    public void KeyHandlersReplaceTheKeyTheControlGetsBack()
    {
      // The handler lowers 97 to 65, and the control must see 65 through its ref argument.
      this.combo.KeyPressEvent += (s, e) => e.keyAscii -= 32;
      this.combo.KeyDownEvent += (s, e) => { this.Log(s, e.shift); e.keyCode = 40; };
      this.combo.KeyUpEvent += (s, e) => { this.Log(s, e.shift); e.keyCode = 0; };
      _DctComboEvents sink = new AxctComboEventMulticaster(this.combo);
      // Both key codes start at 38. The handlers record only shift, so the log reads "2" and then
      // "1", while the codes come back as 40 and 0.
      short keyAscii = 97, down = 38, up = 38;
      sink.KeyPress(ref keyAscii);
      sink.KeyDown(ref down, 2);
      sink.KeyUp(ref up, 1);
      Assert.Equal(new short[] { 65, 40, 0 }, new[] { keyAscii, down, up });
      Assert.Equal(new[] { "2", "1" }, this.seen);
    }

    [Fact]
    public void WithoutHandlersEveryCallReturnsAndKeysComeBackUnchanged()
    {
      _DctComboEvents sink = new AxctComboEventMulticaster(this.combo);
      short keyAscii = 97, down = 38, up = 40;
      CallEventsWithoutData(sink);
      sink.Change(1);
      sink.CtrlError(1, 2);
      sink.MouseUp(1, 0, 1, 2);
      sink.MouseMove(1, 0, 1, 2);
      sink.MouseDown(1, 0, 1, 2);
      sink.KeyPress(ref keyAscii);
      sink.KeyDown(ref down, 0);
      sink.KeyUp(ref up, 0);
      // With no handler to change them, each ref argument comes back with the value it went in
      // with.
      Assert.Equal(new short[] { 97, 38, 40 }, new[] { keyAscii, down, up });
    }
  }
}
