/*
 * Main window that attaches a cell-validation handler to the grid, which rejects every edited cell
 * value with a fixed message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace _355701_Popup
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, because gridView is only assigned once the
            // markup loads.
            gridView.CellValidating += new EventHandler<GridViewCellValidatingEventArgs>(gridView_CellValidating);
        }

        private void gridView_CellValidating(object sender, GridViewCellValidatingEventArgs e)
        {
            e.IsValid = false;
            e.ErrorMessage = "The value must be a valid password";
        }

    }
}
