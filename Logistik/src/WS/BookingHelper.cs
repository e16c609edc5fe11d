/*
 * Fetches purchase-order bookings from the active Logistik server. Each call stamps the server's
 * access key and the current user id on a request, serializes it to JSON and posts it to the
 * method URL built from the server address. The response text is then deserialized into the typed
 * response. GetBookings fills the request the caller passes in, while GetSingleBooking builds its
 * own from a booking number.
 */
using LogistikService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Purchase orders (bookings) on the active Logistik server: the list for a search and one
    /// booking with its rows.
    /// </summary>
    public class BookingHelper
    {
        /// <summary>
        /// The caller sets SearchField (a TGetBookingsSearchFields number) and SearchValue.
        /// </summary>
        internal static async Task<GetBookingsResponse> GetBookings(GetBookingsRequest req)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            // These two fields are written onto the caller's own request object and overwrite any
            // values it held.
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<GetBookingsResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetBookings, server.ServersFullAddress), content)).ToString());
        }

        internal static async Task<GetSingleBookingResponse> GetSingleBooking(long bookingNo)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            // The booking number is the only caller input, and the request is created here.
            GetSingleBookingRequest req = new GetSingleBookingRequest { BookingNo = bookingNo };
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<GetSingleBookingResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetSingleBooking, server.ServersFullAddress), content)).ToString());
        }
    }
}
