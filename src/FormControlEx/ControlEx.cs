using System;
using System.Windows.Forms;

namespace FormControlEx
{
    public static class ControlEx
    {
        public static void UpdateFormIcon(this Form form)
        {
            form.Icon = global::GalneRa.Properties.Resources.mivoza96;
        }

        /// <summary>
        /// Puts decimal value into NumericUpDown as close as possible, forced into allowable range.
        /// 
        /// This method is based upon standard NumericUpDown control.
        /// </summary>
        /// <param name="value">Decimal value to be fitted into NumericUpDown</param>
        public static void SafeSetValue(this NumericUpDown control, decimal value)
        {
            // Rounding first means the range checks test the value that will actually be stored,
            // e.g. 9.996 with two places becomes 10.00 before it is compared with Maximum.
            value = decimal.Round(value, control.DecimalPlaces, MidpointRounding.AwayFromZero);                //fit to control.DecimalPlaces

            // Out-of-range values are clamped instead of assigned, because NumericUpDown.Value
            // throws when a value falls outside Minimum and Maximum.
            if (value > control.Maximum)
            {
                control.Value = control.Maximum;
            }
            else if (value < control.Minimum)
            {
                control.Value = control.Minimum;
            }
            else
            {
                control.Value = decimal.Round(value, control.DecimalPlaces, MidpointRounding.AwayFromZero);
            }
        }
    }
}
