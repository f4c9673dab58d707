/*
 * Checks the library's readers against values in the test host's own config file, and checks that
 * each broker writes its section once, reads ID 1 back through a new instance and throws
 * ArgumentException on a second insert.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using Beltarix.Configuration.Library;
using Xunit;

namespace Beltarix.Configuration.Tests
{
    /// <summary>
    /// All jobs work on testhost.dll.config, so they share one class and never run at the same time.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// Reads the raw XML of the host config, so the expected value comes from the file itself;
        /// Single throws if the key is absent or appears twice under the element.
        /// </summary>
        private static string ValueInFile(string element, string key)
        {
            var file = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            return XDocument.Load(file).Descendants(element).Elements("add")
                .Single(add => (string)add.Attribute("key") == key).Attribute("value").Value;
        }

        [Fact]
        public void AppSettingConfigReadsMyConfigString()
        {
            Assert.Equal(ValueInFile("appSettings", "MyConfigString"), new AppSettingConfig().resultValue);
        }

        [Fact]
        public void SectionConfigReadsTheSecondKey()
        {
            var second = ValueInFile("MySecondSection", "Second");
            // Guards the next assert: if both keys held the same value, reading First by mistake
            // would still pass.
            Assert.NotEqual(ValueInFile("MySecondSection", "First"), second);
            Assert.Equal(second, new SectionConfig().resultValue);
        }

        [Fact]
        public void CustomSectionBrokerWritesOnceAndReadsBack()
        {
            var broker = new CustomSectionBroker();
            broker.InsertCustomSection();
            // A new instance does the read, so the check does not rest on state kept by the
            // instance that wrote.
            Assert.Equal(1, new CustomSectionBroker().GetCustomSectionID());
            Assert.Throws<ArgumentException>(() => broker.InsertCustomSection());
        }

        [Fact]
        public void CustomSectionWithChildElementBrokerWritesOnceAndReadsBack()
        {
            var broker = new CustomSectionWithChildElementBroker();
            broker.InsertCustomSection();
            Assert.Equal(1, new CustomSectionWithChildElementBroker().GetCustomSectionChildAID());
            Assert.Throws<ArgumentException>(() => broker.InsertCustomSection());
        }

        [Fact]
        public void CustomSectionGroupBrokerWritesOnceAndReadsBack()
        {
            var broker = new CustomSectionGroupWithChildElementBroker();
            broker.InsertCustomSection();
            Assert.Equal(1, new CustomSectionGroupWithChildElementBroker().GetCustomSectionChildAID());
            Assert.Throws<ArgumentException>(() => broker.InsertCustomSection());

            // Removing the section from the group and saving lets the same broker insert again,
            // which must then read ID 1 back.
            var exeConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            exeConfig.GetSectionGroup("customSectionGroup").Sections.Remove("customSectionA");
            exeConfig.Save(ConfigurationSaveMode.Minimal);
            broker.InsertCustomSection();
            Assert.Equal(1, new CustomSectionGroupWithChildElementBroker().GetCustomSectionChildAID());
        }
    }
}
