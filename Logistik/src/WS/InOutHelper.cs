/*
 * Sends manual stock receipts and issues to the active Logistik server as JSON, serializing dates
 * in ISO form. ManuellUtleverans takes a request filled by the caller and adds only the access key
 * and user id. ReportDeliveryIn builds its request field by field from the screen model, parsing
 * the delivery date from text first.
 */
using LogistikService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System;
using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Manual delivery in and out (stock receipts and issues outside of orders) on the active
    /// Logistik server.
    /// </summary>
    public class InOutHelper
    {
        internal static async Task<CreateManualDeliveryOutResponse> ManuellUtleverans(CreateManualDeliveryOutRequest req)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            // ISO date format keeps Date fields in a plain ISO 8601 text form in the JSON body.
            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            return JsonConvert.DeserializeObject<CreateManualDeliveryOutResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.CreateManualDeliveryOut, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Builds the receipt from the screen's model. DateDelivery is text and is parsed with the
        /// device's current culture; an unparsable date sends today's date.
        /// </summary>
        internal static async Task<CreateManualDeliveryInResponse> ReportDeliveryIn(ProductDeliveryModel product)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            DateTime date;
            // TryParse without a culture uses the device's current culture, so the same text can
            // parse differently on devices with different regional settings.
            if (!DateTime.TryParse(product.DateDelivery, out date))
            {
                // DateTime.Today carries a time of midnight, so a fallback date is sent without a
                // time of day.
                date = DateTime.Today;
            }
            // Every field is copied from the model as it stands; only Date is converted. Resenh is
            // sent as ProfitCentre, BatchNr as BatchNo and SerialNr as SerialNo.
            CreateManualDeliveryInRequest req = new CreateManualDeliveryInRequest()
            {
                AccessKey = server.AccessKey,
                UserId = ApplicationController.GetCurrentUsersID(),
                ArticleNo = product.ProdNo,
                ArticleName = product.ProdName,
                Date = date,
                Unit = product.Unit,
                Quantity = product.Quantity,
                Price = product.Price,
                ShippingPrice = product.ShippingPrice,
                Comment = product.Comment,
                Account = product.Account,
                ProfitCentre = product.Resenh,
                Project = product.Project,
                BatchNo = product.BatchNr,
                SerialNo = product.SerialNr,
                BestBefore = product.BestBefore,
            };

            // The same ISO date setting as ManuellUtleverans, so Date goes out in the same text
            // form for both directions.
            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            return JsonConvert.DeserializeObject<CreateManualDeliveryInResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.CreateManualDeliveryIn, server.ServersFullAddress), content)).ToString());
        }
    }
}
