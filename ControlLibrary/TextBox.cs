using System;

namespace ControlLibrary
{
    /// <summary>
    /// The program's own text box, used for the input.
    /// </summary>
    public class TextBox : System.Windows.Controls.TextBox
    {
    }
}
