/*
 * Models a servo and a thruster whose settable outputs raise a Changed flag only when a value
 * actually differs, and Updated lowers it again. MotorModule reads these flags to decide which
 * commands to emit, so setting the same value twice produces no command.
 */
using System;

namespace Dranenix.Domain
{
    public class ServoMotor
    {
        #region Fields

        private int _angle;

        #endregion

        #region Properties

        /// <summary>
        /// Index is a string here and is appended as-is after "S" in servo commands.
        /// </summary>
        public string Index { get; set; }
        public bool Changed { get; private set; }
        public int Angle
        {
            get
            {
                return _angle; 
            }
            set
            {
                // Equal writes return early so Changed stays false and no duplicate command is
                // queued.
                if(_angle == value)
                    return;

               _angle = value;
                Changed = true;
            }
        }

        #endregion

        #region Public Methods

        public void Updated()
        {
            Changed = false;
        }

        #endregion
    }

    public class Thruster
    {

        #region Constructors

        public Thruster()
        {
            _power = 0;
        }

        #endregion

        #region Properties

        private char _direction;
        private int _power;

        public int Index { get; set; }
        public bool Changed { get; private set; }

        public int Power
        {
            get
            {
                return _power;   
            }
            set
            {
                if(_power == value)
                    return;

                _power = value;
                Changed = true;
            }
        }

        public char Direction
        {
            get
            {
                return _direction;   
            }
            set
            {
                if(_direction == value)
                    return;

               _direction = value;
                Changed = true;
            }
        }

        /// <summary>
        /// Temperature and Current do not set Changed, so altering them never triggers a command.
        /// </summary>
        public double Temperature { get; set; }

        public double Current { get; set; }

        #endregion

        #region Public Methods

        public void Updated()
        {
            Changed = false;
        }

        #endregion

    }
}
