/*
 * Names the kinds of data source; Wmi is the only value.
 */
namespace RST.Data
{
    public enum DataSourceType
    {
        Wmi
    }
}
