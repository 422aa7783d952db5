/*
 * Tests the Text resources through reflection and through their ResourceManager: every string
 * property must have text, lookup by name must match the property, and an unsupported culture must
 * give neutral text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ImageSort.Localization.Tests {
    public class TextTests {
        [Fact]
        public void EveryPropertyReturnsItsText() {
            var empty = typeof(Text).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .Where(p => string.IsNullOrEmpty((string)p.GetValue(null)))
                .Select(p => p.Name);
            Assert.Empty(empty);
            // The message must keep a {0} placeholder so the file name fills it.
            Assert.Equal("Could not delete file 'a.jpg'.", string.Format(Text.CouldNotDeleteFileExceptionMessage, "a.jpg"));
        }

        [Fact]
        public void LookUpByNameGivesThePropertysText() {
            Assert.Equal(Text.SearchTermWatermark, Text.ResourceManager.GetString(nameof(Text.SearchTermWatermark)));
            // Lookup of an unknown name is expected to give null, not throw.
            Assert.Null(Text.ResourceManager.GetString("NoSuchName"));
        }

        [Fact]
        public void CultureWithoutTextsFallsBackToNeutral() {
            Text.Culture = new CultureInfo("de-DE");
            try {
                Assert.Equal("Undo", Text.Undo);
            } finally {
                // Culture is static, so it is reset even on failure to keep other tests
                // unaffected.
                Text.Culture = null;
            }
        }
    }
}
