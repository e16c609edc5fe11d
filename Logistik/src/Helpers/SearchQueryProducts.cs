/*
 * Carries a product search built by BarcodeHelper: search text, field and inventory mode.
 */
using LogistikService;
using static Logistik.Defs;

namespace Logistik.Helpers
{
    public class SearchQueryProducts
    {
        public string SearchName { get; set; }
        public TLogArtikelsokFalt SearchField { get; set; }
        public InventoryModeStates InventoryMode { get; set; }

        /// <summary>
        /// The buffer carries the scan details, such as quantity, batch and dates, that travel with
        /// the query.
        /// </summary>
        public ScannerBuffer buffer { get; set; }
    }
}
