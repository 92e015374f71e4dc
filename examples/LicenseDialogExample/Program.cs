using System;
using ZALDETIA.FDE.Licensing;

namespace LicenseDialogExample
{
    /// <summary>
    /// Opens the licence dialog as the program using this library would:
    /// LicenseDialogExample.exe licenseFolder version
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var formOptions = new FormOptions();
            formOptions.init(FDEProperties.Properties, args[0], args[1]);
            var result = formOptions.ShowDialog();
            Console.WriteLine("DialogResult: " + result + ", IsLicensed: " + formOptions.IsLicensed);
        }
    }
}
