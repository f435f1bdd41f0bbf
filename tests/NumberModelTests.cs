/*
 * Checks that NumberModel keeps four forms of one unsigned number in step. Entering text in base
 * 2, 8, 10 or 16 must update all four forms and raise PropertyChanged once per form, in the order
 * Value2, Value8, Value10, Value16. Rejected input must leave the shown forms unchanged, and
 * setting Value10 to null must clear all four.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Converter.Tests
{
    public class NumberModelTests
    {
        // Enters text as MainWindow.btnConvert_Click does for the selected base.
        private static void Enter(NumberModel model, int fromBase, string text)
        {
            // A base other than 2, 8, 10 or 16 matches no case and leaves the model untouched.
            switch (fromBase)
            {
                case 2: model.Value2 = text; break;
                case 8: model.Value8 = text; break;
                // Base 10 text is parsed here, before it reaches the model.
                case 10: model.Value10 = Convert.ToUInt32(text); break;
                case 16: model.Value16 = text; break;
            }
        }

        private static void AssertShows255(NumberModel model)
        {
            Assert.Equal("11111111", model.Value2);
            Assert.Equal("377", model.Value8);
            Assert.Equal(255u, model.Value10);
            // Hex output is expected in lower case, even when it was entered as "FF".
            Assert.Equal("ff", model.Value16);
        }

        [Theory]
        [InlineData(2, "11111111")]
        [InlineData(8, "377")]
        [InlineData(10, "255")]
        [InlineData(16, "FF")]
        public void Convert_FromEachBase_ShowsAllFourFormsAndNotifiesEachBox(int fromBase, string text)
        {
            var model = new NumberModel();
            var names = new List<string>();
            model.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            Enter(model, fromBase, text);

            AssertShows255(model);
            Assert.Equal(new[] { "Value2", "Value8", "Value10", "Value16" }, names);
        }

        [Theory]
        [InlineData(2, "102")]
        [InlineData(16, "100000000")]
        [InlineData(16, "-1")]
        public void Convert_BadInput_ThrowsAndKeepsShownForms(int fromBase, string text)
        {
            var model = new NumberModel();
            Enter(model, 10, "255");

            Assert.ThrowsAny<Exception>(() => Enter(model, fromBase, text));

            AssertShows255(model);
        }

        [Fact]
        public void Clear_EmptiesAllFourFormsAndNotifies()
        {
            var model = new NumberModel();
            Enter(model, 10, "255");
            var names = new List<string>();
            // Subscribing only after entering 255 records just the notifications caused by
            // clearing.
            model.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            model.Value10 = null;

            Assert.Null(model.Value2);
            Assert.Null(model.Value8);
            Assert.Null(model.Value10);
            Assert.Null(model.Value16);
            Assert.Equal(new[] { "Value2", "Value8", "Value10", "Value16" }, names);
        }
    }
}
