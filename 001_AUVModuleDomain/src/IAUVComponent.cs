using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace AUVModuleDomain
{
    /// <summary>
    /// InheritedExport makes every implementing class a MEF export under this contract without its
    /// own Export attribute.
    /// </summary>
    [InheritedExport]
    public interface IAUVComponent : IAUVBase
    {
        /// <summary>
        /// Initialize the module
        /// </summary>
        /// <param name="config">path to config file</param>
        void Initilize(string config);
        /// <summary>
        /// Returns the current status of the module
        /// </summary>
        string Status();
        /// <summary>
        /// sends kill ordrer to the module
        /// </summary>
        void Kill();
        /// <summary>
        /// Initialize Logger 
        /// </summary>
        /// <param name="logger">Instance of Logger</param>
        void InitilizeLogger(IAUVLogger logger);
        /// <summary>
        /// returns the list of subscriptions
        /// </summary>
        IList<string> GetSubscriptionList();
        /// <summary>
        /// Initialize the subscriptions
        /// </summary>
        /// <param name="publishers">Instance of IAUVPublisher</param>
        void InitilizeSubscriprions(IDictionary<string, IAUVPublisher> publishers);
    }
}
