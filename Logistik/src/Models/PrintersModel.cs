/*
 * SQLite row for one known printer, indexed by name, with flags for the default printer and for
 * use in the delivery module.
 */
using PrintService;
using SQLite;

namespace Logistik.Models
{
    public class PrintersModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [NotNull]
        public int Id { get; set; }

        [Indexed]
        public string PrinterName { get; set; }

        public string MacAddress { get; set; }

        public bool DefaultPrinter { get; set; }

        public bool PrintInDeliveryModule { get; set; }
    }
}
