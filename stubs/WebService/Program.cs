// Stand-in for the WebService.asmx server, which can't be had here: answers the proxy's operations from data.xml.
using System.Data;
using System.ServiceModel;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<IWebService, WebService>();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<IWebService>("/WebService.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

[ServiceContract(Namespace = "http://tempuri.org/")]
public interface IWebService {
    [OperationContract(Action = "http://tempuri.org/Login")]
    LogingInResult Login(string uid, string pwd, string domain);

    [OperationContract(Action = "http://tempuri.org/GetTempColumnBySID")]
    byte[] GetTempColumnBySID(string sid, string type);

    [OperationContract(Action = "http://tempuri.org/GetTempsBySID")]
    byte[] GetTempsBySID(string sid, string type);

    [OperationContract(Action = "http://tempuri.org/GetTemps")]
    byte[] GetTemps(int PageSize, int PageCurrentIndex, string type, string SQLWhere, string Order);

    [OperationContract(Action = "http://tempuri.org/GetTempByID")]
    byte[] GetTempByID(int ID, string type);
}

public enum LogingInResult {
    Successful,
    Falied,
    UserNotExists,
    IncorrectPin,
    Disabled,
    NonVerified,
    NonVerifiedEmail,
}

public class WebService : IWebService {
    private readonly DataSet data = new DataSet();

    public WebService() {
        this.data.ReadXml(Path.Combine(AppContext.BaseDirectory, "data.xml"));
    }

    public LogingInResult Login(string uid, string pwd, string domain) {
        var user = this.Rows("User", "uid", uid).FirstOrDefault(row => (string)row["domain"] == domain);
        if (user == null) {
            return LogingInResult.UserNotExists;
        }
        return (string)user["pwd"] == pwd ? Enum.Parse<LogingInResult>((string)user["state"]) : LogingInResult.Falied;
    }

    public byte[] GetTempColumnBySID(string sid, string type) {
        return this.Write(type + "Column", this.Rows(type + "Column", "SID", sid));
    }

    public byte[] GetTempsBySID(string sid, string type) {
        return this.Write(type, this.Rows(type, "SID", sid));
    }

    public byte[] GetTemps(int PageSize, int PageCurrentIndex, string type, string SQLWhere, string Order) {
        var rows = this.Table(type).Select(SQLWhere, Order);
        return this.Write(type, rows.Skip((PageCurrentIndex - 1) * PageSize).Take(PageSize));
    }

    public byte[] GetTempByID(int ID, string type) {
        return this.Write(type, this.Rows(type, "ID", ID.ToString()));
    }

    private DataTable Table(string name) {
        return this.data.Tables[name] ?? throw new ArgumentException("Unknown type: " + name);
    }

    private IEnumerable<DataRow> Rows(string table, string column, string value) {
        return this.Table(table).Rows.Cast<DataRow>().Where(row => (string)row[column] == value);
    }

    private byte[] Write(string table, IEnumerable<DataRow> rows) {
        var result = this.Table(table).Clone();
        foreach (var row in rows) {
            result.ImportRow(row);
        }
        using var stream = new MemoryStream();
        result.WriteXml(stream, XmlWriteMode.WriteSchema);
        return stream.ToArray();
    }
}
