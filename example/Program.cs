// Stands in for the combo box control, which can't be created here: it makes the event sink the
// way CreateSink does and calls it through _DctComboEvents as the control would.
using System;
using AxCTCOMBOLib;
using CTCOMBOLib;

namespace Example
{
  /// <summary>
  /// Subscribes to an AxctCombo as a form would, then types the first argument into it.
  /// </summary>
  static class Program
  {
    static void Main(string[] args)
    {
      AxctCombo combo = new AxctCombo();
      combo.KeyPressEvent += (sender, e) => e.keyAscii = (short)char.ToUpper((char)e.keyAscii);
      combo.Change += (sender, e) => Console.WriteLine($"Change: list index {e.nListIndex}");
      combo.CtrlError += (sender, e) => Console.WriteLine($"CtrlError: error {e.nError}, index {e.nIndex}");
      combo.MouseDownEvent += (sender, e) => Console.WriteLine($"MouseDown: button {e.button}, shift {e.shift}, at {e.x}, {e.y}");
      combo.ClickEvent += (sender, e) => Console.WriteLine("Click");

      _DctComboEvents control = new AxctComboEventMulticaster(combo);
      string text = "";
      foreach (char typed in args[0])
      {
        short keyAscii = (short)typed;
        control.KeyPress(ref keyAscii);
        text += (char)keyAscii;
      }
      Console.WriteLine($"The control got: {text}");
      control.Change(2);
      control.CtrlError(380, 5);
      control.MouseDown(1, 0, 120, 45);
      control.Click();
    }
  }
}
