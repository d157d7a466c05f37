/*
 * Keeps a list of azipod thrusters and turns their pending changes into parenthesised text
 * commands tagged with the module's Address. GetCommands walks each thruster, emits a thruster
 * command and/or a servo command for every part whose Changed flag is set, and clears that flag,
 * so a second call without new changes returns an empty list. GetCurrentValues looks a thruster up
 * by Id and reports its readings as strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dranenix.Domain
{
    public class MotorModule : ICommunicationModule
    {

        private const string COMM_START="(";
        private const string COMM_SENDER="P";
        private const string COMM_END=")";
	
        public List<AzipodThruster> AzipodThrusters { get; private set; }

        public MotorModule()
        {
            AzipodThrusters = new List<AzipodThruster>();
            RegisteredComponents = new List<string>();
        }

        public string Address {get;set;}

        #region ICommunicationModule Members

        public ICollection<string> RegisteredComponents {get;set;}

        public ICollection<string> GetCommands()
        {
            List<string> commands = new List<string>();

            foreach (var item in AzipodThrusters)
            {
                if(item.Thruster.Changed)
                {
                    commands.Add(ThrusterCommand(item.Thruster));
                    // Clearing the flag right after queuing means each change is emitted once; the
                    // caller must send the returned list, because it will not be produced again.
                    item.Thruster.Updated();
                }
                if(item.ServoMotor.Changed)
                {
                    commands.Add(ServoCommand(item.ServoMotor));
                    item.ServoMotor.Updated();
                }
            }

            return commands;
        }

		#endregion

		public Dictionary<string, string> GetCurrentValues(string address)
		{
			var azipodThruster = AzipodThrusters.FirstOrDefault( it => it.Id == address); 

			// An unknown id yields null rather than an empty dictionary.
			if(azipodThruster == null)
				return null;

			var result = new Dictionary<string,string> 
			{
				{"Temp",azipodThruster.Temperature.ToString("###.000")},
				{"Power",azipodThruster.Thruster.Power.ToString()},
				{"Angle",azipodThruster.ServoMotor.Angle.ToString()},
				{"Direction",azipodThruster.Thruster.Direction.ToString()},
			}; 

			return result;
		}

		#region private methods

		/// <summary>
		/// Fields are concatenated without separators: Address "2", Index 1, Direction 'F' and
		/// Power 50 give "(P2P1F50)".
		/// </summary>
		private string ThrusterCommand(Thruster thruster)
        {
            return COMM_START 
                + COMM_SENDER 
                + Address 
                + COMM_SENDER 
                + thruster.Index.ToString() 
                + thruster.Direction 
                + thruster.Power 
                + COMM_END;
        }

        private string ServoCommand(ServoMotor servo)
        {
            return COMM_START
                 + COMM_SENDER
                 + Address
                 + "S"
                 + servo.Index
                 + servo.Angle
                 + COMM_END;
        }

		#endregion


	}
}
