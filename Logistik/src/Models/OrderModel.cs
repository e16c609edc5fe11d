/*
 * Order header with customer, delivery and status data. The selection flag, the header and footer
 * text arrays and the row list are marked Ignore, so an SQLite table for this type holds only the
 * remaining properties.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;

namespace Logistik.Models
{
    public sealed class OrderModel
    {
        public string OrderNo { get; set; }

        public string CustomerNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerEmail { get; set; }
        public string Dispatcher { get; set; }
        public string Info { get; set; }

        public bool IsFinished { get; set; }

        public string serverResponse { get; set; }

        public DateTime DeliveryDate { get; set; }

        [Ignore]
        public bool IsSelected { get; set; }

        [Ignore]
        public string[] OrderHeader { get; set; }

        [Ignore]
        public string[] OrderFooter { get; set; }

        [Ignore]
        public List<OrderLineModel> OrderRows { get; set; }

        public string WayOfDelivery { get; set; }

        public bool IsEmptyRows { get; set; }

        public string Info2 { get; set; }

        /// <summary>
        /// Only OrderRows gets a starting value; the header and footer arrays and all strings start
        /// null.
        /// </summary>
        public OrderModel()
        {
            OrderRows = new List<OrderLineModel>();
        }
    }
}
