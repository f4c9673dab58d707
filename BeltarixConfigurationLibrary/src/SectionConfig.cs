/*
 * At construction, reads the entry keyed Second from section MySecondSection in group
 * MySectionGroup, treated as a dictionary, into resultValue.
 */
using System.Configuration;
using System.Collections;

namespace Beltarix.Configuration.Library
{
    public class SectionConfig
    {
        public string resultValue;

        public SectionConfig()
        {
            var exeConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var section = ConfigurationManager.GetSection("MySectionGroup/MySecondSection") as IDictionary;
            resultValue = section["Second"].ToString();
        }
    }
}
