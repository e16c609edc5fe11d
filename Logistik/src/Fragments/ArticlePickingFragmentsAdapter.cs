/*
 * Drives a three-page picking pager: the constructor unpacks the order line, its sub-modules, the
 * original barcode and the scanner buffer from the bundle as JSON into the Globals singleton. Each
 * page fragment the pager requests through GetItem is recorded by position in a dictionary. That
 * same dictionary object is published as Globals.Instance.CurrentFragmetsDictionary, so
 * GetFragment can fall back to it when the local copy is empty.
 */
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.OS;
using AndroidX.Fragment.App;
using Logistik.Models;
using Newtonsoft.Json;

namespace Logistik.Fragments
{
    public class ArticlePickingFragmentsAdapter : FragmentStatePagerAdapter
    {
        private Context context;
        public static string dataparse;
        private int PAGE_COUNT = 3;
        public Dictionary<int, AndroidX.Fragment.App.Fragment> data;

        public ArticlePickingFragmentsAdapter(FragmentManager fm, Bundle bundle, Context context) : base(fm)
        {
            // dataparse is static, so it holds the order line JSON from whichever instance was
            // constructed last.
            dataparse = bundle.GetString("OrderLine");
            this.context = context;
            string SubModule = bundle.GetString("SubModule");
            Globals.Instance.Current_Picklist_OrderLine_Logistik = JsonConvert.DeserializeObject<OrderLineModel>(dataparse);
            Globals.Instance.Current_Picklist_OrderLine_Logistik.SubModules =new List<OrderSubModule>();
            Globals.Instance.Current_Picklist_OrderLine_Logistik.SubModules = JsonConvert.DeserializeObject<List<OrderSubModule>>(SubModule);

            Globals.Instance.CurrentOriginalBarcode = bundle.GetString("OriginalBarcode");

            Globals.Instance.Current_ScannerBuffer = JsonConvert.DeserializeObject<ScannerBuffer>(bundle.GetString("ScannerBuffer"));
            data = new Dictionary<int, AndroidX.Fragment.App.Fragment>();
            // This shares the reference rather than a copy, so entries GetItem later adds to data
            // are visible through Globals without reassigning.
            Globals.Instance.CurrentFragmetsDictionary = data;

        }
        public override int Count => PAGE_COUNT;

        public Dictionary<int, AndroidX.Fragment.App.Fragment> GetFragmentList()
        {
            return data;
        }

        public void SetFragmentDictionary(Dictionary<int, AndroidX.Fragment.App.Fragment> value)
        {
            data = value;
        }

        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {

            AndroidX.Fragment.App.Fragment ret = null;

            switch (position)
            {
                case 0:
                    ret = ArticlePickingMainFragment.newInstance(true, this.context);
                    break;
                case 1:
                    ret = ArticlePickingBatchAndSerialFragment.newInstance(this.context);
                    break;
                case 2:
                    ret = new ArticlePickingOverviewFragment();
                    break;
                default:
                    ret = null;
                    break;
            }

            // Recreating a page replaces its previous entry, so each position keeps only its
            // newest fragment; for example a second GetItem(1) overwrites key 1 with a fresh
            // batch-and-serial fragment.
            if (data.ContainsKey(position))
                data[position] = ret;
            else
                data.Add(position, ret);

            Globals.Instance.CurrentFragmetsDictionary = data;

            return ret;
        }

        internal AndroidX.Fragment.App.Fragment GetFragment(int v)
        {
            // A non-empty local dictionary without key v falls through to the blank Fragment at
            // the end; the Globals dictionary is consulted only when the local one is null or
            // empty, and it is then indexed directly.
            if (data != null && data.Count > 0)
            {
                if (data.ContainsKey(v))
                {
                    return data[v];
                }
            }
            else if (Globals.Instance.CurrentFragmetsDictionary != null && Globals.Instance.CurrentFragmetsDictionary.Count > 0)
            {
                data = Globals.Instance.CurrentFragmetsDictionary;
                return data[v];
            }

            return new AndroidX.Fragment.App.Fragment();
        }

        internal bool IsFragmentVisible(int v)
        {
            // Indexes data directly, so GetItem must already have created a fragment for position
            // v.
            if (data[v].IsVisible)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
