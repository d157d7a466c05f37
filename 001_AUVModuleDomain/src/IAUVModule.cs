using System.ComponentModel.Composition;

namespace AUVModuleDomain
{
    /// <summary>
    /// Lifecycle contract kept apart from IAUVComponent, so a plug-in may implement either or both.
    /// </summary>
    [InheritedExport]
    public interface IAUVModule : IAUVBase
    {
        /// <summary>
        /// Start the module
        /// </summary>
        void Start();
        /// <summary>
        /// Stop the module
        /// </summary>
        void Stop();
        /// <summary>
        /// Put the module on hold
        /// </summary>
        void Pause();
    }
}
