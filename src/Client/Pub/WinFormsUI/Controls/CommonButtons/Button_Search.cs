namespace Client.Pub.WinFormsUI.Controls.CommonButtons
{
    /// <summary>
    /// The program's search button.
    /// </summary>
    public class Button_Search : XButton
    {
    }
}
