/*
 * Abstract configuration element with two required attributes, an integer key childId and a string
 * childValue, which the A and B subclasses fill in their constructors.
 */
using System.Configuration;

namespace Beltarix.Configuration.Library
{
    public abstract class CustomSectionElementBase : ConfigurationElement
    {
        [ConfigurationProperty("childId", IsRequired = true, IsKey = true)]
        public int ChildID
        {
            get { return (int)this["childId"]; }
            set { this["childId"] = value; }
        }

        [ConfigurationProperty("childValue", IsRequired = true)]
        public string ChildValue
        {
            get { return this["childValue"].ToString(); }
            set { this["childValue"] = value; }
        }
    }
}
