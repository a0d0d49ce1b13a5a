/*
 * Keys of localized texts, fetched through IResourceFetcher and LocalizationAttribute.
 */
namespace RstInterfaces.Utils
{
    public enum ResourceKeys
    {
        Product_Name_RDX,
        Unexpected_Error,
        Rst_Data_Error,
        Optane_Memory_Disabled
    }
}
