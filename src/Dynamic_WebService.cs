using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace EnterpriseServerBase.WebService.DynamicWebCalling_495631890 {
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://tempuri.org/")]
    public class WebService : SoapHttpClientProtocol {
        public WebService() {
            this.Url = "http://service.example:88/WebService.asmx";
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public LogingInResult Login(string uid, string pwd, string domain) {
            object[] results = this.Invoke("Login", new object[] {uid, pwd, domain});
            return ((LogingInResult)(results[0]));
        }

        public System.IAsyncResult BeginLogin(string uid, string pwd, string domain, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {uid, pwd, domain}, callback, asyncState);
        }

        public LogingInResult EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogingInResult)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetTempColumnBySID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTempColumnBySID(string sid, string type) {
            object[] results = this.Invoke("GetTempColumnBySID", new object[] {
                        sid,
                        type});
            return ((byte[])(results[0]));
        }

        public System.IAsyncResult BeginGetTempColumnBySID(string sid, string type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTempColumnBySID", new object[] {
                        sid,
                        type}, callback, asyncState);
        }

        public byte[] EndGetTempColumnBySID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetTempsBySID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTempsBySID(string sid, string type) {
            object[] results = this.Invoke("GetTempsBySID", new object[] {
                        sid,
                        type});
            return ((byte[])(results[0]));
        }

        public System.IAsyncResult BeginGetTempsBySID(string sid, string type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTempsBySID", new object[] {
                        sid,
                        type}, callback, asyncState);
        }

        public byte[] EndGetTempsBySID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetTemps", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTemps(int PageSize, int PageCurrentIndex, string type, string SQLWhere, string Order) {
            object[] results = this.Invoke("GetTemps", new object[] {
                        PageSize,
                        PageCurrentIndex,
                        type,
                        SQLWhere,
                        Order});
            return ((byte[])(results[0]));
        }

        public System.IAsyncResult BeginGetTemps(int PageSize, int PageCurrentIndex, string type, string SQLWhere, string Order, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTemps", new object[] {
                        PageSize,
                        PageCurrentIndex,
                        type,
                        SQLWhere,
                        Order}, callback, asyncState);
        }

        public byte[] EndGetTemps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetTempByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTempByID(int ID, string type) {
            object[] results = this.Invoke("GetTempByID", new object[] {
                        ID,
                        type});
            return ((byte[])(results[0]));
        }

        public System.IAsyncResult BeginGetTempByID(int ID, string type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTempByID", new object[] {
                        ID,
                        type}, callback, asyncState);
        }

        public byte[] EndGetTempByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
    }

    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum LogingInResult {
        Successful,
        Falied,
        UserNotExists,
        IncorrectPin,
        Disabled,
        NonVerified,
        NonVerifiedEmail,
    }
}
