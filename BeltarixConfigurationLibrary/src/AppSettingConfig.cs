/*
 * Reads the MyConfigString application setting once, at construction, into the public resultValue
 * field.
 */
using System.Configuration;
 
namespace Beltarix.Configuration.Library
{
    public class AppSettingConfig
    {
        public string resultValue;

        public AppSettingConfig()
        {
            resultValue = ConfigurationManager.AppSettings["MyConfigString"].ToString();
        }
    }
}
