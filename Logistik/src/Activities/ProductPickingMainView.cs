using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Logistik.Barcode;
using Logistik.Fragments;
using Logistik.Models;

namespace Logistik.Activities
{
    /// <summary>
    /// Picking pager of one order line: the main picking page, batch/serial/best-before and the
    /// overview of the picked sub-rows, as action bar tabs over a ViewPager. The caller hands the
    /// line in the extras "OrderLine" (JSON OrderLineModel), "SubModule" (JSON
    /// List&lt;OrderSubModule&gt;), "OriginalBarcode" and "ScannerBuffer" (JSON); the pager adapter
    /// loads them into Globals, where this screen keeps the line, its sub-rows and the buffer.
    /// The pages save to SQLite themselves and close the screen with Finish.
    /// </summary>
    [Activity(Label = "Artikelplockning", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProductPickingMainView : BarcodeActivity
    {
        public static ViewPager mPager;
        private ArticlePickingFragmentsAdapter adapter;
        private List<OrderSubModule> subModules;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.scr_productpickingmainview);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            mPager = FindViewById<ViewPager>(Resource.Id.scr_picking_pager);
            // The adapter reads the line, its sub-rows, the original barcode and the buffer from
            // the extras into Globals, so it is made before any page is shown.
            adapter = new ArticlePickingFragmentsAdapter(SupportFragmentManager, Intent.Extras, this);
            subModules = Globals.Instance.Current_Picklist_OrderLine_Logistik.SubModules ?? new List<OrderSubModule>();
            mPager.Adapter = adapter;
            mPager.PageSelected += MPager_PageSelected;

            ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;
            AddTab("Plocka", 0);
            AddTab("Batch/Serie", 1);
            AddTab("Översikt", 2);
        }

        private void AddTab(string text, int position)
        {
            var tab = ActionBar.NewTab();
            tab.SetText(text);
            tab.TabSelected += delegate
            {
                if (mPager != null && mPager.CurrentItem != position)
                {
                    mPager.CurrentItem = position;
                }
            };
            ActionBar.AddTab(tab);
        }

        protected override void OnResume()
        {
            base.OnResume();
            ShowPage(mPager.CurrentItem);
        }

        private void MPager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // The tab handler leaves the pager alone when it is already on that page.
            ActionBar.SetSelectedNavigationItem(e.Position);
            ShowPage(e.Position);
        }

        /// <summary>
        /// Only the page in front reacts to scans, so the visible hint follows the page, and the
        /// page shown gets the current quantities.
        /// </summary>
        private void ShowPage(int position)
        {
            try
            {
                foreach (var page in adapter.GetFragmentList())
                {
                    if (page.Value != null && page.Value.UserVisibleHint != (page.Key == position))
                    {
                        page.Value.UserVisibleHint = page.Key == position;
                    }
                }
                var fragment = adapter.GetFragment(position);
                // A page whose view is not made yet throws here; it is filled when it is made.
                switch (position)
                {
                    case 0:
                        (fragment as ArticlePickingMainFragment)?.UpdateQuantity();
                        (fragment as ArticlePickingMainFragment)?.UpdateScannedTimes();
                        break;
                    case 1:
                        (fragment as ArticlePickingBatchAndSerialFragment)?.UpdateScannedTimes();
                        break;
                    case 2:
                        (fragment as ArticlePickingOverviewFragment)?.SetListViewWithNewData();
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error("ProductPickingMainView", ex.Message);
            }
        }

        public OrderLineModel GetOrderLine()
        {
            return Globals.Instance.Current_Picklist_OrderLine_Logistik;
        }

        public List<OrderSubModule> GetOrderSubModules()
        {
            if (subModules == null)
            {
                subModules = new List<OrderSubModule>();
            }
            return subModules;
        }

        public void SetOrderLineSubModuleList(List<OrderSubModule> list)
        {
            subModules = list ?? new List<OrderSubModule>();
            Globals.Instance.Current_Picklist_OrderLine_Logistik.SubModules = subModules;
            // The line's picked quantity is what its sub-rows hold; the pages save the line with it.
            Globals.Instance.Current_Picklist_OrderLine_Logistik.PickedItems = subModules.Sum(x => x.PickedItems);
        }

        public void SetOrderLineModelwithSubModule(OrderLineModel line, List<OrderSubModule> list)
        {
            subModules = list ?? new List<OrderSubModule>();
            line.SubModules = subModules;
            Globals.Instance.Current_Picklist_OrderLine_Logistik = line;
        }

        public ScannerBuffer Get_ScannerBuffer()
        {
            return Globals.Instance.Current_ScannerBuffer;
        }

        public void Set_ScannerBuffer(ScannerBuffer buffer)
        {
            Globals.Instance.Current_ScannerBuffer = buffer;
        }

        public override void Finish()
        {
            if (mPager != null)
            {
                mPager.PageSelected -= MPager_PageSelected;
            }
            base.Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return true;
        }
    }
}
