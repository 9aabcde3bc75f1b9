/*
 * Forwards a group quick-quote request to a downstream underwriting API and returns its reply as a
 * string. GroupQuote serializes the request to JSON and logs it twice through a stored procedure,
 * once for the incoming URI and once for the target endpoint. It then calls the API and writes the
 * reply onto both log rows, using the ids returned by the inserts.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Script.Serialization;


namespace DorneNia
{
    public class Service1 : IService1
    {

        public String GroupQuote(PostReq_class req)
        {
            // response starts empty because callApi takes it by ref, which needs a definitely
            // assigned variable.
            string request,response= string.Empty;
            Hashtable ht = new Hashtable();
            DAL dBOpration = new DAL();
            // The config setting is used when present; the built-in URL applies only when the key
            // is absent.
            string endpoint_Url = System.Configuration.ConfigurationManager.AppSettings["endpoint_Url"] ?? "http://203.0.113.10:8899/BaNCSServicesHL/api/UnderwritingGroupServices/HealthMember/13.0/doGroupQuickQuote";
            APIRequest apiRequest = new APIRequest();

            try
            {
                request = new JavaScriptSerializer().Serialize(req);

                #region Logs

                // One table is reused for every procedure call, so it is cleared first; otherwise
                // Add would throw on a duplicate key.
                ht.Clear();
                ht.Add("@RequestUri", System.ServiceModel.OperationContext.Current.IncomingMessageHeaders.To.ToString());
                ht.Add("@RequestMessage", request);
                int id = dBOpration.execute_sprc_with_return("sp_TPA_InsertServiceLog", ht);

                ht.Clear();
                ht.Add("@RequestUri", endpoint_Url);
                ht.Add("@RequestMessage", request);
                int id2 = dBOpration.execute_sprc_with_return("sp_TPA_InsertServiceLog", ht);

                #endregion

                apiRequest.callApi(endpoint_Url, request, ref response);
            
                // Removes the leading "200_" status prefix; the payload stays as it is.
                response = response.StartsWith("200_") ? response.Substring(4) : response;
                #region Logs

                ht.Clear();
                ht.Add("@Id", id);
                ht.Add("@ResMessage", response);
                dBOpration.execute_sprc("SP_UpdateLogs", ht);

                ht.Clear();
                ht.Add("@Id", id2);
                ht.Add("@ResMessage", response);
                dBOpration.execute_sprc("SP_UpdateLogs", ht);

                #endregion

            }
            catch (Exception)
            {
                // Any failure propagates unchanged; if callApi throws, both log rows are left
                // without a response.
                throw;
            }
            return response;
        }

        
    }
}
