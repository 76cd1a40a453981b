/*
 * Builds, without opening, a serial port set to COM14 at 9600 baud, 8 data bits, no parity and one
 * stop bit; callers must open and dispose it.
 */
using System.IO.Ports;
using System.Windows.Forms;

namespace BriviVan
{
    public class CustomerDisplay
    {
        public static SerialPort CustDisp()
        {
            SerialPort SerialD = new SerialPort();
            { 
                SerialD.PortName = "COM14";
                SerialD.BaudRate = 9600;
                SerialD.DataBits = 8;
                SerialD.Parity = Parity.None;
                SerialD.StopBits = StopBits.One;
            };
            return SerialD;
        }
       

    }
}
