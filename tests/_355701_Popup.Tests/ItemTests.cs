/*
 * Checks that Item raises PropertyChanged only when a property's value actually changes, for both
 * a string and a Boolean property.
 */
using System.Collections.Generic;
using Expression.Blend.SampleData.SampleDataSource;
using Xunit;

namespace _355701_Popup.Tests
{
    public class ItemTests
    {
        [Fact]
        public void PropertyChangedIsRaisedOnlyOnARealChange()
        {
            Item item = new Item();
            List<string> raised = new List<string>();
            item.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            item.Property1 = "secret";
            // Repeats must raise nothing, so four assignments should yield two names, in order.
            item.Property1 = "secret";
            item.Property2 = true;
            item.Property2 = true;

            Assert.Equal(new[] { "Property1", "Property2" }, raised);
        }
    }
}
