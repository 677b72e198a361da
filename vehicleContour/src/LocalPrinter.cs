/*
 * Lists the local printers with the current default printer first, read through one shared
 * PrintDocument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;

namespace vehicleContour
{
    public class LocalPrinter
    {
        /// <summary>
        /// Created once, when the class is first used; DefaultPrinter reads the printer name from
        /// its settings.
        /// </summary>
        private static PrintDocument fPrintDocument = new PrintDocument();
        /// <summary>
        /// 当前打印机.
        /// </summary>
        public static string DefaultPrinter
        {
            get
            {
                return fPrintDocument.PrinterSettings.PrinterName;
            }
        }
        /// <summary>
        /// 获取本地打印机列表.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLocalPrinters()
        {
            List<string> list = new List<string>();
            // Adding the default first and skipping names already present puts it at the front
            // exactly once. For example, default B with installed A and B gives B, A.
            list.Add(DefaultPrinter);
            foreach (String fPrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (!list.Contains(fPrinterName))
                    list.Add(fPrinterName);
            }
            return list;
        }
    }
}
