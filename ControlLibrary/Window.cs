using System;

namespace ControlLibrary
{
    /// <summary>
    /// The program's own window, the base of MainWindow.
    /// </summary>
    public class Window : System.Windows.Window
    {
    }
}
