/*
 * Publish side of a subscription scheme: subscribers register under a string ID, and data travels
 * as string-to-string dictionaries.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace AUVModuleDomain
{
    [InheritedExport]
    public interface IAUVPublisher : IAUVBase
    {
        void AddSubscriber(string ID, IAUVSubscriber subscriber);
        void RemoveSubscriber(string ID);

        IDictionary<string, string> GetData();
        void RequestData(string request, IAUVSubscriber subscriber);

    }
}
