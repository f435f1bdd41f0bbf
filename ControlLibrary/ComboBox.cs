using System;

namespace ControlLibrary
{
    /// <summary>
    /// The program's own combo box, used for the base selector.
    /// </summary>
    public class ComboBox : System.Windows.Controls.ComboBox
    {
    }
}
