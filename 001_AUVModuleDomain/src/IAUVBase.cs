/*
 * Base interface supplying Name to the hardware, publisher and subscriber interfaces.
 */
namespace AUVModuleDomain
{
    public interface IAUVBase
    {
        string Name();
    }
}
