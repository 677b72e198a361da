/*
 * Each instance talks to the URL given when it is constructed. Both operations pass their four
 * strings to Invoke as one wrapped SOAP request and return the reply's single result element as a
 * string.
 */
using System.Web.Services.Protocols;

// SOAP 1.1 proxy used by zhInterface, in the form of calvoVik's DataSwap: the same two operations,
// document/literal, wrapped, empty SOAPAction.

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="TmriOutAccessSoapBinding", Namespace="http://wslz.outinter.com")]
public partial class TmriOutAccessService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public TmriOutAccessService(string url) {
        // No default address is set, so every instance needs a url.
        this.Url = url;
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://wslz.outinter.com", ResponseNamespace="http://wslz.outinter.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("queryObjectOutReturn")]
    public string queryObjectOut(string xtlb, string jkxlh, string jkid, string vehispara) {
        // Invoke matches the array to the method's parameters by position (xtlb, jkxlh, jkid,
        // vehispara). Reordering the array would put values into the wrong elements.
        object[] results = this.Invoke("queryObjectOut", new object[] {
                    xtlb,
                    jkxlh,
                    jkid,
                    vehispara});
        // The reply's queryObjectOutReturn element is the first and only result.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://wslz.outinter.com", ResponseNamespace="http://wslz.outinter.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("writeObjectOutReturn")]
    public string writeObjectOut(string xtlb, string jkxlh, string jkid, string vehispara) {
        // Same request shape as queryObjectOut, sent under the writeObjectOut element.
        object[] results = this.Invoke("writeObjectOut", new object[] {
                    xtlb,
                    jkxlh,
                    jkid,
                    vehispara});
        // Returns the text of writeObjectOutReturn; a SOAP fault from the service comes out of
        // Invoke as an exception.
        return ((string)(results[0]));
    }
}
