/*
 * Builds a section with child elements A and B, places it in the customSectionGroup group of the
 * executable's configuration file, and saves. A second method reads child A's id back through the
 * group path.
 */
using System.Configuration;

namespace Beltarix.Configuration.Library
{
    public class CustomSectionGroupWithChildElementBroker
    {
        private CustomSectionWithChildElement customSection = null;

        public void InsertCustomSection()
        {
            customSection = new CustomSectionWithChildElement();
            customSection.ChildSectionA = new CustomSectionElementA();
            customSection.ChildSectionB = new CustomSectionElementB();

            var customGroup = new CustomSectionGroup();
            var exeConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The group is added only when absent; otherwise the group already in exeConfig is used.
            if (exeConfig.GetSectionGroup("customSectionGroup") == null)
                exeConfig.SectionGroups.Add("customSectionGroup", customGroup);
            else
                customGroup = (CustomSectionGroup)exeConfig.GetSectionGroup("customSectionGroup");
            
            // Through the CustomSectionGroup setter, this adds the section to whichever group was
            // chosen above.
            customGroup.SectionA = customSection;
            exeConfig.Save(ConfigurationSaveMode.Minimal);
        }

        public int GetCustomSectionChildAID()
        {
            var exeConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The path group/section addresses the section inside the group, and once saved it
            // yields child A's preset id of 1.
            var customSection = exeConfig.GetSection("customSectionGroup/customSectionA") as CustomSectionWithChildElement;
            return customSection.ChildSectionA.ChildID;
        }
    }
}
