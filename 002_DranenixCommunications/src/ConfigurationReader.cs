/*
 * Builds motor modules from an XML file. Each Modules/Module element whose Type is MotorModule
 * becomes a MotorModule addressed by its Id, with one AzipodThruster per
 * AzipodThrusters/AzipodThruster child. Thruster and servo indices come from nested Id elements. A
 * missing file gives null rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Dranenix.Domain;
using System.IO;

namespace Dranenix.Communications
{
    public class ConfigurationReader
    {
        public static ICollection<ICommunicationModule> ReadConfiguration(string xmlPath)
        {
            if (!File.Exists(xmlPath))
                return null;

            XmlDocument doc = new XmlDocument();
            doc.Load(xmlPath);

            List<ICommunicationModule> modules = new List<ICommunicationModule>();

            foreach (XmlNode xmlModule in doc.SelectNodes("Modules/Module"))
            {
                // A Module without a Type element makes SelectSingleNode return null, so InnerText
                // throws; modules of other types are skipped.
                if (xmlModule.SelectSingleNode("Type").InnerText != "MotorModule")
                    continue;

                MotorModule module = new MotorModule();
                module.Address = xmlModule.SelectSingleNode("Id").InnerText;

                foreach (XmlNode azipod in xmlModule.SelectNodes("AzipodThrusters/AzipodThruster"))
                {
                    AzipodThruster azipodThruster = new AzipodThruster();
                    azipodThruster.Id = azipod.SelectSingleNode("Id").InnerText;
                    
                    azipodThruster.Thruster = new Thruster();
                    // The thruster index must parse as an integer or int.Parse throws, while the
                    // servo index is kept as raw text.
                    azipodThruster.Thruster.Index = int.Parse(azipod.SelectSingleNode("Thruster/Id").InnerText);

                    azipodThruster.ServoMotor = new ServoMotor();
                    azipodThruster.ServoMotor.Index = azipod.SelectSingleNode("ServoMotor/Id").InnerText;

                    // These Ids become the lookup keys Master uses to route requests, so each must
                    // be unique across all modules.
                    module.RegisteredComponents.Add(azipodThruster.Id);
                    module.AzipodThrusters.Add(azipodThruster);
                }

                modules.Add(module);
            }
            
            return modules;
        }

        static ICommunicationModule Factory(string type)
        { 
            return null;
        }
    }
}
