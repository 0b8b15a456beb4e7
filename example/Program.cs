/*
 * Logs in to the SOAP service whose address is the first argument and, only on a Successful login,
 * fetches four Report datasets and prints their rows. Each dataset arrives as XML bytes, which
 * Print loads into a DataTable and writes out as one comma-joined line per row.
 */
using System;
using System.Data;
using System.IO;
using EnterpriseServerBase.WebService.DynamicWebCalling_495631890;

class Program {
    // Arguments: the service's address, a uid, a pwd and a domain.
    static void Main(string[] args) {
        var service = new WebService();
        service.Url = args[0];
        var result = service.Login(args[1], args[2], args[3]);
        Console.WriteLine("Login: " + result);
        if (result != LogingInResult.Successful) {
            return;
        }
        Print("GetTemps", service.GetTemps(10, 1, "Report", "Name LIKE 'S%'", "Name DESC"));
        Print("GetTempByID", service.GetTempByID(1, "Report"));
        Print("GetTempsBySID", service.GetTempsBySID("A", "Report"));
        Print("GetTempColumnBySID", service.GetTempColumnBySID("A", "Report"));
    }

    static void Print(string name, byte[] data) {
        var table = new DataTable();
        // DataTable.ReadXml needs a schema inside the XML to build the columns.
        table.ReadXml(new MemoryStream(data));
        Console.WriteLine(name + ":");
        foreach (DataRow row in table.Rows) {
            Console.WriteLine("  " + string.Join(", ", row.ItemArray));
        }
    }
}
