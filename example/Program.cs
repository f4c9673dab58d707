/*
 * Prints values from the library's configuration classes: two results taken straight from new
 * objects, then three brokers that each insert a custom section and print an ID the same broker
 * returns afterwards.
 */
using System;
using Beltarix.Configuration.Library;

namespace Beltarix.Configuration.Example
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine(new AppSettingConfig().resultValue);
            Console.WriteLine(new SectionConfig().resultValue);

            var customSectionBroker = new CustomSectionBroker();
            // The insert runs on this same instance before the ID is read.
            customSectionBroker.InsertCustomSection();
            Console.WriteLine(customSectionBroker.GetCustomSectionID());

            var childElementBroker = new CustomSectionWithChildElementBroker();
            childElementBroker.InsertCustomSection();
            Console.WriteLine(childElementBroker.GetCustomSectionChildAID());

            // Same insert-then-read order as the broker above.
            var groupBroker = new CustomSectionGroupWithChildElementBroker();
            groupBroker.InsertCustomSection();
            Console.WriteLine(groupBroker.GetCustomSectionChildAID());
        }
    }
}
