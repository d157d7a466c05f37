using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using AUVModuleDomain;
using Dranenix.Communications;
using Dranenix.Domain;
using Xunit;

namespace Dranenix.Tests
{
    public class CommunicationsTests : IAUVSubscriber
    {
        private readonly List<KeyValuePair<string, IDictionary<string, string>>> replies = new List<KeyValuePair<string, IDictionary<string, string>>>();

        string IAUVBase.Name()
        {
            return "TEST";
        }

        void IAUVSubscriber.UpdateData(string componentID, IDictionary<string, string> data)
        {
            replies.Add(new KeyValuePair<string, IDictionary<string, string>>(componentID, data));
        }

        [Fact]
        public void ReadConfigurationReadsOnlyMotorModules()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path,
                "<Modules><Module><Type>Sonar</Type><Id>9</Id></Module>"
                + "<Module><Type>MotorModule</Type><Id>M1</Id><AzipodThrusters>"
                + "<AzipodThruster><Id>AZ1</Id><Thruster><Id>3</Id></Thruster><ServoMotor><Id>A</Id></ServoMotor></AzipodThruster>"
                + "<AzipodThruster><Id>AZ2</Id><Thruster><Id>4</Id></Thruster><ServoMotor><Id>B</Id></ServoMotor></AzipodThruster>"
                + "</AzipodThrusters></Module></Modules>");

            // The Sonar module is skipped, so only the MotorModule comes back.
            var module = (MotorModule)Assert.Single(ConfigurationReader.ReadConfiguration(path));
            File.Delete(path);

            Assert.Equal("M1", module.Address);
            Assert.Equal(new[] { "AZ1", "AZ2" }, module.RegisteredComponents);
            // The thruster's Id "4" becomes the integer Index, and the servo's "B" stays a string.
            Assert.Equal(4, module.AzipodThrusters[1].Thruster.Index);
            Assert.Equal("B", module.AzipodThrusters[1].ServoMotor.Index);
            // A missing file gives null rather than an exception.
            Assert.Null(ConfigurationReader.ReadConfiguration(path));
        }

        [Fact]
        public void MasterComposedThroughMefAnswersRequests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            using (var container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory)))
            {
                // Exactly one IAUVPublisher may be in the folder, or Single throws.
                var master = container.GetExportedValues<IAUVPublisher>().Single();

                foreach (var request in new[] { "AZFRL-G", "AZ9-G", "AZFRL", "AZFRL-S" })
                    master.RequestData(request, this);

                // Four requests give three replies. A known id with -G is keyed by the master name
                // plus the id. The other replies are keyed by the master name alone and carry null
                // data.
                Assert.Equal(new[] { master.Name() + "-AZFRL", master.Name(), master.Name() }, replies.Select(it => it.Key));
                Assert.Equal(new[] { "Temp", "Power", "Angle", "Direction" }, replies[0].Value.Keys);
                Assert.Null(replies[1].Value);
                Assert.Null(replies[2].Value);
            }
        }
    }
}
