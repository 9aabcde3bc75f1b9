/*
 * Declares a WCF contract with one operation: a JSON POST at ESB_DoGroupQuickquote that takes a
 * request object and returns a string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace DorneNia
{
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        [WebInvoke(UriTemplate = "/ESB_DoGroupQuickquote", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        string GroupQuote(PostReq_class req);
    }
}
