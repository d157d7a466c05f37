/*
 * Wraps one AzipodThruster for binding. Temperature and current are read-only formatted strings,
 * each fed by a separate write-only double setter. Power and angle are read-write ints. Every
 * setter writes straight into the wrapped domain object and raises PropertyChanged under the
 * display property's name.
 */
using System;
using Dranenix.Domain;
using MvvmFoundation.Wpf;

namespace Dranenix.DiagnostikaGUI.UserControls
{
    public class AzipodThrusterViewModel : ObservableObject
    {
        private AzipodThruster _thruster;

        public AzipodThrusterViewModel(AzipodThruster at)
        {
            _thruster = at;
        }

        public string Temperature 
        {
            get
            {
                // For example, 22.0 gives "22.00 °C". Leading # digits are dropped, so 0.5 gives
                // ".50 °C".
                return _thruster.Thruster.Temperature.ToString("###.00 °C");
            }
        }

        public double SetTemp 
        {
            set
            {
                // Values within 0.01 of the stored one are ignored, so nothing is stored or
                // notified.
                if (Math.Abs(_thruster.Thruster.Temperature - value) < 0.01) return;
                _thruster.Thruster.Temperature = value;
                RaisePropertyChanged("Temperature");
            }
        }

        public string Current
        {
            get
            {
                // The 0 before the decimal point keeps one integer digit, so 0.0 gives "0.00 A".
                return _thruster.Thruster.Current.ToString("##0.00 A");
            }
        }

        public double SetCurrent
        {
            set
            {
                if (Math.Abs(_thruster.Thruster.Current - value) < 0.01) return;
                _thruster.Thruster.Current = value;
                RaisePropertyChanged("Current");
            }
        }

        public string Name
        {
            get
            {
                return _thruster.Id;
            }
        }

        public int Power 
        {
            get
            {
                return _thruster.Thruster.Power;
            }
            set
            {
                if (_thruster.Thruster.Power == value) return;
                _thruster.Thruster.Power = value;
                RaisePropertyChanged("Power");
            }
        }

        public int Angle
        {
            get
            {
                return _thruster.ServoMotor.Angle;
            }
            set
            {
                if (_thruster.ServoMotor.Angle == value) return;
                _thruster.ServoMotor.Angle = value;
                RaisePropertyChanged("Angle");
            }
        }
    }
}
