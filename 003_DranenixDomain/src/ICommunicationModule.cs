/*
 * Declares a module contract of address, component names, pending commands and per-address
 * readings, plus a record pairing a thruster and servo under an id.
 */
using System.Collections.Generic;

namespace Dranenix.Domain
{
    public interface ICommunicationModule
    {
        string Address { get; set; }

        ICollection<string> RegisteredComponents {get;set;}
   
        ICollection<string> GetCommands();

		Dictionary<string,string> GetCurrentValues(string address);
    }

    public class AzipodThruster
    {
        public string Id {get;set;}
        public Thruster Thruster { get; set; }

        public ServoMotor ServoMotor { get; set; }
        public double Temperature { get; set; }

    }


}
