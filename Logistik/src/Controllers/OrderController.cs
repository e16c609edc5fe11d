/*
 * Holds order-list state shared across the app: the kolli list, the sort choice, the sorting mode
 * and the mode that order rows return to, all reached through one lazily created static instance.
 */
using System.Collections.Generic;
using Logistik.Controllers;
using Logistik.Models;

namespace Logistik.Controllers
{
    public class OrderController
    {
        #region Constructor

        public OrderController()
        {
            // Starts as an empty list, so callers can add kolli without a null check.
            ListKolli = new List<KolliModel>();
            // Rows start unsorted; SortingMode is left at its default of zero.
            SortOrderBy = (int)OrderSorting.Unsorted;
            OrderRowsReturnToMode = OrderListReturnMode.None;
        }

        #endregion Constructor

        #region Properties and Methods

        public List<KolliModel> ListKolli { get; set; }

        public int SortOrderBy { get; set; }

        public int SortingMode { get; set; }

        public OrderListReturnMode OrderRowsReturnToMode { get; set; }

        private static OrderController instance;
        /// <summary>
        /// The first get builds a new controller; setting null makes the next get build a fresh one
        /// with default values.
        /// </summary>
        public static OrderController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new OrderController();
                }
                return instance;
            }
            set { instance = value; }
        }

        #endregion Properties and Methods
    }
}
