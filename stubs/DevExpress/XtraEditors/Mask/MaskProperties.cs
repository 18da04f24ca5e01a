// Stands in for DevExpress: DevExpress.XtraEditors.Mask.MaskProperties (input mask settings of a text editor).
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskProperties()
        {
            EditMask = string.Empty;
        }

        public MaskType MaskType { get; set; }

        public string EditMask { get; set; }

        public bool BeepOnError { get; set; }

        /// <summary>
        /// True unless a RegEx mask refuses the text: a text that is not empty must match the mask (\R. is the culture's
        /// decimal separator) or, when partial, be the start of a match (each element of the mask may meet the end of the text).
        /// </summary>
        internal bool Accepts(string text, bool partial)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(text))
            {
                return true;
            }
            string mask = EditMask.Replace(@"\R.", Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            if (partial)
            {
                mask = Regex.Replace(mask, @"\{[\d,]*\}|[()?*+|]|(\[(?:\\.|[^\]])*\]|\\.|.)", m => m.Groups[1].Success ? "(?:" + m.Value + @"|\z)" : m.Value);
            }
            return Regex.IsMatch(text, @"\A(?:" + mask + @")\z");
        }
    }
}
