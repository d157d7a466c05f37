/*
 * Routes subscriber data requests to configured modules by component Id. The constructor loads
 * econfiguration.xml through ConfigurationReader and maps every registered component Id to its
 * owning module. RequestData parses a request of the form "Id-Op" and, for op G, replies with that
 * module's current values for the Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AUVModuleDomain;
using Dranenix.Domain;
using System.Threading;

namespace Dranenix.Communications
{
    public class Master : IAUVPublisher
    {
        List<ICommunicationModule> modules;
        private CommunicationIO _communication;

        Dictionary<string, ICommunicationModule> modulesFast;

        private Thread workingThread;
        private bool isOn = true;
        private readonly object _locker = new object();
        public Master()
        {
            // A missing configuration file makes ReadConfiguration return null, which this List
            // constructor rejects with ArgumentNullException.
            modules = new List<ICommunicationModule>(ConfigurationReader.ReadConfiguration("econfiguration.xml"));
            modulesFast = new Dictionary<string, ICommunicationModule>();
            foreach (ICommunicationModule module in modules)
            {
                foreach (string component in module.RegisteredComponents)
                {
                    // Dictionary.Add throws ArgumentException if two thrusters share an Id.
                    modulesFast.Add(component, module);
                }
            }

            _communication = new CommunicationIO();
        }

        #region IAUVPublisher

        public string Name()
        {
            return "RALVIZA-COMM";
        }

        public void AddSubscriber(string ID, IAUVSubscriber subscriber)
        {

        }

        public void RemoveSubscriber(string ID)
        {

        }

        public IDictionary<string, string> GetData()
        {
            return null;
        }

        public void RequestData(string request, IAUVSubscriber subscriber)
        {
            // "A1-G" splits into "A1" and "G"; parts after the second are ignored, and an Id
            // containing '-' cannot be addressed.
            var rs = request.Split('-');
            if (rs.Count() < 2)
            {
                subscriber.UpdateData(Name(), null);
                return;
            }

            if (!modulesFast.ContainsKey(rs[0]))
            {
                subscriber.UpdateData(Name(), null);
                return;
            }

            // Ops other than G get no reply, unlike malformed or unknown requests, which receive
            // null.
            if (rs[1] == "G")
            {
                // The reply key is the publisher name plus the component Id, for example
                // "RALVIZA-COMM-A1".
                subscriber.UpdateData(Name() + "-" + rs[0], modulesFast[rs[0]].GetCurrentValues(rs[0]));
            }
        }
        #endregion
    }
}
