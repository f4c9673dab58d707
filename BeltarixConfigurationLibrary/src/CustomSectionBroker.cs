/*
 * Writes a CustomSection with fixed values into the running executable's configuration file, saves
 * it, and can later read its id back from that file.
 */
using System.Configuration;

namespace Beltarix.Configuration.Library
{
    public class CustomSectionBroker
    {
        private CustomSection customSection = null;

        public void InsertCustomSection()
        {
            customSection = new CustomSection();
            customSection.SectionId = 1;
            customSection.SectionValue = "The First Value";

            var exeConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            exeConfig.Sections.Add("CustomSection", customSection);
            exeConfig.Save(ConfigurationSaveMode.Minimal);
        }

        public int GetCustomSectionID()
        {
            // Opens the file afresh instead of using the field, so it sees what
            // InsertCustomSection saved.
            var exeConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var customSection = exeConfig.GetSection("CustomSection") as CustomSection;
            // Once InsertCustomSection has saved, this returns 1, the id set there.
            return customSection.SectionId;
        }
    }
}
