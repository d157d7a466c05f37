using System;
using System.Globalization;
using AUVModuleDomain;
using Dranenix.Domain;
using Xunit;

namespace Dranenix.Tests
{
    public class DomainTests
    {
        private static AzipodThruster Azipod(string id)
        {
            return new AzipodThruster { Id = id, Thruster = new Thruster { Index = 2 }, ServoMotor = new ServoMotor { Index = "A" } };
        }

        [Fact]
        public void GetCommandsSendsEachChangeOnce()
        {
            // Numbers are formatted with the current culture, so "21.500" and "-30" depend on
            // this.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var module = new MotorModule { Address = "M1" };
            var azipod = Azipod("AZ1");
            module.AzipodThrusters.Add(azipod);

            azipod.Thruster.Direction = 'F';
            azipod.Thruster.Power = 50;
            azipod.ServoMotor.Angle = -30;

            // "(PM1P2F50)" is P, address M1, P, thruster index 2, direction F, power 50. The servo
            // command is S, index A, angle -30.
            Assert.Equal(new[] { "(PM1P2F50)", "(PM1SA-30)" }, module.GetCommands());
            // Returned changes are cleared, so a second call gives nothing.
            Assert.Empty(module.GetCommands());

            // Assigning equal values does not count as a change.
            azipod.Thruster.Power = 50;
            azipod.ServoMotor.Angle = -30;
            Assert.Empty(module.GetCommands());
        }

        [Fact]
        public void GetCurrentValuesByIdAndNullForAnUnknownOne()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var module = new MotorModule();
            var azipod = Azipod("AZ1");
            azipod.Temperature = 21.5;
            azipod.Thruster.Power = 40;
            azipod.Thruster.Direction = 'B';
            azipod.ServoMotor.Angle = 90;
            module.AzipodThrusters.Add(azipod);

            var values = module.GetCurrentValues("AZ1");

            // Temp comes from AzipodThruster.Temperature with three decimals, not from
            // Thruster.Temperature.
            Assert.Equal("21.500", values["Temp"]);
            Assert.Equal("40", values["Power"]);
            Assert.Equal("90", values["Angle"]);
            Assert.Equal("B", values["Direction"]);
            // An unknown id gives null, not an empty dictionary.
            Assert.Null(module.GetCurrentValues("AZ9"));
        }

        [Fact]
        public void LogMessageCopyIsAnotherObjectWithTheSameValues()
        {
            var message = new LogMessage
            {
                LogMessageType = LogMessageType.Error,
                TimeStamp = new DateTime(2026, 1, 2, 3, 4, 5),
                ModulName = "COMM",
                TargetModule = "AZFRL",
                Message = "not responding"
            };

            var copy = message.ReturnCopy();

            // The copy must be a distinct object holding every field.
            Assert.NotSame(message, copy);
            Assert.Equal(message.LogMessageType, copy.LogMessageType);
            Assert.Equal(message.TimeStamp, copy.TimeStamp);
            Assert.Equal(message.ModulName, copy.ModulName);
            Assert.Equal(message.TargetModule, copy.TargetModule);
            Assert.Equal(message.Message, copy.Message);
        }
    }
}
