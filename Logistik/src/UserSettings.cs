/*
 * Settings menu screen that shows a list of fixed section names, each opening its own settings
 * activity. A tap finds the name by list position in Values and compares it with the constants to
 * choose the target. Only the server entry also closes this screen. In the options menu, OK routes
 * to the Logistik or order-entry main screen based on the global app flags, and Home acts like
 * back.
 */
namespace Logistik
{
	using System;
	using Android.App;
	using Android.Content;
	using Android.OS;
	using Android.Views;
	using Android.Widget;
	using Logistik.Activities;
	using Logistik.Activities.Settings;
	using Logistik.Helpers;
	using Object = Java.Lang.Object;
	using View = Android.Views.View;

	[Activity (Label = "Inställningar", Icon = "@drawable/icon")]
	public class UserSettings : Activity
	{
	    /// <summary>
	    /// These labels are shown in the list and are also the keys OnItemClick matches on, so
	    /// renaming one changes both the text and the routing.
	    /// </summary>
	    private const string MAGIC_STRING_OOSETTINGS = "OrderOnline";
	    private const string MAGIC_STRING_SERVER_SETTINGS = "Server";
	    private const string MAGIC_STRING_PICKLIST_SETTINGS = "Plocklista";
	    private const string MAGIC_STRING_DELIVERY_SETTINGS = "Leverans";
	    private const string MAGIC_STRING_ABOUT = "Om oss";
	    private const string MAGIC_STRING_INVENTORY_SETTINGS = "Inventering";
	    private const string MAGIC_STRING_MANUAL_IN_OUT_SETTINGS = "In/utleverans";

	    private ArrayAdapter adapter;
	    /// <summary>
	    /// Its order sets the list order. OnItemClick indexes it by the tapped position, which
	    /// works because the adapter is built from this same array.
	    /// </summary>
	    private string[] Values;

	    protected override void OnCreate(Bundle bundle)
	    {
	        base.OnCreate(bundle);
	        RequestWindowFeature(WindowFeatures.ActionBar);

	        SetContentView(Resource.Layout.userSettings);

	        ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
	        ActionBar.SetHomeButtonEnabled(true);
	        ActionBar.SetDisplayHomeAsUpEnabled(true);

	        // Find our listview
	        var lv = FindViewById<ListView>(Resource.Id.listView);

	        // Setup our data
	        Values = new string[] { MAGIC_STRING_SERVER_SETTINGS, MAGIC_STRING_INVENTORY_SETTINGS, MAGIC_STRING_OOSETTINGS,
	            MAGIC_STRING_PICKLIST_SETTINGS, MAGIC_STRING_DELIVERY_SETTINGS, MAGIC_STRING_MANUAL_IN_OUT_SETTINGS, MAGIC_STRING_ABOUT };

	        // Create an adapter
	        adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, Values);
	        lv.Adapter = adapter;

	        // Register for selection
	        lv.ItemClick += OnItemClick;
	    }

	    /// <summary>
	    /// Same forced collection as GalbemexServerSettings, with errors swallowed before the base
	    /// Finish.
	    /// </summary>
	    public override void Finish()
	    {
	        try 
	        {
	            GC.Collect();
	        }
	        catch  
	        {
	               
	        }
	            
	        base.Finish();
	    }

	    /// <summary>
	    /// A name that matches no constant opens nothing. Only the server entry finishes this
	    /// screen, while the others leave it underneath. The delivery entry opens PrinterSettings.
	    /// </summary>
	    protected void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
	    {
	        var selectedType = Values[e.Position];
	        Intent intent;
	        if (selectedType.Equals(MAGIC_STRING_SERVER_SETTINGS))
	        {
	            intent = new Intent(this, typeof(GalbemexServerSettings));
	            StartActivity(intent);
	            Finish();
	        }
	        else if (selectedType.Equals(MAGIC_STRING_OOSETTINGS))
	        {
	            intent = new Intent(this, typeof(OrderEntrySettings));
	            StartActivity(intent);
	        }
	        else if (selectedType.Equals(MAGIC_STRING_INVENTORY_SETTINGS))
	        {
	            intent = new Intent(this, typeof(SettingsInventoryModes));
	            StartActivity(intent);
	        }
	        else if (selectedType.Equals(MAGIC_STRING_PICKLIST_SETTINGS))
	        {
	            intent = new Intent(this, typeof(PicklistSettings));
	            StartActivity(intent);
	        }
	        else if (selectedType.Equals(MAGIC_STRING_ABOUT))
	        {
	            intent = new Intent(this, typeof(About));
	            StartActivity(intent);
	        }
	        else if (selectedType.Equals(MAGIC_STRING_DELIVERY_SETTINGS))
	        {
	            intent = new Intent(this, typeof(PrinterSettings));
	            StartActivity(intent);
	        }
	        else if (selectedType.Equals(MAGIC_STRING_MANUAL_IN_OUT_SETTINGS))
	        {
	            intent = new Intent(this, typeof(ManualInOutSettings));
	            StartActivity(intent);
	        }
	    }

	    public override bool OnCreateOptionsMenu(IMenu menu)
	    {
	        base.OnCreateOptionsMenu(menu);
	        MenuInflater.Inflate(Resource.Menu.UserSettingsMenus, menu);
	        return true;
	    }

	    public override bool OnOptionsItemSelected(IMenuItem item)
	    {
	        base.OnOptionsItemSelected(item);

	        switch (item.ItemId)
	        {
	            // Unlike the server screen, OK does not finish this screen. It does nothing when
	            // the settings object is null or neither app is available.
	            case Resource.Id.mOkBtn:
	                if (Globals.Instance.ServerGeneralSettings == null)
	                    break;
	                if (Globals.Instance.ServerGeneralSettings.LogistikAppStatus)
	                {
	                    var intentMain = new Intent(this, typeof(MainActivity));
	                    StartActivity(intentMain);
	                }
	                else
	                {
	                    if (Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus)
	                    {
	                        var intent = new Intent(this, typeof(OrderEntryMainView));
	                        StartActivity(intent);
	                    }
	                }
	                break;
	            // The up button in the action bar acts as back.
	            case Android.Resource.Id.Home:
	                OnBackPressed();
	                break;
	            default:
	                break;
	        }

	        return true;
	    }
     }
}
