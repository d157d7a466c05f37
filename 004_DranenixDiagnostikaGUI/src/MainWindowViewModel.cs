/*
 * Builds four AzipodThruster domain objects and wraps each in an AzipodThrusterViewModel for the
 * main window to bind to. All four start with the same values: servo angle 0 with index "A",
 * temperatures 22.0, and zero current and power. Only their Id differs. The view models are
 * assigned once, in the constructor.
 */
using System;
using Dranenix.Domain;
using MvvmFoundation.Wpf;
using Dranenix.DiagnostikaGUI.UserControls;

namespace Dranenix.DiagnostikaGUI
{
    public class MainWindowViewModel : ObservableObject
    {
        /// <summary>
        /// Setters are private, so only this class assigns these, and none of them raises a change
        /// notification.
        /// </summary>
        public AzipodThrusterViewModel AzFrL { get; private set; }
        public AzipodThrusterViewModel AzFrR { get; private set; }
        public AzipodThrusterViewModel AzBaL { get; private set; }
        public AzipodThrusterViewModel AzBaR { get; private set; }

        public MainWindowViewModel()
        {
            // The local variable is reused for each thruster, but each view model keeps the object
            // it was given because the variable is later pointed at a new instance.
            var at = new AzipodThruster
            {
                Id = "AZFRL",
                ServoMotor = new ServoMotor { Angle = 0, Index = "A" },
                Temperature = 22.0,
                Thruster = new Thruster { Current = 0.0, Power = 0, Temperature = 22.0 }
            };

            AzFrL = new AzipodThrusterViewModel(at);

            at = new AzipodThruster
            {
                Id = "AZFRR",
                ServoMotor = new ServoMotor { Angle = 0, Index = "A" },
                Temperature = 22.0,
                Thruster = new Thruster { Current = 0.0, Power = 0, Temperature = 22.0 }
            };

            AzFrR = new AzipodThrusterViewModel(at);

            at = new AzipodThruster
            {
                Id = "AZBAL",
                ServoMotor = new ServoMotor { Angle = 0, Index = "A" },
                Temperature = 22.0,
                Thruster = new Thruster { Current = 0.0, Power = 0, Temperature = 22.0 }
            };

            AzBaL = new AzipodThrusterViewModel(at);

            at = new AzipodThruster
            {
                Id = "AZBAR",
                ServoMotor = new ServoMotor { Angle = 0, Index = "A" },
                Temperature = 22.0,
                Thruster = new Thruster { Current = 0.0, Power = 0, Temperature = 22.0 }
            };

            AzBaR = new AzipodThrusterViewModel(at);
        }
    }
}
