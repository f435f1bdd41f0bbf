using System;
using System.Windows;

namespace ControlLibrary.Common
{
    /// <summary>
    /// Modal message boxes of the program.
    /// </summary>
    public static class Messagebox
    {
        public static void ShowError(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
