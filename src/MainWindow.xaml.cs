/*
 * Feeds the input text to a NumberModel bound as the DataContext, picking the base from the combo
 * box; the model then fills in all four base views. A parse failure shows an error and resets both
 * the model and the input.
 */
using System;
using System.Windows;
using ControlLibrary.Common;

namespace Converter
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : ControlLibrary.Window
    {
        private NumberModel model = new NumberModel();

        public MainWindow()
        {
            InitializeComponent();
            // Setting the model as DataContext lets bound controls receive its change
            // notifications.
            base.DataContext = model;
            this.txtValue.Focus();
        }

        private void btnConvert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Index order is binary, octal, decimal, hexadecimal; any other index, including
                // -1 for no selection, does nothing.
                switch (this.cb.SelectedIndex)
                {
                    case 0:
                        model.Value2 = this.txtValue.Text.Trim();
                        break;
                    case 1:
                        model.Value8 = this.txtValue.Text.Trim();
                        break;
                    case 2:
                        // Decimal text is parsed here, so empty, non-numeric or over-32-bit input
                        // throws into the catch below.
                        model.Value10 = Convert.ToUInt32(this.txtValue.Text.Trim());
                        break;
                    case 3:
                        model.Value16 = this.txtValue.Text.Trim();
                        break;
                }
            }
            catch (Exception ex)
            {
                Messagebox.ShowError(ex.Message , "输入错误");
                // Reuses the clear handler, whose null Value10 blanks all four values.
                btnClear_Click(null, null);
            }
        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            model.Value10 = null;
            this.txtValue.Clear();
            this.txtValue.Focus();
        }
    }
}
