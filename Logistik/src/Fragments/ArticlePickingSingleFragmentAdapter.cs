/*
 * Serves a single-page pager that shows only the main picking fragment, created with false. Before
 * that, the constructor deserializes the order line, its sub-modules and the scanner buffer from
 * the bundle into the Globals singleton. GetItem remembers each created fragment by position so
 * GetFragment can return it later.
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
    public class ArticlePickingSingleFragmentAdapter : FragmentStatePagerAdapter
    {
        private Context context;
        public static string dataparse;
        Dictionary<int, Fragment> data;

        public ArticlePickingSingleFragmentAdapter(FragmentManager fm, Bundle bundle, Context context) : base(fm)
        {
            dataparse = bundle.GetString("OrderLine");
            this.context = context;
            string SubModule = bundle.GetString("SubModule");
            Globals.Instance.Current_Picklist_OrderLine_Logistik = JsonConvert.DeserializeObject<OrderLineModel>(dataparse);
            Globals.Instance.Current_Picklist_OrderLine_Logistik.SubModules = new List<OrderSubModule>();
            Globals.Instance.Current_Picklist_OrderLine_Logistik.SubModules = JsonConvert.DeserializeObject<List<OrderSubModule>>(SubModule);
            Globals.Instance.Current_ScannerBuffer = JsonConvert.DeserializeObject<ScannerBuffer>(bundle.GetString("ScannerBuffer"));
            data = new Dictionary<int, AndroidX.Fragment.App.Fragment>();
        }
        public override int Count => 1;

        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            AndroidX.Fragment.App.Fragment fragment = ArticlePickingMainFragment.newInstance(false, this.context);
            // The indexer adds or replaces, so a recreated page overwrites its earlier entry
            // instead of throwing on a duplicate key.
            data[position] = fragment;
            return fragment;
        }

        /// <summary>
        /// data holds each page fragment as GetItem creates it.
        /// </summary>
        internal AndroidX.Fragment.App.Fragment GetFragment(int v)
        {
            // Direct indexing throws KeyNotFoundException when GetItem has not yet run for v; with
            // Count 1 the pager only ever requests position 0.
            return data[v];
         
        }
    }
}
