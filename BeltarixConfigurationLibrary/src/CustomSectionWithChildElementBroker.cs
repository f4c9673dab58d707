/*
 * Saves a section whose children carry preset ids 1 and 2 under the top-level name
 * CustomSectionWithChildElement, then reads child A's id back.
 */
using System.Configuration;

namespace Beltarix.Configuration.Library
{
    public class CustomSectionWithChildElementBroker
    {
        private CustomSectionWithChildElement customSection = null;

        public void InsertCustomSection()
        {
            // The new children take their id and value from their own constructors, so nothing
            // else is set here.
            customSection = new CustomSectionWithChildElement();
            customSection.ChildSectionA = new CustomSectionElementA();
            customSection.ChildSectionB = new CustomSectionElementB();

            var exeConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            exeConfig.Sections.Add("CustomSectionWithChildElement", customSection);
            exeConfig.Save(ConfigurationSaveMode.Minimal);
        }

        public int GetCustomSectionChildAID()
        {
            var exeConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var customSection = exeConfig.GetSection("CustomSectionWithChildElement") as CustomSectionWithChildElement;
            // After InsertCustomSection has saved, this returns 1.
            return customSection.ChildSectionA.ChildID;
        }
    }
}
