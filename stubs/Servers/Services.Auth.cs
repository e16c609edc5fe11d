// Stands in for the DPServices server: the sign-in service AuthService and the label print
// service PrintService. The handheld registry is a licence: no handheld is registered, so a
// right user and password gives -200 (handheld not registered) and nobody signs in.
using System;
using System.Linq;
using AuthService;
using PrintService;

namespace Servers
{
    public static partial class Services
    {
        /// <summary>Authorize: wrong user or password.</summary>
        public const int AuthWrongUserOrPassword = -1;

        /// <summary>Authorize: right user and password on a handheld that is not registered.</summary>
        public const int AuthHandheldNotRegistered = -200;

        static void RegisterAuth(ServerHost host)
        {
            Store store = host.Store;
            host.Post<AuthorizeRequest, AuthorizeResponse>("AuthService", "Authorize", req =>
            {
                var user = store.Users.FirstOrDefault(u => Same(u.Username, req.Username));
                if (user == null || string.IsNullOrEmpty(req.Password) || user.Password != req.Password)
                    return new AuthorizeResponse { State = AuthWrongUserOrPassword, ErrorMessage = "Fel användarnamn eller lösenord" };
                return new AuthorizeResponse { State = AuthHandheldNotRegistered, ErrorMessage = "Handenheten är inte registrerad: " + (req.HandheldId ?? "(okänd)") };
            });
            host.Post<LogoutRequest, LogoutResponse>("AuthService", "LogOut", req =>
            {
                var user = store.Users.FirstOrDefault(u => Same(u.Username, req.Username));
                if (user == null)
                    return new LogoutResponse { State = -1, ErrorMessage = "Användaren finns inte: " + req.Username };
                foreach (var s in store.Sessions.Where(s => Same(s.Username, req.Username) && s.End == null))
                    s.End = DateTime.Now;
                return new LogoutResponse { State = 0 };
            });

            host.Post<GetTemplatesRequest, GetTemplatesResponse>("PrintService", "GetTemplates", req => new GetTemplatesResponse
            {
                Templates = store.PrintTemplates.Select(t => new Template { Name = t.Name, Description = t.Description }).ToList()
            });
            host.Post<PrintArticleRequest, PrintResponse>("PrintService", "PrintArticle", req =>
            {
                var a = store.Article(req.ArticleNo);
                if (a == null)
                    return new PrintResponse { State = -1, ErrorMessage = "Artikeln finns inte: " + req.ArticleNo };
                if (!string.IsNullOrEmpty(req.Template) && !store.PrintTemplates.Any(t => Same(t.Name, req.Template)))
                    return new PrintResponse { State = -1, ErrorMessage = "Mallen finns inte: " + req.Template };
                string printer = string.IsNullOrEmpty(req.Printer) ? store.Printers.FirstOrDefault() : req.Printer;
                if (printer == null || !store.Printers.Any(p => Same(p, printer)))
                    return new PrintResponse { State = -1, ErrorMessage = "Skrivaren finns inte: " + req.Printer };
                store.PrintedDocuments.Add(new PrintedDocument
                {
                    Date = DateTime.Now,
                    Kind = "ArticleLabel",
                    Reference = a.ArticleNo + (string.IsNullOrEmpty(req.Template) ? "" : " " + req.Template),
                    Printer = printer,
                    Printed = true,
                    Copies = Math.Max(1, req.Copies)
                });
                return new PrintResponse { State = 0 };
            });
        }
    }
}
