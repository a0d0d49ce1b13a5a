/*
 * Value record of a disk's handle and name, compared by value.
 */
namespace RST.Data
{
    public record Disk(ulong Handle, string Name);
}
