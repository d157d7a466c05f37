// Stands in for the vehicle's control program, which loads the plug-ins and is not part of this
// project: it composes the plug-ins in its own folder through MEF, sends each request on its
// command line to every IAUVPublisher and prints what comes back.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using AUVModuleDomain;

namespace PluginHost
{
    class Program : IAUVSubscriber
    {
        static void Main(string[] args)
        {
            using (var container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory)))
            {
                var subscriber = new Program();
                foreach (var publisher in container.GetExportedValues<IAUVPublisher>())
                    foreach (var request in args)
                        publisher.RequestData(request, subscriber);
            }
        }

        public string Name()
        {
            return "PLUGIN-HOST";
        }

        public void UpdateData(string componentID, IDictionary<string, string> data)
        {
            Console.WriteLine(componentID + ": "
                + (data == null ? "null" : string.Join(", ", data.Select(it => it.Key + "=" + it.Value))));
        }
    }
}
