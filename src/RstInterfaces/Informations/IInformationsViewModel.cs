/*
 * Interface with no members; MainViewModel's constructor accepts a nullable one.
 */
namespace RstInterfaces.Informations
{
    public interface IInformationsViewModel
    {
    }
}
