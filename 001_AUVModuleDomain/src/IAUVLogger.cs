/*
 * Logging contract that MEF exports for every implementing class; each call records a component ID
 * and timestamp along with a message or error details.
 */
using System;
using System.ComponentModel.Composition;

namespace AUVModuleDomain
{
    [InheritedExport]
    public interface IAUVLogger
    {
        void LogData(string componentID, DateTime timeStamp, string messageBody);
        void LogError(string componentID, DateTime timeStamp, string errorcomponentID, string errorDescription);
        void LogNotResponding(string componentID, DateTime timeStamp, string errorcomponentID, string errorDescription);
        void LogStatus(string componentID, DateTime timeStamp, string messageBody);
    }
}
