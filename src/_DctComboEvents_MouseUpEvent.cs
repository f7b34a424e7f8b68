namespace AxCTCOMBOLib
{
  public class _DctComboEvents_MouseUpEvent
  {
    /// <summary>
    /// Button, shift state and position are passed through as the control sent them.
    /// </summary>
    public short button;

    public short shift;

    public int x;

    public int y;


    public _DctComboEvents_MouseUpEvent(short button, short shift, int x, int y)
    {
      this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }
}
