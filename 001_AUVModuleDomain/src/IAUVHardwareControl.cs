/*
 * Receiver side of IAUVHardware.GetData, which takes one of these as its target.
 */
using System.ComponentModel.Composition;

namespace AUVModuleDomain
{
    [InheritedExport]
    public interface IAUVHardwareControl : IAUVBase
    {
        void ReciveHardwareResponse(string data);
    }
}
