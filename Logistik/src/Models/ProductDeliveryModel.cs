/*
 * SQLite row recording one product movement, with quantity and prices as doubles and separate in
 * and out flags. Batch, serial and a nullable best-before date describe the goods.
 */
using SQLite;
using System;

namespace Logistik.Models
{
    public class ProductDeliveryModel
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        [MaxLength(50)]
        public string ProdNo { get; set; }

        [MaxLength(50)]
        public string ProdName { get; set; }

        [MaxLength(50)]
        public string DateDelivery { get; set; }

        [MaxLength(30)]
        public string Unit { get; set; }

        public double Quantity { get; set; }

        public double Price { get; set; }

        public double ShippingPrice { get; set; }

        [MaxLength(30)]
        public string Comment { get; set; }

        [MaxLength(30)]
        public string Account { get; set; }

        [MaxLength(30)]
        public string Resenh { get; set; }

        [MaxLength(30)]
        public string Project { get; set; }

        /// <summary>
        /// DeliveryIn and DeliveryOut are independent booleans, so nothing in this class stops both
        /// or neither from being set.
        /// </summary>
        public bool DeliveryIn { get; set; }

        public bool DeliveryOut { get; set; }

        public string BatchNr { get; set; }

        public string SerialNr { get; set; }

        public DateTime? BestBefore { get; set; }
    }
}
