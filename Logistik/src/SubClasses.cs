using System;
using System.Linq;
using Newtonsoft.Json;

namespace Logistik
{
    /// <summary>
    /// En landskod med en klartext. T ex "SE" och "Sverige"
    /// </summary>
    public class TCountryCode
    {
        /// <summary>
        /// Landskoden
        /// </summary>
        public virtual string code { get; set; }

        /// <summary>
        /// Klartext för landskoden
        /// </summary>
        public virtual string plaintext { get; set; }
    };



    /// <summary>
    /// Aktuell adress
    /// </summary>
    [Serializable]
    public class TLogAdress
    {
        /// <summary>
        /// Namn
        /// </summary>
        public virtual string namn { get; set; }

        /// <summary>
        /// Adress 1
        /// </summary>
        public virtual string adress { get; set; }

        /// <summary>
        /// Adress 2
        /// </summary>
        public virtual string adress2 { get; set; }

        /// <summary>
        /// Postnummer
        /// </summary>
        public virtual string postnr { get; set; }

        /// <summary>
        /// Ort
        /// </summary>
        public virtual string ort { get; set; }

        /// <summary>
        /// Landskod
        /// </summary>
        public virtual string landskod { get; set; }

        /// <summary>
        /// Namnet på landet
        /// </summary>
        public virtual string land { get; set; }

        /// <summary>
        /// EAN Number på adressen
        /// </summary>
        public virtual string eanlok { get; set; }
    }

    /// <summary>
    /// Inställningar för printern
    /// </summary>
    [Serializable]
    public class TLogPrinterSettings
    {
        /// <summary>
        /// PrinterEnabled defaults to false, so printing stays off unless the settings turn it on.
        /// </summary>
        public virtual bool PrinterEnabled { get; set; }

        /// <summary>
        /// An unset enum property takes the enum's zero value.
        /// </summary>
        public virtual TPrintMode PrinterMode { get; set; }

        /// <summary>
        /// This is a plain int with no range check here; it defaults to 0 when not set.
        /// </summary>
        public virtual int PrintCopies { get; set; }
    };

    /// <summary>
    /// Används för att visa sammanställningen av skapade best i Screen_Ordrar
    /// </summary>
    public class TCreatedBest
    {
        public virtual string bestnr { get; set; }

        /// <summary>
        /// These two strings form one summary line for a created order.
        /// </summary>
        public virtual string lev { get; set; }
    }

    /// <summary>
    /// Speditör med kod och namn
    /// </summary>
    [Serializable]
    public class TDispatcher
    {
        /// <summary>
        /// Koden för speditören
        /// </summary>
        public virtual string code { get; set; }

        /// <summary>
        /// Namnet på speditören
        /// </summary>
        public virtual string name { get; set; }
    }

    /// <summary>
    /// Inställningar för kollin, som styr vilka egenskaper man kan ange för ett kolli
    /// </summary>
    [Serializable]
    public class TKolliSettings
    {
        /// <summary>
        /// Antal i kollit; Ja, Nej, Enbart 1-kolli, Valbart
        /// </summary>
        public virtual string quantity { get; set; }
        /// <summary>
        /// Bruttovikt i kollit; Ja, Nej, Enbart 1-kolli, Valbart
        /// </summary>
        public virtual string grossweight { get; set; }
        /// <summary>
        /// Nettovikt i kollit; Ja, Nej, Enbart 1-kolli, Valbart
        /// </summary>
        public virtual string netweight { get; set; }
        /// <summary>
        /// Bruttovolym i kollit; Ja, Nej, Enbart 1-kolli, Valbart
        /// </summary>
        public virtual string grossvolume { get; set; }
        /// <summary>
        /// Nettovolym i kollit; Ja, Nej, Enbart 1-kolli, Valbart
        /// </summary>
        public virtual string netvolume { get; set; }
        /// <summary>
        /// Areal i kollit; Ja, Nej, Enbart 1-kolli, Valbart
        /// </summary>
        public virtual string m2 { get; set; }
        /// <summary>
        /// Typ av förpackning; Ja, Nej, Enbart 1-kolli, Valbart
        /// </summary>
        public virtual string packagecode { get; set; }
        /// <summary>
        /// Förvald längd i m2 i kollidialogen
        /// </summary>
        public virtual string default_length { get; set; }
        /// <summary>
        /// Förvald bredd i m2 i kollidialogen
        /// </summary>
        public virtual string default_width { get; set; }
        /// <summary>
        /// Dölj kollidialogen?
        /// </summary>
        public virtual bool hidekollidialog { get; set; }

        /// <summary>
        /// Unlike default_length and default_width, this default has no documented unit.
        /// </summary>
        public virtual string default_height { get; set; }
        /// <summary>
        /// Inställningar för skyltknapp i kolli 
        /// </summary>
        public virtual TShowChangeDispatcherModes ShowChangeDispatcher { get; set; }
        /// <summary>
        /// Inställningar för skyltknapp i kolli för leveranssätt
        /// </summary>
        public virtual TShowChangeWayOfDeliveryModes ShowChangeWayOfDelivery { get; set; }
    }

    /// <summary>
    /// Objekt i en "lastad" array
    /// </summary>
    [Serializable]
    public class TKolliRad
    {
        /// <summary>
        /// Artikelnummer
        /// </summary>
        public virtual string Artnr { get; set; }
        /// <summary>
        /// Namn
        /// </summary>
        public virtual string Name { get; set; }
        /// <summary>
        /// Antal/Kvantit
        /// </summary>
        public virtual double Quantity { get; set; }
        /// <summary>
        /// Serienummer (om unikt)
        /// </summary>
        public virtual string Serial { get; set; }
        /// <summary>
        /// Batchnummer
        /// </summary>
        public virtual string Batchnr { get; set; }
        /// <summary>
        /// Sista förbrukningsdag
        /// </summary>
        public virtual string DueDate { get; set; }

        /// <summary>
        /// Radnumret i Galbemex (sätts endast om sändningen görs från en order i Galbemex)
        /// </summary>
        public virtual int GalbemexRowNumber { get; set; }
    }

    /// <summary>
    /// Egenskaper för en förpackning
    /// </summary>
    [Serializable]
    public class TPackageType
    {
        /// <summary>
        /// Koden på förpackningen
        /// </summary>
        public virtual string code { get; set; }
        /// <summary>
        /// Förpackningens namn
        /// </summary>
        public virtual string text { get; set; }
        /// <summary>
        /// Beskrivning av förpackningen (läggs ej upp om standardförpackning)
        /// </summary>
        public virtual string descr { get; set; }
    }

    /// <summary>
    /// Inställningar för AI-koder
    /// </summary>
    [Serializable]
    public class TAiCodeSettings
    {
        /// <summary>
        /// Aktuellt AI-fält som ska lagras i den mottagande raden, t ex vid leverans i artikelkod men streckkoden som appen mottar innehåller GTIN 8006330153291
        /// artikelkoden finns som raddatafält med namnet "EAN" och i nedanstående mapping kan man ange att datafältet EAN ska mappas med fältet artikelkod "ArticleNo" och att AI-koden ska lagras i fältet EAN
        /// </summary>
        public virtual TAiMappableFields mappedrowfield { get; set; }

        /// <summary>
        /// Aktuellt AI-fält som ska användas som mottagande förvalt värde i den mottagande sekvensen, som används om streckkoden inte innehåller detta förval (t ex. partiet BatchNo)
        /// </summary>
        public virtual TAiCodeField defaultvaluefield { get; set; }

        /// <summary>
        /// Aktiva mappningar, t ex BatchNo mappas med 10, och GTIN mappas med 01
        /// </summary>
        public virtual TAiCodeMapping[] mappings { get; set; }


    }

    /// <summary>
    /// Mappning av värde till fält. 
    /// </summary>
    [Serializable]
    public class TAiCodeMapping
    {
        /// <summary>
        /// Aktuell AI-kod
        /// </summary>
        public virtual string value { get; set; }

        /// <summary>
        /// Fältnamn i aktuell datarad som AI-koden ska ersätta
        /// </summary>
        public virtual TAiCodeField field { get; set; }
    }

    /// <summary>
    /// These request fields are sent to the web service; none of them is required by this type.
    /// </summary>
    [Serializable]
    public class TGetBookingRowForRequest
    {
        /// <summary>
        /// A booking row lookup can be sent with any of these keys; the string keys may be null
        /// when they are not used.
        /// </summary>
        public virtual long BookingNo { get; set; } 

        public virtual string ArticleNo { get; set; } 

        public virtual string SupplierArticleNo { get; set; } 

        public virtual string Barcode { get; set; } 
    }


    /// <summary>
    /// Egenskper för best.rad i GetBookingRowForResponse
    /// </summary>
    [Serializable]
    public class TGetBookingRowForResponse
    {
        /// <summary>
        /// BookingNo together with BookingRowNo identifies the row that is returned.
        /// </summary>
        public virtual long BookingNo { get; set; } 
		
        public virtual string SupplierNo { get; set; } 
		
        public virtual long BookingRowNo { get; set; } 

        public virtual string ArticleNo { get; set; } 

        public virtual string Barcode { get; set; } 

        public virtual string SupplierArticleNo { get; set; } 
		
        /// <summary>
        /// The booking row quantities are decimal, while TKolliRad.Quantity is double, so copying
        /// between them needs an explicit conversion.
        /// </summary>
        public virtual decimal QuantityOriginal { get; set; } 

        public virtual decimal QuantityRemaining { get; set; } 

        public virtual decimal QuantityDelivered { get; set; } 

        public virtual string UnitCode { get; set; } 

        public virtual string Text { get; set; } 

        public virtual string ArticleName { get; set; } 

        public virtual string ArticleNameX { get; set; } 

        public virtual string ArticleShortName { get; set; } 

    }

    /// <summary>
    /// One named way of splitting a delimited barcode into its fields.
    /// </summary>
    [Serializable]
    public class TDelimitedBarcodeMapping
    {
        public virtual string MapName { get; set; } 

        /// <summary>
        /// Separator is a string, so it may hold more than one character.
        /// </summary>
        public virtual string Separator { get; set; } 

        /// <summary>
        /// MaxFields is stored next to the field positions; each position only makes sense below
        /// the number of fields the barcode splits into.
        /// </summary>
        public virtual int MaxFields { get; set; } 

        /// <summary>
        /// The field positions are plain ints, and 0 is both the default and a real position, so an
        /// unset position cannot be told apart from position 0.
        /// </summary>
        public virtual int ArtnoField { get; set; } 

        public virtual int BarcodeField { get; set; } 

        public virtual int SerialNoField { get; set; } 

        public virtual int BatchNoField { get; set; } 

        public virtual int BestBeforeDateField { get; set; } 

        /// <summary>
        /// This format string is kept together with BestBeforeDateField; the date field is read
        /// with it.
        /// </summary>
        public virtual string BestBeforeDateFormat { get; set; } 

    }


    /// <summary>
    /// Used in all web service calls
    /// </summary>
    public class TGenericRequest
    {
        /// <summary>
        /// Unique web service key
        /// </summary>
        public virtual string AccessKey { get; set; }

        /// <summary>
        /// Logged in user id
        /// </summary>
        public virtual long UserId { get; set; }
    }

    /// <summary>
    /// Contains error information that is sent back from web service call
    /// </summary>
    public class TGenericResponse
    {
        /// <summary>
        /// Zero if no error, else contains id of error
        /// </summary>
        public virtual long ErrorCode { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        public virtual string Message { get; set; }

        /// <summary>
        /// If error occured without Web Service, success will be false
        /// Example would be "User already logged in" on "TLogin"
        /// </summary>
        public virtual bool Success { get; set; }
    }

    /// <summary>
    /// Derives from TGenericRequest, so AccessKey and UserId are sent along with the filter values.
    /// </summary>
    public class TGetProjectsRequest : TGenericRequest
    {
        /// <summary>
        /// The Active filter is a plain bool, so it defaults to false when not set.
        /// </summary>
        public virtual bool Active { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset date is sent as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public virtual System.DateTime Date { get; set; }
    }

    /// <summary>
    /// This response does not derive from TGenericResponse, so it carries no ErrorCode, Message or
    /// Success; callers only get the Items array.
    /// </summary>
    public class TGetProjectsResponse
    {
        public virtual TProject[] Items { get; set; }
    }

    /// <summary>
    /// A project as returned in TGetProjectsResponse.Items.
    /// </summary>
    public class TProject
    {
        public virtual string Code { get; set; }

        public virtual string Name { get; set; }

        public virtual bool Active { get; set; }

        /// <summary>
        /// StartDate and EndDate cannot be null; a missing date deserializes as DateTime.MinValue.
        /// </summary>
        public virtual System.DateTime StartDate { get; set; }

        public virtual System.DateTime EndDate { get; set; }
    }

    /// <summary>
    /// A profit centre as returned in TGetProfitCentresReponse.Items.
    /// </summary>
    public class TProfitCentre
    {
        public virtual string Code { get; set; }

        public virtual string Name { get; set; }
    }

    /// <summary>
    /// Derives from TGenericRequest, so AccessKey and UserId are sent too.
    /// </summary>
    public class TGetProfitCentresRequest : TGenericRequest
    {
        public virtual bool IncludeThisYearOnly { get; set; }

        /// <summary>
        /// An unset value is DateTime.MinValue, not null.
        /// </summary>
        public virtual System.DateTime TransactionDate { get; set; }
    }

    /// <summary>
    /// The type name is used as it stands; renaming it changes every reference to it.
    /// </summary>
    public class TGetProfitCentresReponse : TGenericResponse
    {
        public virtual TProfitCentre[] Items { get; set; }
    }


    /// <summary>
    /// The array may be null or empty when no delimited maps are configured.
    /// </summary>
    [Serializable]
    public class TDelimitedBarcodeSettings
    {
        /// <summary>
        /// The maps are told apart by MapName.
        /// </summary>
        public virtual TDelimitedBarcodeMapping[] Maps { get; set; }
    }

    /// <summary>
    /// Derives from TGenericRequest; the article, stock place and barcode are sent along with
    /// AccessKey and UserId.
    /// </summary>
    public class TUppdateraLagerplatsRequest : TGenericRequest
    {
        public virtual string ArticleNo { get; set; } 

        public virtual string StockPlace { get; set; } 

        public virtual string Barcode { get; set; } 

    }

    /// <summary>
    /// Svarstyp för TUppdateraLagerplatsRequest
    /// </summary>
    public class TUppdateraLagerplatsResponse : TGenericResponse
    {

    }

    /// <summary>
    /// The in and out settings are separate types with the same shape, so each direction is
    /// configured on its own.
    /// </summary>
    [Serializable]
    public class TManualDeliveryInSettings
    {
        public virtual TBarcodeTypesAllowed BarcodeTypesAllowed { get; set; }
    }

    /// <summary>
    /// Same shape as TManualDeliveryInSettings.
    /// </summary>
    [Serializable]
    public class TManualDeliveryOutSettings
    {
        public virtual TBarcodeTypesAllowed BarcodeTypesAllowed { get; set; }
    }



    /// <summary>
    /// Barcode types, scanner mode and start value for inventory.
    /// </summary>
    [Serializable]
    public class TInventorySettings
    {
        public virtual TBarcodeTypesAllowed BarcodeTypesAllowed { get; set; }

        /// <summary>
        /// ScannerMode is a raw int rather than an enum, so any value can be stored here.
        /// </summary>
        public virtual int ScannerMode { get; set; }

        /// <summary>
        /// The start value is kept as a string, and is null when not set.
        /// </summary>
        public virtual string DialogStartValue { get; set; }
    }




    [Serializable]
    public class TBarcodeTypesAllowed
    {
        /// <summary>
        /// Every flag defaults to false, so a settings object built without these values, or read
        /// from JSON that leaves them out, allows no barcode type until one is set explicitly.
        /// </summary>
        public virtual bool AiCodeEnabled { get; set; } = false;

        public virtual bool EANEnabled { get; set; } = false;

        public virtual bool Code38 { get; set; } = false;

        public virtual bool Delimited { get; set; } = false;
    }



    /// <summary>
    /// Settings for OrderIn, 
    /// </summary>
    [Serializable]
    public class TOrderSettings
    {
        /// <summary>
        /// Order rows and the article info view keep separate allowed barcode types, so enabling a
        /// type for one does not enable it for the other.
        /// </summary>
        public virtual TBarcodeTypesAllowed BarcodeTypesAllowed_OrderRows { get; set; }

        public virtual TBarcodeTypesAllowed BarcodeTypesAllowed_ArtInfo { get; set; }

        /// <summary>
        /// The enum properties below take their zero value when they are not set.
        /// </summary>
        public virtual TOrderDetailQtyModes DeliveredQuantityMode { get; set; }

        public virtual TOrderDisplayKolliDialogModes DisplayKolliDialogMode { get; set; }

        public virtual TDisplayOrderedAmountModes DisplayOrderedAmount { get; set; }

        /// <summary>
        /// The start value is stored as a string, and is null when not set.
        /// </summary>
        public virtual string DialogStartValue { get; set; }

        public virtual TOrderDisplayShipDateModes DisplayShipDateMode { get; set; }

        public virtual TPicklistOrderModes PicklistOrderMode { get; set; }
    }

    /// <summary>
    /// Barcode types and the back-order mode for delivery.
    /// </summary>
    [Serializable]
    public class TDeliverySettings
    {
        public virtual TBarcodeTypesAllowed BarcodeTypesAllowed { get; set; }

        /// <summary>
        /// An unset enum property takes the enum's zero value.
        /// </summary>
        public virtual TDeliveryBackOrderModes BackOrderModes { get; set; }
    }

    /// <summary>
    /// Holds only the allowed barcode types.
    /// </summary>
    [Serializable]
    public class TTestSettings
    {
        public virtual TBarcodeTypesAllowed BarcodeTypesAllowed { get; set; }
    }

    /// <summary>
    /// Parameters for the ArtInfo-screen
    /// </summary>
    [Serializable]
    public class TArtInfoSettings
    {
        /// <summary>
        /// Holds only the allowed barcode types.
        /// </summary>
        public virtual TBarcodeTypesAllowed BarcodeTypesAllowed { get; set; }
    }

    /// <summary>
    /// Holds only the allowed barcode types.
    /// </summary>
    [Serializable]
    public class TBookingSettings
    {
        public virtual TBarcodeTypesAllowed BarcodeTypesAllowed { get; set; }
    }

    /// <summary>
    /// Request type for GetArticles
    /// </summary>
    public class TGetOffLineArticlesRequest : TGenericRequest
    {
        /// <summary>
        /// Together with Quantity, this sets the point where an article fetch starts.
        /// </summary>
        public virtual string StartFromArtnr { get; set; }

        /// <summary>
        /// Defaults to 0 when the caller does not set it.
        /// </summary>
        public virtual int Quantity { get; set; } = 0;
    }

    /// <summary>
    /// Svarstyp för TGetOffLineArticlesRequest
    /// </summary>
    public class TGetOfflineArticlesResponse
    {
        public virtual TOfflineArticle[] Items { get; set; }
    }

    /// <summary>
    /// One article row in TGetOfflineArticlesResponse.Items.
    /// </summary>
    public class TOfflineArticle
    {
        public virtual string Artnr { get; set; } 

        public virtual string Name1 { get; set; } 

        public virtual string Name2 { get; set; } 

        public virtual string Barcode { get; set; } 

        public virtual string UnitCode { get; set; } 
    }



    /// <summary>
    /// SearchValue is matched against the field that SearchField picks.
    /// </summary>
    public class TGetBookingsRequest : TGenericRequest
    {
        public virtual string SearchValue { get; set; }

        public virtual TGetBookingsSearchFields SearchField { get; set; }
    }

    /// <summary>
    /// The items come with the TGenericResponse error fields.
    /// </summary>
    public class TGetBookingsResponse : TGenericResponse
    {
        public virtual TGetBookingsItem[] Items { get; set; }
    }

    /// <summary>
    /// One booking row in TGetBookingsResponse.Items.
    /// </summary>
    public class TGetBookingsItem
    {
        /// <summary>
        /// BookingNo is a long here and in the booking row types, so values can be passed between
        /// them without conversion.
        /// </summary>
        public virtual long BookingNo { get; set; }

        public virtual string SupplierNo { get; set; }

        public virtual string SupplierName { get; set; }

        /// <summary>
        /// An unset date is DateTime.MinValue.
        /// </summary>
        public virtual System.DateTime BookingDate { get; set; }

        public virtual string SupplierOrderNo { get; set; }
    }

    /// <summary>
    /// Svarstyp för TGetLicenseFeatures
    /// </summary>
    public class TGetLicenseFeaturesResponse
    {
        /// <summary>
        /// Each licence feature is returned as a long value.
        /// </summary>
        public virtual long Bestallning { get; set; }

        public virtual long Inleverans { get; set; }

        public virtual long InleveransMixad { get; set; }

        public virtual long Inventering { get; set; }

        public virtual long ManuellInleverans { get; set; }

        public virtual long ManuellUtleverans { get; set; }

        public virtual long OrderLeverans { get; set; }

        public virtual long OrderPlock { get; set; }

        public virtual long OrderOnline { get; set; }

        public virtual long PlaceraArtikel { get; set; }
    }

    /// <summary>
    /// Carries nothing beyond the TGenericRequest fields.
    /// </summary>
    public class TGetLicenseFeaturesRequest : TGenericRequest
    {
   
    }


    /// <summary>
    /// Används i TAppSetting för att visa texter i Administratör
    /// </summary>
    [Serializable]
    public class TTextLine
    {
        /// <summary>
        /// One line of text.
        /// </summary>
        public virtual string AText { get; set; }
    }

    /// <summary>
    /// The items come with the TGenericResponse error fields.
    /// </summary>
    public class TGetWaysOfDeliveryResponse : TGenericResponse
    {
        public virtual TWayOfDeliveryItem[] Items { get; set; }
    }

    /// <summary>
    /// Carries nothing beyond the TGenericRequest fields.
    /// </summary>
    public class TGetWaysOfDeliveryRequest : TGenericRequest
    {
    }

    /// <summary>
    /// A delivery method with its code and name.
    /// </summary>
    public class TWayOfDeliveryItem
    {
        public virtual string Code { get; set; }

        public virtual string Name { get; set; }
    }





    /// <summary>
    /// Major, minor, build and revision are each stored as an int.
    /// </summary>
    public class TVersion
    {
        /// <summary>
        /// The version is kept as four separate ints, and every part is 0 when it is not set.
        /// </summary>
        public virtual int major { get; set; }

        public virtual int minor { get; set; }

        public virtual int build { get; set; }

        public virtual int revision { get; set; }
    }



    /// <summary>
    /// Groups the application name, its files and its version.
    /// </summary>
    public class TUpdateInformation
    {
        public virtual string application { get; set; }

        /// <summary>
        /// This may be null when no files are included.
        /// </summary>
        public virtual TFile[] files { get; set; }

        public virtual TVersion version { get; set; }
    }

    /// <summary>
    /// One file, with its name, size and description.
    /// </summary>
    public class TFile
    {
        public virtual string filename { get; set; }

        /// <summary>
        /// The size is a long, so it can hold file sizes above the int range.
        /// </summary>
        public virtual long size { get; set; }

        public virtual string description { get; set; }
    }

}
