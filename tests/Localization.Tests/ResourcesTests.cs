/*
 * Checks the Resources class: each public static string property reads nonempty neutral text
 * matching the neutral resource keys, lookup by an unknown name gives null, and fr-FR falls back
 * to the English text. The culture test changes the shared static Resources.Culture and
 * CurrentUICulture, so it restores both in finally.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Localization.Languages;
using Xunit;

namespace Localization.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryTypedPropertyReadsItsOwnNeutralString() {
            var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            foreach (var property in properties) {
                var text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                // A text equal to its own property name counts as a failure, as does one holding a
                // {0} placeholder.
                Assert.NotEqual(property.Name, text);
                Assert.DoesNotContain("{0}", text);
            }
            Assert.Equal("Cancel", Resources.CANCEL);

            // Loads only the neutral set, with no parent fallback, and compares its ordinally
            // sorted keys to the property names, so each key needs a property and each property a
            // key.
            var neutral = Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false);
            var keys = neutral.Cast<DictionaryEntry>().Select(e => (string)e.Key).OrderBy(k => k, StringComparer.Ordinal);
            Assert.Equal(properties.Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal), keys);
        }

        [Fact]
        public void LookupByNameGivesTheTextOrNull() {
            Assert.Equal("64 KB", Resources.ResourceManager.GetString("StripSize64kB"));
            Assert.Null(Resources.ResourceManager.GetString("NO_SUCH_KEY"));
        }

        [Fact]
        public void CultureWithoutStringsFallsBackToEnglish() {
            var uiCulture = CultureInfo.CurrentUICulture;
            try {
                Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
                Assert.Equal("Cancel", Resources.CANCEL);

                // With Culture null, lookup follows CurrentUICulture instead.
                Resources.Culture = null;
                CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("fr-FR");
                Assert.Equal("Cancel", Resources.CANCEL);
            } finally {
                Resources.Culture = null;
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }
    }
}
