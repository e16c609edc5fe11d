using System.Collections.Generic;

namespace Logistik.Models.Button
{
    /// <summary>
    /// Groups the order lines and article buttons that belong to one parcel.
    /// </summary>
    public class KolliModel
    {
        public int KolliNr { get; set; }
        public List<OrderEntry.Order.OrderLine> Lines { get; set; } // Lines that are in the Kolli
        public List<ArticleButton> ArticleButtons { get; set; } // Views in the Kolli
        public decimal Weigth { get; set; }
        public int OrderNr { get; set; }

        /// <summary>
        /// Only ArticleButtons is created here; Lines stays null until assigned, so code adding
        /// lines must create the list first.
        /// </summary>
        public KolliModel() // Standard constructor
        {
            ArticleButtons = new List<ArticleButton>();
        }


    }
}
