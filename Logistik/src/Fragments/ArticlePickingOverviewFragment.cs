/*
 * Shows the order sub-modules of the hosting ProductPickingMainView activity in a ListView.
 * OnCreateView inflates the layout and stores the ListView in a static field, so
 * SetListViewWithNewData and Refresh work only after the view exists. SetListViewWithNewData
 * reduces the sub-modules to unique combinations and reuses an existing adapter by swapping its
 * DataSource, while Refresh always builds a new adapter from the unreduced list. Item clicks only
 * log their position.
 */
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Helpers;
using Logistik.Models;
using System;
using System.Collections.Generic;

namespace Logistik.Fragments
{
    public class ArticlePickingOverviewFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Static, so the adapter and ListView are shared by every instance of this fragment and
        /// are not cleared when the view is destroyed.
        /// </summary>
        public static SubModuleListAdapter adapter;
        public static ListView list;
        private View view;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            //intit main view
            view = inflater.Inflate(Resource.Layout.SubMainPickingView1, container, false);
            //init local variables       
            list = view.FindViewById<ListView>(Resource.Id.subMainListView);
            list.ItemClick += List_ItemClick;
            return view;
        }

        public override void OnDestroyView()
        {
            // Releases the inflated view; a later OnCreateView inflates a fresh one and reassigns
            // the static list.
            view = null;
            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            try
            {
                // Forces a garbage collection; any exception is swallowed so that base.OnDestroy
                // still runs.
                System.GC.Collect();
            }
            catch
            {

            }
            base.OnDestroy();
        }

        private void List_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Log.Debug("pressitemList", e.Position.ToString());
        }

        internal void SetListViewWithNewData()
        {
            // The cast requires the fragment to be attached to a ProductPickingMainView, otherwise
            // it throws InvalidCastException.
            List<OrderSubModule> myList = Helpers.OrderHelper.GetUniqueCombinationsForOrderLine(((Activities.ProductPickingMainView)Activity).GetOrderSubModules());
            // Whether swapping DataSource redraws the list depends on that property's setter in
            // the adapter.
            if (list.Adapter != null)
            {
                (list.Adapter as SubModuleListAdapter).DataSource = myList;
            }
            else
            {
                adapter = new SubModuleListAdapter((Activities.ProductPickingMainView)Context, myList);
                ((BaseAdapter)adapter).NotifyDataSetChanged();
                list.Adapter = adapter;
            }
        }
        public void Refresh()
        {
            // Unlike SetListViewWithNewData, this passes the full list without reducing it to
            // unique combinations.
            adapter = new SubModuleListAdapter((Activities.ProductPickingMainView)Context, ((Activities.ProductPickingMainView)Activity).GetOrderSubModules());
            ((BaseAdapter)adapter).NotifyDataSetChanged();
            list.Adapter = adapter;
        }

    }
}
