using System.Windows.Forms;

namespace Client.Pub.WinFormsUI.Controls
{
    /// <summary>
    /// A text box that takes digits only, with a leading minus sign when AllowNegative is set.
    /// </summary>
    public class XTextBox_Integer : XTextBox
    {
        public bool AllowNegative { get; set; }

        /// <summary>
        /// The most digits that can be typed; 0 means no limit.
        /// </summary>
        public int MaxWholeDigits { get; set; }

        public int MaxDecimalPlaces { get; set; }

        public int DigitsInGroup { get; set; }

        public int Flags { get; set; }

        public string Prefix { get; set; }

        public double RangeMin { get; set; }

        public double RangeMax { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar))
            {
                return;
            }
            string rest = Text.Remove(SelectionStart, SelectionLength);
            if (e.KeyChar == '-')
            {
                e.Handled = !AllowNegative || SelectionStart != 0 || rest.StartsWith("-");
            }
            else if (char.IsDigit(e.KeyChar))
            {
                e.Handled = MaxWholeDigits > 0 && rest.TrimStart('-').Length >= MaxWholeDigits;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
