/*
 * Models a package and its article rows for SQLite storage. KolliModel keeps package measures and
 * identifiers as short text columns. Its KolliRows list is marked Ignore, so it is not a column of
 * the package table. Packages and rows are built in two ways: from one order sub-module, which
 * gives one package with exactly one row, or from a list of server package rows tied to a given
 * package number.
 */
using SQLite;
using System;
using System.Collections.Generic;

namespace Logistik.Models
{
    public class KolliModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [NotNull]
        public int Id { get; set; }

        [MaxLength(30)]
        public string NrOfPackages { get; set; }

        [MaxLength(50)]
        public string PackageType { get; set; }

        [MaxLength(30)]
        public string NettoWeight { get; set; }

        [MaxLength(30)]
        public string NettoVolume { get; set; }

        [MaxLength(30)]
        public string flakmeter { get; set; }

        [MaxLength(30)]
        public string Length { get; set; }

        [MaxLength(30)]
        public string Width { get; set; }

        [MaxLength(30)]
        public string Height { get; set; }

        [MaxLength(30)]
        public string BruttoWeight { get; set; }

        [MaxLength(30)]
        public string BruttoVolume { get; set; }

        [MaxLength(50)]
        public string PackageIdentity { get; set; }

        [MaxLength(30)]
        public string BatchNumber { get; set; }

        [MaxLength(30)]
        public string BestBefore { get; set; }

        [MaxLength(50), Indexed]
        public string OrderNo { get; set; }

        [NotNull]
        public DateTime SendingDate { get; set; }

        public int OrderId { get; set; }

        public int KolliNr { get; set; }

        public string SerialNumber { get; set; }

        [Ignore]
        public List<KolliRowModel> KolliRows { get; set; }

        /// <summary>
        /// Sets every text column except SerialNumber to an empty string rather than null, and sets
        /// OrderId to -1. SerialNumber is the only text property left null.
        /// </summary>
        public KolliModel()
        {
            PackageType = string.Empty;
            BatchNumber = string.Empty;
            BestBefore = string.Empty;
            BruttoVolume = string.Empty;
            BruttoWeight = string.Empty;
            flakmeter = string.Empty;
            Height = string.Empty;
            KolliNr = 0;
            KolliRows = new List<KolliRowModel>();
            Length = string.Empty;
            NettoVolume = string.Empty;
            NettoWeight = string.Empty;
            NrOfPackages = string.Empty;
            OrderNo = string.Empty;
            OrderId = -1;
            PackageIdentity = string.Empty;
            SendingDate = DateTime.MinValue;
            Width = string.Empty;
        }

        /// <summary>
        /// Builds a package from one sub-module. The SSCC becomes the package identity, and a
        /// single row repeats the order, batch, best-before and quantity data. KolliNr stays 0 and
        /// OrderId stays -1 on both the package and the row, because neither is set here.
        /// Convert.ToInt32 turns the order and line numbers into ints: an order number of "1234"
        /// becomes 1234 on the row while the package keeps the text. A value that cannot be
        /// converted throws.
        /// </summary>
        internal static KolliModel CreateKolliFromSubModule(OrderSubModule item)
        {
            KolliModel Kolli = new KolliModel
            {
                PackageIdentity = item.SSCC,
                BatchNumber = item.BatchNumber,
                BestBefore = item.BestBefore,
                OrderNo = item.Ordernr,
                KolliRows = new List<KolliRowModel>()
            };

            Kolli.KolliRows.Add(new KolliRowModel
            {
                OrderNo = Convert.ToInt32(item.Ordernr),
                GalbemexRowNumber = Convert.ToInt32(item.OrderLineNr),
                Articlenr = item.ArtNr,
                Articlename = item.ArtName,
                Batchnr = item.BatchNumber,
                DueDate = item.BestBefore,
                Quantity = item.PickedItems,
                Serial = item.SerialNumber,
                Unit = item.Unit
            });

            return Kolli; 
        }
    }

    public class KolliRowModel
    {
        [PrimaryKey, AutoIncrement]
        [NotNull]
        public int id { get; set; }

        public int KolliNr { get; set; }

        public string Articlenr { get; set; }

        public string Articlename { get; set; }

        public decimal Quantity { get; set; }

        public string Serial { get; set; }

        public string Batchnr { get; set; }

        public string DueDate { get; set; }

        public int GalbemexRowNumber { get; set; }

        public decimal Weight { get; set; }

        public bool isSelected { get; set; }
        public int OrderId { get; set; }

        public int OrderNo { get; set; }

        public string Unit { get; set; }

        public int ArticlesScanned { get; set; }

        /// <summary>
        /// Copy constructor that copies the article, order, quantity and weight fields but not id,
        /// isSelected or ArticlesScanned. The copy therefore starts with id 0, unselected, and with
        /// ArticlesScanned at 0.
        /// </summary>
        public KolliRowModel(KolliRowModel item)
        {
            Articlename = item.Articlename;
            Articlenr = item.Articlenr;
            Batchnr = item.Batchnr;
            KolliNr = item.KolliNr;
            OrderId = item.OrderId;
            Quantity = item.Quantity;
            Serial = item.Serial;
            GalbemexRowNumber = item.GalbemexRowNumber;
            Weight = item.Weight;
            DueDate = item.DueDate;
            OrderNo = item.OrderNo;
            Unit = item.Unit;
        }

        /// <summary>
        /// -1 in OrderId, OrderNo and GalbemexRowNumber is the default before real values are set.
        /// </summary>
        public KolliRowModel()
        {
            Articlename = string.Empty;
            Articlenr = string.Empty;
            Batchnr = string.Empty;
            KolliNr = 0;
            OrderId = -1;
            OrderNo = -1;
            Quantity = 0;
            Serial = string.Empty;
            GalbemexRowNumber = -1;
            Weight = 0;
            DueDate = string.Empty;
            Unit = string.Empty;
        }

        /// <summary>
        /// Maps each server package row to one KolliRowModel in input order, and stamps every row
        /// with the given kollinr; an empty input yields an empty list. Fields the response does
        /// not supply keep the parameterless defaults, such as OrderId -1 and an empty Batchnr.
        /// OrderNr goes through Convert.ToInt32, so a value that cannot be converted throws and
        /// stops the whole mapping.
        /// </summary>
        public static List<KolliRowModel> CreateKolliRowsFromGalbemexResponse(List<OO4Service.GetPackageRowResponse> packageRows, int kollinr)
        {
            List<KolliRowModel> list = new List<KolliRowModel>();

            foreach (var item in packageRows)
            {
                list.Add(new KolliRowModel() {
                    Articlename = item.ArticleName,
                    Articlenr = item.ArticleNr,
                    KolliNr = kollinr,
                    Quantity = item.Quantity,
                    GalbemexRowNumber = item.Order_Row_Nr,
                    OrderNo = Convert.ToInt32(item.OrderNr)
                });
            }

            return list;
        }
    }
}
