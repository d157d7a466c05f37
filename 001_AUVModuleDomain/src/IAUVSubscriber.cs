/*
 * Receives pushed data as string key-value pairs tagged with the sending component's ID.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace AUVModuleDomain
{
    [InheritedExport]
    public interface IAUVSubscriber : IAUVBase
    {
        void UpdateData(string componentID, IDictionary<string, string> data);
    }
}
