// Stands in for the generated service references (namespace PrintService) of the DPServices
// server's label print service: the request and response types the app sends and reads as JSON.
using System.Collections.Generic;

namespace PrintService
{
    public class Template
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class GetTemplatesRequest
    {
        public string AccessKey { get; set; }
    }

    public class GetTemplatesResponse
    {
        public int State { get; set; }
        public string ErrorMessage { get; set; }
        public List<Template> Templates { get; set; }
    }

    public class PrintArticleRequest
    {
        public string AccessKey { get; set; }
        public string ArticleNo { get; set; }
        public int Copies { get; set; }
        public bool Design { get; set; }
        public string Username { get; set; }
        public string Printer { get; set; }
        public string Template { get; set; }
    }

    public class PrintResponse
    {
        public int State { get; set; }
        public string ErrorMessage { get; set; }
    }
}
