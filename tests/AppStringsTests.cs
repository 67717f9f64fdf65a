/*
 * Finds AppStrings' static non-public string properties by reflection and checks two things:
 * exactly 41 exist, each with non-empty text, and under fr-FR each property and a ResourceManager
 * lookup keyed by its name both match the invariant-culture text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace mhed.gui.Tests {
    public class AppStringsTests {
        private static PropertyInfo[] Messages() {
            return typeof(AppStrings).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
        }

        [Fact]
        public void EveryMessagePropertyHasText() {
            var messages = Messages();
            // Adding or removing a message property changes this count and fails the test.
            Assert.Equal(41, messages.Length);
            foreach (var p in messages) {
                Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name);
            }
        }

        [Fact]
        public void CultureWithoutTranslationGivesNeutralTextsByPropertyAndKey() {
            var saved = AppStrings.Culture;
            try {
                AppStrings.Culture = new CultureInfo("fr-FR");
                foreach (var p in Messages()) {
                    var neutral = AppStrings.ResourceManager.GetString(p.Name, CultureInfo.InvariantCulture);
                    Assert.Equal(neutral, (string)p.GetValue(null));
                    Assert.Equal(neutral, AppStrings.ResourceManager.GetString(p.Name, AppStrings.Culture));
                }
            } finally {
                // Culture is static, so restoring it keeps the fr-FR setting from leaking into
                // other tests.
                AppStrings.Culture = saved;
            }
        }
    }
}
