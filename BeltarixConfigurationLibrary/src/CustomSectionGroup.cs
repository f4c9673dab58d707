/*
 * Section group exposing one section, customSectionA, read from and added to the group's Sections
 * collection under that name.
 */
using System.Configuration;

namespace Beltarix.Configuration.Library
{
    public class CustomSectionGroup : ConfigurationSectionGroup
    {
        [ConfigurationProperty("customSectionA", IsRequired = true, IsKey = true)]
        public CustomSectionWithChildElement SectionA
        {
            get { return Sections["customSectionA"] as CustomSectionWithChildElement; }
            set { Sections.Add("customSectionA", value); }
        }
    }
}
