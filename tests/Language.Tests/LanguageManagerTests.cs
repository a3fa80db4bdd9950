/*
 * Tests LanguageManager: how the constructor picks a language from the thread culture, how the
 * indexer looks up text in the current language, that `Instance` is shared, and how unknown or
 * null input is handled. Reflection checks that every language table has the same keys. Tests that
 * depend on culture build their manager through `CreateUnderCulture`, so the thread culture is
 * left as it was.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Language;
using Xunit;

namespace Language.Tests
{
    public class LanguageManagerTests
    {
        /// <summary>
        /// Makes a manager under the named culture and puts the thread's culture back.
        /// </summary>
        private static LanguageManager CreateUnderCulture(string name)
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(name);
            try
            {
                return new LanguageManager();
            }
            finally
            {
                // This runs in `finally` so the culture is restored even if the constructor
                // throws, and later tests on this thread keep the original culture.
                CultureInfo.CurrentCulture = saved;
            }
        }

        /// <summary>
        /// Both pt-BR and pt-PT are Portuguese, but pt-PT expects "eng", so the choice does not
        /// depend on the language part of the culture name alone.
        /// </summary>
        [Theory]
        [InlineData("pt-BR", "por")]
        [InlineData("en-US", "eng")]
        [InlineData("vi-VN", "viet")]
        [InlineData("es-ES", "spn")]
        [InlineData("pt-PT", "eng")]
        public void Constructor_PicksLanguageFromCulture(string culture, string expected)
        {
            Assert.Equal(expected, CreateUnderCulture(culture).CurrentLanguage);
        }

        [Fact]
        public void Indexer_ReturnsTextInCultureLanguage()
        {
            LanguageManager manager = CreateUnderCulture("pt-BR");

            Assert.Equal("CONFIGURAÇÕES", manager["Settings_Title"]);
        }

        [Fact]
        public void CurrentLanguage_SwitchesNextLookup()
        {
            LanguageManager manager = CreateUnderCulture("en-US");
            Assert.Equal("PLAY", manager["PlayGameTitle"]);

            // Each lookup reads `CurrentLanguage` when it is called, so the next lookup uses the
            // new language without building a new manager.
            manager.CurrentLanguage = "chs";

            Assert.Equal("玩", manager["PlayGameTitle"]);
        }

        [Fact]
        public void Instance_IsMadeOnceAndShared()
        {
            LanguageManager first = LanguageManager.Instance;

            Assert.NotNull(first);
            Assert.Same(first, LanguageManager.Instance);
        }

        /// <summary>
        /// "ENG" has a different case from "eng", so it counts as an unknown language.
        /// "Settings_Instance_11" is a key that the chs table does not have.
        /// </summary>
        [Theory]
        [InlineData("ENG", "PlayGameTitle")]
        [InlineData("chs", "Settings_Instance_11")]
        public void Indexer_GivesUndefinedForUnknownLanguageOrKey(string language, string key)
        {
            LanguageManager manager = new LanguageManager();
            manager.CurrentLanguage = language;

            Assert.Equal("Undefined", manager[key]);
        }

        [Theory]
        [InlineData(null, "PlayGameTitle")]
        [InlineData("eng", null)]
        public void Indexer_ThrowsForNullLanguageOrKey(string language, string key)
        {
            LanguageManager manager = new LanguageManager();
            manager.CurrentLanguage = language;

            // The lookup is wrapped in a lambda so it runs inside `Assert.Throws`, which catches
            // the exception.
            Assert.Throws<ArgumentNullException>(() => manager[key]);
        }

        [Fact]
        public void EveryLanguageHoldsTheSameKeys()
        {
            // If the private field were renamed, `field` would be null and the test would fail
            // with NullReferenceException.
            FieldInfo field = typeof(LanguageManager).GetField("translations", BindingFlags.NonPublic | BindingFlags.Instance);
            Dictionary<string, Dictionary<string, string>> translations =
                (Dictionary<string, Dictionary<string, string>>)field.GetValue(new LanguageManager());
            List<string> englishKeys = translations["eng"].Keys.OrderBy(key => key).ToList();

            // `Assert.Equal` compares the keys in enumeration order, so the order of the languages
            // is checked as well.
            Assert.Equal(new[] { "eng", "por", "spn", "viet", "chs" }, translations.Keys);
            Assert.Equal(24, englishKeys.Count);
            foreach (Dictionary<string, string> texts in translations.Values)
            {
                // The keys are sorted before comparing, so each language must have exactly the 24
                // English keys, no more and no fewer.
                Assert.Equal(englishKeys, texts.Keys.OrderBy(key => key));
            }
        }
    }
}
