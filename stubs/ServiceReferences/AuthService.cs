// Stands in for the generated service references (namespace AuthService) of the DPServices
// server's sign-in service: the request and response types the app sends and reads as JSON.
namespace AuthService
{
    public class AuthorizeRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string HandheldId { get; set; }
    }

    /// <summary>State &gt;= 0: signed in; -200: handheld not registered; other negative: wrong user or password.</summary>
    public class AuthorizeResponse
    {
        public int State { get; set; }
        public string ErrorMessage { get; set; }
        public int Id { get; set; }
        public string Email { get; set; }
        public string Salesman { get; set; }
        public string Ourref { get; set; }
        public string PrintServiceStandardTemplate { get; set; }
        public string ShipmentStandardPrinter { get; set; }
    }

    public class LogoutRequest
    {
        public string Username { get; set; }
        public string DeviceId { get; set; }
        public string AccessKey { get; set; }
    }

    public class LogoutResponse
    {
        public int State { get; set; }
        public string ErrorMessage { get; set; }
    }
}
