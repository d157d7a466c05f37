using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dranenix.DiagnostikaGUI;
using Dranenix.DiagnostikaGUI.UserControls;
using Dranenix.Domain;
using Xunit;

namespace Dranenix.Tests
{
    public class ViewModelTests
    {
        private readonly AzipodThruster azipod = new AzipodThruster { Id = "AZ1", Thruster = new Thruster(), ServoMotor = new ServoMotor() };
        /// <summary>
        /// xUnit builds a new instance for each test, so this list starts empty in every test.
        /// </summary>
        private readonly List<string> raised = new List<string>();
        private readonly AzipodThrusterViewModel viewModel;

        public ViewModelTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            viewModel = new AzipodThrusterViewModel(azipod);
            // Records property names in the order they are raised.
            viewModel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
        }

        [Fact]
        public void MainWindowHoldsFourAzipodsAt22Degrees()
        {
            var main = new MainWindowViewModel();
            var all = new[] { main.AzFrL, main.AzFrR, main.AzBaL, main.AzBaR };

            Assert.Equal(new[] { "AZFRL", "AZFRR", "AZBAL", "AZBAR" }, all.Select(it => it.Name));
            // The shown temperature comes from Thruster.Temperature, set to 22.0.
            Assert.All(all, it => Assert.Equal("22.00 °C", it.Temperature));
        }

        [Fact]
        public void PowerAndAngleNotifyAndMarkTheDomainChanged()
        {
            viewModel.Power = 40;
            viewModel.Angle = -15;
            // The repeated equal value raises nothing, so only two names are expected.
            viewModel.Power = 40;

            Assert.Equal(new[] { "Power", "Angle" }, raised);
            Assert.True(azipod.Thruster.Changed);
            Assert.True(azipod.ServoMotor.Changed);
        }

        [Fact]
        public void SetTempNotifiesTemperatureOnlyOnAChangeOfAHundredthOrMore()
        {
            // A step under 0.01 from the current value is ignored and raises nothing.
            viewModel.SetTemp = 0.004;
            Assert.Empty(raised);

            viewModel.SetTemp = 30.5;
            Assert.Equal(new[] { "Temperature" }, raised);
            Assert.Equal("30.50 °C", viewModel.Temperature);
        }
    }
}
