using System.Linq;
using System.ComponentModel.Composition;

namespace AUVModuleDomain
{
    /// <summary>
    /// Exported through MEF for every implementer, like the other contracts.
    /// </summary>
    [InheritedExport]
    public interface IAUVHardware : IAUVBase
    {
        /// <summary>
        /// Send command to the hardware device
        /// </summary>
        void SendCommand(string command);
        /// <summary>
        /// Collect data from hardware device 
        /// </summary>
        void GetData(string command,IAUVHardwareControl module);
    }
}
