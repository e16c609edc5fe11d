using LogistikService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System;
using System.Linq;
using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Purchase calls to the active Logistik server: new purchase orders (bookings) and incoming
    /// delivery notes.
    /// </summary>
    class PurchaseHelper2
    {
        /// <summary>
        /// mode is a TCreateBestMode number and overwrites the request's CreateMode.
        /// </summary>
        internal static async Task<CreateBookingResponse> CreateBooking(CreateBookingRequest req, int mode)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();
            req.CreateMode = mode;

            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            return JsonConvert.DeserializeObject<CreateBookingResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.CreateBooking, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Older incoming delivery note: the TInkommandeFS head and rows are turned into a
        /// CreateDeliveryNote request. A row's order number (bestnr) that is empty or not a number
        /// is sent as no booking.
        /// </summary>
        internal static async Task<CreateDeliveryNoteResponse> CreateDispatchNote(TInkommandeFS fs)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            CreateDeliveryNoteRequest req = new CreateDeliveryNoteRequest()
            {
                AccessKey = server.AccessKey,
                UserId = ApplicationController.GetCurrentUsersID(),
                ArrivalDate = fs.huvud.ankomstdatum,
                DispatchNoteDate = fs.huvud.foljesedeldatum,
                DeliveryNumber = fs.huvud.foljesedelsnr,
                SupplierNo = fs.huvud.levnr,
                Remark1 = fs.huvud.anm1,
                Remark2 = fs.huvud.anm2,
                Remark3 = fs.huvud.anm3,
                Project = fs.huvud.projekt,
                ProfitCentre = fs.huvud.resenh,
                NeedsSQLUpdate = false,
                Items = fs.rader?.Select(r => new CreateDeliveryNoteRequestItem()
                {
                    ArticleNo = r.artnr,
                    BookingNo = long.TryParse(r.bestnr, out long bookingNo) ? bookingNo : (long?)null,
                    QuantityDelivered = r.lev,
                    QuantityBackOrder = r.rest,
                    Barcode = r.streckkod,
                    Text = r.text,
                    IsTextRow = r.textrad,
                    OriginalRowNo = r.ursprradnr,
                    Project = r.projekt,
                    ProfitCentre = r.resenh,
                }).ToArray()
            };

            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            return JsonConvert.DeserializeObject<CreateDeliveryNoteResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.CreateDeliveryNote, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// The caller builds the whole request, including batch, serial and best-before per row;
        /// it is posted as it is.
        /// </summary>
        internal static async Task<CreateDeliveryNoteResponse> CreateDeliveryNoteWCF(CreateDeliveryNoteRequest req)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);

            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            return JsonConvert.DeserializeObject<CreateDeliveryNoteResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.CreateDeliveryNote, server.ServersFullAddress), content)).ToString());
        }
    }
}
