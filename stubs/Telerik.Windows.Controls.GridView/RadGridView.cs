// Stand-in for the grid library, which no package registry serves: WPF's DataGrid does the grid's
// work, and only the members that Window1 uses are here.
using System;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
        public event EventHandler<GridViewCellValidatingEventArgs> CellValidating;

        protected override void OnCellEditEnding(DataGridCellEditEndingEventArgs e)
        {
            base.OnCellEditEnding(e);
            if (e.Cancel || e.EditAction != DataGridEditAction.Commit)
            {
                return;
            }

            GridViewCellValidatingEventArgs validating = new GridViewCellValidatingEventArgs();
            EventHandler<GridViewCellValidatingEventArgs> eventHandler = this.CellValidating;
            if (null != eventHandler)
            {
                eventHandler(this, validating);
            }

            // A refused value keeps the cell in edit, so nothing is committed, and tells the user why.
            e.Cancel = !validating.IsValid;
            e.EditingElement.ToolTip = validating.IsValid ? null : validating.ErrorMessage;
        }
    }

    public class GridViewCellValidatingEventArgs : EventArgs
    {
        public Boolean IsValid { get; set; } = true;

        public String ErrorMessage { get; set; }
    }
}
