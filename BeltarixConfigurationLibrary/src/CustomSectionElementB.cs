/*
 * Child element whose constructor presets id 2 and value ChildB.
 */
namespace Beltarix.Configuration.Library
{
    public class CustomSectionElementB: CustomSectionElementBase
    {
        public CustomSectionElementB() : base()
        {
            ChildID = 2;
            ChildValue = "ChildB";
        }
    }
}
