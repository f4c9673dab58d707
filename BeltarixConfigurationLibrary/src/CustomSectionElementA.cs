/*
 * Child element whose constructor presets id 1 and value ChildA.
 */
namespace Beltarix.Configuration.Library
{
    public class CustomSectionElementA: CustomSectionElementBase
    {
        public CustomSectionElementA() : base()
        {
            ChildID = 1;
            ChildValue = "ChildA";
        }
    }
}
