/*
 * Exercises ViewModelBase through NumberModel and a small subclass. Clone copies a template's
 * property values onto the instance, while OnPropertyChanging assigns a backing field and raises
 * PropertyChanged only when the value really changes.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Converter.Tests
{
    public class ViewModelBaseTests
    {
        /// <summary>
        /// Probe gives the test a way to call the protected OnPropertyChanging helper.
        /// </summary>
        private class Probe : ViewModelBase
        {
            public string Name;

            public void SetName(string value)
            {
                OnPropertyChanging(ref Name, value, "Name");
            }
        }

        [Fact]
        public void Clone_CopiesTemplateValues_NullTemplateChangesNothing()
        {
            var template = new NumberModel { Value10 = 255 };
            var model = new NumberModel { Value10 = 7 };

            model.Clone(null);
            Assert.Equal(7u, model.Value10);

            // Value16 becoming "ff" shows that the copied Value10 goes through the setter's
            // conversion.
            model.Clone(template);
            Assert.Equal(255u, model.Value10);
            Assert.Equal("ff", model.Value16);
        }

        [Fact]
        public void Clone_TemplatePropertyMissingOnType_Throws()
        {
            var model = new NumberModel();

            Assert.ThrowsAny<Exception>(() => model.Clone(new { Missing = 1 }));
        }

        [Fact]
        public void OnPropertyChanging_AssignsAndNotifiesOnlyOnRealChange()
        {
            var probe = new Probe();
            var names = new List<string>();
            // Recording Name inside the handler proves the field is assigned before the event is
            // raised. A null Name concatenates as empty, which gives "Name=".
            probe.PropertyChanged += (s, e) => names.Add(e.PropertyName + "=" + probe.Name);

            probe.SetName(null);
            probe.SetName("a");
            probe.SetName("a");
            probe.SetName(null);

            Assert.Null(probe.Name);
            Assert.Equal(new[] { "Name=a", "Name=" }, names);
        }
    }
}
