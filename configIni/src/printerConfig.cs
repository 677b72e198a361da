/*
 * Holds a printer name and an auto-print choice, the latter as a string rather than a bool, so its
 * yes/no text is stored exactly as given.
 */
namespace configIni
{
    public class printerConfig
    {
        private string printerName;           //选择一个打印机
        private string isAutoPrint;           //是否在检测完毕后，进行自动打印
        public string PrinterName
        {
            get { return printerName; }
            set { printerName = value; }
        }
        public string IsAutoPrint
        {
            get { return isAutoPrint; }
            set { isAutoPrint = value; }
        }
    }
}
