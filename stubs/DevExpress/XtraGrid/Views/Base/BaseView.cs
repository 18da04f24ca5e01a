// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.BaseView (a view of a GridControl's data).
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView()
        {
            Name = string.Empty;
            LevelName = string.Empty;
            ViewCaption = string.Empty;
        }

        /// <summary>The control that shows the view.</summary>
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        /// <summary>The relation name of a detail view; empty for the main view.</summary>
        public string LevelName { get; internal set; }

        public string ViewCaption { get; set; }

        public BorderStyles BorderStyle { get; set; }

        /// <summary>Number of data rows the view shows.</summary>
        public abstract int DataRowCount { get; }

        public abstract int RowCount { get; }

        /// <summary>Reads the data source again.</summary>
        public abstract void RefreshData();

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }
}
