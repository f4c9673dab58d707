/*
 * Configuration section holding two required nested elements, childSectionA and childSectionB,
 * typed as the A and B element classes.
 */
using System.Configuration;

namespace Beltarix.Configuration.Library
{
    public class CustomSectionWithChildElement : ConfigurationSection
    {
        /// <summary>
        /// The attributes and the indexers share these names, so the element names used for
        /// declaration and lookup stay identical.
        /// </summary>
        private const string elementChildA = "childSectionA";
        private const string elementChildB = "childSectionB";

        [ConfigurationProperty(elementChildA, IsRequired = true, IsKey = true)]
        public CustomSectionElementA ChildSectionA
        {
            get { return this[elementChildA] as CustomSectionElementA; }
            set { this[elementChildA] = value; }
        }

        [ConfigurationProperty(elementChildB, IsRequired = true)]
        public CustomSectionElementB ChildSectionB
        {
            get { return this[elementChildB] as CustomSectionElementB; }
            set { this[elementChildB] = value; }
        }
    }
}
