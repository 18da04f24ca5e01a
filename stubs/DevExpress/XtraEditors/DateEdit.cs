// Stands in for DevExpress: DevExpress.XtraEditors.DateEdit (a date editor; hosts a DateTimePicker).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker _picker = new DateTimePicker();

        public DateEdit()
            : base(new RepositoryItemDateEdit())
        {
            HostInner(_picker);
            _picker.ValueChanged += (sender, e) =>
            {
                if (!IsShowingValue)
                {
                    ChangeEditValue(_picker.Value);
                }
            };
            Size = new Size(100, 20);
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        protected override void ShowEditValue()
        {
            // A null or non-date EditValue leaves the picker on its last date, whereas DevExpress
            // DateEdit shows an empty box for null.
            if (EditValue is DateTime)
            {
                _picker.Value = (DateTime)EditValue;
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            string format = Properties.DisplayFormat.FormatString;
            DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (format)
            {
                case "": _picker.Format = DateTimePickerFormat.Short; return;
                case "d": format = info.ShortDatePattern; break;
                case "g": format = info.ShortDatePattern + " " + info.ShortTimePattern; break;
                case "G": format = info.ShortDatePattern + " " + info.LongTimePattern; break;
                case "t": format = info.ShortTimePattern; break;
                case "T": format = info.LongTimePattern; break;
            }
            _picker.Format = DateTimePickerFormat.Custom;
            _picker.CustomFormat = format;
            _picker.Enabled = !Properties.ReadOnly;
        }
    }
}
