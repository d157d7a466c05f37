/*
 * Sends a text command over a serial port and reads one line back, or, when built without a port,
 * returns the command itself as the reply. QueryData picks the path by whether a port exists; the
 * serial path opens the port on first use, writes, waits 20 ms, then blocks in ReadLine.
 */
using System.IO.Ports;
using System.Threading;

namespace Dranenix.Communications
{
    class CommunicationIO
    {
        private SerialPort communicationPort;

        private bool _commandSent = false;

        public CommunicationIO()
        { }
        public CommunicationIO(string comPort, int baudRate, int databits, int stopbits)
        {
            communicationPort = new SerialPort(comPort, baudRate, Parity.None, databits, StopBits.One);
        }

        public string QueryData(string command)
        {
            if (communicationPort != null)
                return QueryDataSerial(command);
            else
                return QueryDataSim(command);
        }

        public string QueryDataSerial(string command)
        {
            SendCommand(command);
            Thread.Sleep(20);
            return ReadResponse();
        }

        void SendCommand(string command)
        {
            if (!communicationPort.IsOpen)
            {
                communicationPort.Open();
            }
            communicationPort.Write(command);
            _commandSent = true;
        }

        string ReadResponse()
        {
            // Null comes back only before any command has gone out; the flag is never cleared, so
            // every later call reads a line.
            return !_commandSent ? null : communicationPort.ReadLine();
        }

        string QueryDataSim(string command)
        {
            return command;
        }
    }
}
