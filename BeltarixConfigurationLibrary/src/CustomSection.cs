/*
 * Defines a configuration section with a required integer key attribute sectionId and an optional
 * string attribute sectionValue, both kept in the base class's property bag.
 */
using System.Configuration;

namespace Beltarix.Configuration.Library
{
    public class CustomSection : ConfigurationSection
    {
        [ConfigurationProperty("sectionId", IsRequired = true, IsKey = true)]
        public int SectionId
        {
            get { return (int)this["sectionId"]; }
            set { this["sectionId"] = value; }
        }

        [ConfigurationProperty("sectionValue", IsRequired = false)]
        public string SectionValue
        {
            get { return this["sectionValue"].ToString(); }
            set { this["sectionValue"] = value; }
        }
    }
}
