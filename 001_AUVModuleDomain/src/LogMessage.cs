/*
 * Holds one log entry as a plain mutable record with a type, a timestamp, a source module, a
 * target module and text, and can clone itself.
 */
using System;

namespace AUVModuleDomain
{
    /// <summary>
    /// Error is the only negative value, so it sorts below Action and Status.
    /// </summary>
    public enum LogMessageType
    {
        Error = -1,
        Action = 0,
        Status = 1
    }
    public class LogMessage
    {
        private LogMessageType typeVal;
        private DateTime timeStampVal;
        private string modulNameVal;
        private string targetVal;
        private string messageVal;
        public LogMessageType LogMessageType
        {
            get { return typeVal; }
            set { typeVal = value; }
        }
        public DateTime TimeStamp
        {
            get { return timeStampVal; }
            set { timeStampVal = value; }
        }
        public string ModulName
        {
            get { return modulNameVal; }
            set { modulNameVal = value; }
        }
        public string TargetModule
        {
            get { return targetVal; }
            set { targetVal = value; }
        }
        public string Message
        {
            get { return messageVal; }
            set { messageVal = value; }
        }
        /// <summary>
        /// Copies every property onto a new instance, so later changes to the copy's fields leave
        /// this one untouched; the string values are shared, but .NET strings are immutable.
        /// </summary>
        public LogMessage ReturnCopy()
        {
            LogMessage returnmessage = new LogMessage();

            returnmessage.LogMessageType = this.LogMessageType;
            returnmessage.Message = this.Message;
            returnmessage.ModulName = this.ModulName;
            returnmessage.TargetModule = this.TargetModule;
            returnmessage.TimeStamp = this.TimeStamp;

            return returnmessage;
        }
    }
}
