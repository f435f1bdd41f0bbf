/*
 * Holds one unsigned 32-bit number shown in base 2, 8, 10 and 16. Value10 is the only setter that
 * stores anything: the other three parse their text in their own base and pass the result to it.
 * It rewrites all four fields together before raising a change event for each, so the four views
 * stay in step.
 */
using System;

namespace Converter
{
    class NumberModel : ViewModelBase
    {
        private string _value2;
        private string _value8;
        private uint? _value10;
        private string _value16;

        public string Value2
        {
            get { return _value2; }
            // Parses base-2 text into uint; empty text, invalid digits or values above 32 bits
            // throw, leaving the fields unchanged.
            set { Value10 = Convert.ToUInt32(value, 2); }
        }
        public string Value8
        {
            get { return _value8; }
            set { Value10 = Convert.ToUInt32(value, 8); }
        }
        public uint? Value10
        {
            get { return _value10; }
            set {
                // Example: 255 gives "11111111", "377" and "ff"; null clears all four instead.
                if (value.HasValue)
                {
                    _value2 = Convert.ToString(value.Value, 2);
                    _value8 = Convert.ToString(value.Value, 8);
                    _value10 = value;
                    _value16 = Convert.ToString(value.Value, 16);
                }
                else
                {
                    _value2 = null;
                    _value8 = null;
                    _value10 = null;
                    _value16 = null;
                }
                // All four names are raised even when only one was edited, since every field may
                // have changed.
                this.OnPropertyChanged("Value2");
                this.OnPropertyChanged("Value8");
                this.OnPropertyChanged("Value10");
                this.OnPropertyChanged("Value16");
            }
        }
        public string Value16
        {
            get { return _value16; }
            set { Value10 = Convert.ToUInt32(value, 16); }
        }
    }
}
