// Stand-in for the receipt printer on its serial port, which these machines lack.
// System.IO.Ports.SerialPort with the members PrintPOS uses (compiled into JalviZo.FormUI off Windows, where
// it wins over the framework's type): each slip written to the port is appended, as UTF-8 text
// under a line naming the port and the time, to ReceiptPrinter.log in the program's folder, so a
// run can read what was printed.
using System.ComponentModel;
using System.Text;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        /// <summary>
        /// The printer's "paper": one file for all ports.
        /// </summary>
        public static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReceiptPrinter.log");

        private static readonly object paperLock = new object();

        private bool isOpen;

        public SerialPort(string portName, int baudRate)
        {
            PortName = portName;
            BaudRate = baudRate;
            Encoding = Encoding.ASCII;
        }

        public string PortName { get; set; }

        public int BaudRate { get; set; }

        public Encoding Encoding { get; set; }

        public bool IsOpen
        {
            get { return isOpen; }
        }

        public void Open()
        {
            if (isOpen)
            {
                throw new InvalidOperationException("The port is already open.");
            }
            isOpen = true;
        }

        public void Write(string text)
        {
            if (!isOpen)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            lock (paperLock)
            {
                File.AppendAllText(LogFile,
                    "==== " + PortName + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ====" + Environment.NewLine + text + Environment.NewLine,
                    new UTF8Encoding(false));
            }
        }

        public void Close()
        {
            isOpen = false;
        }

        protected override void Dispose(bool disposing)
        {
            isOpen = false;
            base.Dispose(disposing);
        }
    }
}
