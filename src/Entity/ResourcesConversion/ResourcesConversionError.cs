 
/*
 * Pairs an error code with a set of resources for a failed resources conversion.
 */
namespace Manager.Entity.ResourcesConversion
{
    public class ResourcesConversionError
    {
        public int Code { get; set; }
        public Resources Resources { get; set; }
    }
}
