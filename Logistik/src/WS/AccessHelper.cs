/*
 * Extension methods for an OO4 service GenericRequest: one writes the active server's access key
 * into it and returns the method's URL, the other serializes it to JSON.
 */
using Logistik.Controllers;
using Logistik.Helpers;
using Newtonsoft.Json;
using System;

namespace Logistik.WS
{
    public static class AccessHelper
    {
        /// <summary>
        /// Changes the request itself, so call it before ToJSON for the key to appear in the
        /// payload.
        /// </summary>
        public static Uri GetURIAndSetAccessKey(this OO4Service.GenericRequest r, ERPMethods meth)
        {
            var server = SQLiteController.GetActiveServer(ServerStaticPrefix.OO4Svc);
            r.AccessKey = server.AccessKey;
            return ServiceHelper.GetMethodUrl(meth, server.ServersFullAddress);
        }
        public static string ToJSON(this OO4Service.GenericRequest req)
        {
            var settings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
            return JsonConvert.SerializeObject(req, settings);
        }
    }
}
