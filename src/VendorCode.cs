/*
 * Exposes a fixed vendor code string through a read-only static property.
 */
namespace LwcV3
{
    internal class VendorCode
    { 
        private const string vendorCodeString = "<HASP_VENDOR_CODE>";

        public static string Code
        {
            get
            {
                return vendorCodeString;
            }
        }
    }
}
