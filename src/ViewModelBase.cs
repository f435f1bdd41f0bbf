/*
 * Gives view models change notification: OnPropertyChanged raises PropertyChanged,
 * OnPropertyChanging stores a new field value and notifies only when it differs, and Clone copies
 * public property values from another object by name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Converter
{
    //代理 
    public abstract class ViewModelBase : System.ComponentModel.INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // No event is raised when nothing is subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        //克隆 
        public virtual void Clone(object template)
        {
            if (template == null) return;
            
            var pis = template.GetType().GetProperties();
            foreach (var pi in pis)
            {
                // Each public property of template is looked up by name on this object, which must
                // have a writable property of that name or the call throws.
                this.GetType().GetProperty(pi.Name).SetValue(this, template.GetType().GetProperty(pi.Name).GetValue(template, null), null);
            }
        }

        //比较 
        protected virtual void OnPropertyChanging<T>(ref T oldValue, T newValue, string propertyName)
        {
            var changed = false;
            
            // Example: null to null counts as unchanged, 5 to 5 uses Equals and also skips the
            // event, while null to 5 or 5 to null stores and notifies.
            if (oldValue == null)
            {
                changed = (newValue != null);
            }
            else if (newValue != null)
            {
                changed = !oldValue.Equals(newValue);
            }
            else
            {
                changed = true;
            }
            
            if (changed)
            {
                oldValue = newValue;
                this.OnPropertyChanged(propertyName);
            }
        }
    }
}
