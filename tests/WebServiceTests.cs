/*
 * Starts the WebService server program once for the test class and checks each proxy operation
 * against it, both as a plain call and through its Begin/End pair, expecting the same result from
 * both. xUnit's IClassFixture gives the single Server to every test's constructor and disposes it
 * after the class's tests. Results come back as XML bytes, which Rows flattens into strings for
 * comparison.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Protocols;
using EnterpriseServerBase.WebService.DynamicWebCalling_495631890;
using Xunit;

// Starts the stand-in of stubs/WebService on a free loopback port, and stops it after.
public class Server : IDisposable {
    public readonly string Url;
    private readonly Process process;

    public Server() {
        // Binding port 0 lets the system choose a free port; the listener is stopped at once so
        // the server process can bind that number.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        // This path climbs four folders up from the test output directory, so the server's Debug
        // build must exist before the tests run.
        var dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/WebService/bin/Debug/net10.0/WebService.dll");
        this.process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://127.0.0.1:" + port) { UseShellExecute = false });
        this.Url = "http://127.0.0.1:" + port + "/WebService.asmx";
        // Polls every 200 ms; a refused connection is retried while tries is below 150, about 30
        // seconds, after which the SocketException escapes and the fixture fails.
        for (var tries = 0; ; tries++) {
            try {
                new TcpClient("127.0.0.1", port).Close();
                return;
            } catch (SocketException) when (tries < 150) {
                Thread.Sleep(200);
            }
        }
    }

    public void Dispose() {
        this.process.Kill();
    }
}

public class WebServiceTests : IClassFixture<Server> {
    private readonly WebService service;

    public WebServiceTests(Server server) {
        this.service = new WebService();
        this.service.Url = server.Url;
    }

    /// <summary>
    /// Rows are joined with commas in column order, so "3,B,Staff" is one row.
    /// </summary>
    static string[] Rows(byte[] data) {
        var table = new DataTable();
        table.ReadXml(new MemoryStream(data));
        return table.Rows.Cast<DataRow>().Select(row => string.Join(",", row.ItemArray)).ToArray();
    }

    [Fact]
    public void LoginGivesTheUsersState() {
        Assert.Equal(LogingInResult.Successful, this.service.Login("admin", "secret", "main"));
        Assert.Equal(LogingInResult.Successful, this.service.EndLogin(this.service.BeginLogin("admin", "secret", "main", null, null)));
    }

    [Fact]
    public void GetTempsGivesOnePageOfTheFilteredOrderedTemps() {
        var page = new[] { "3,B,Staff", "2,A,Stock" };
        // With PageSize 2 and PageCurrentIndex 2, (2-1)*2 = 2 rows are skipped, so Staff and Stock
        // are the third and fourth names starting with S, in Name order.
        Assert.Equal(page, Rows(this.service.GetTemps(2, 2, "Report", "Name LIKE 'S%'", "Name")));
        Assert.Equal(page, Rows(this.service.EndGetTemps(this.service.BeginGetTemps(2, 2, "Report", "Name LIKE 'S%'", "Name", null, null))));
    }

    [Fact]
    public void GetTempByIDGivesThatTemp() {
        Assert.Equal(new[] { "4,B,Budget" }, Rows(this.service.GetTempByID(4, "Report")));
        Assert.Equal(new[] { "4,B,Budget" }, Rows(this.service.EndGetTempByID(this.service.BeginGetTempByID(4, "Report", null, null))));
    }

    [Fact]
    public void GetTempsBySIDGivesTheTempsOfThatSID() {
        var temps = new[] { "3,B,Staff", "4,B,Budget" };
        Assert.Equal(temps, Rows(this.service.GetTempsBySID("B", "Report")));
        Assert.Equal(temps, Rows(this.service.EndGetTempsBySID(this.service.BeginGetTempsBySID("B", "Report", null, null))));
    }

    [Fact]
    public void GetTempColumnBySIDGivesThatSIDsColumns() {
        var columns = new[] { "A,Region", "A,Total" };
        Assert.Equal(columns, Rows(this.service.GetTempColumnBySID("A", "Report")));
        Assert.Equal(columns, Rows(this.service.EndGetTempColumnBySID(this.service.BeginGetTempColumnBySID("A", "Report", null, null))));
    }

    [Fact]
    public void SQLWhereNamingNoColumnThrows() {
        // A filter naming no column of the table is expected to fail on the server and reach the
        // caller as a SoapException or a subtype.
        Assert.ThrowsAny<SoapException>(() => this.service.GetTemps(2, 1, "Report", "Missing = 'A'", ""));
    }
}
