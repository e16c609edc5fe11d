using Android.App;
using Android.Content.PM;

using Logistik.Controllers;
using Logistik.Models;

using System;
using System.Collections.Generic;

namespace Logistik.Activities
{
    /// <summary>
    /// Manual delivery in: the DeliveryOut screen with the delivery in barcode settings, history
    /// and title, handing the found articles to DeliveryInProduct ("ProductsDelivery", "ScannerBuffer").
    /// </summary>
    [Activity(Label = "Manuell In", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DeliveryIn : DeliveryOut
    {
		protected override TBarcodeTypesAllowed DeliveryBarcodeTypes { get { return Globals.Instance.ServerGeneralSettings.ServerSettings.manual_delivery_in_settings.BarcodeTypesAllowed; } }
		protected override List<ProductDeliveryModel> GetHistory(SQLiteController db) { return db.GetDeliveryInHistory(); }
		protected override void DeleteStoredHistory() { SQLiteController.DeleteDeliveryInHistory(); }
		protected override string HistoryTitle { get { return "Tidigare inleveranser"; } }
		protected override Type ProductActivityType { get { return typeof(DeliveryInProduct); } }
	}
}
