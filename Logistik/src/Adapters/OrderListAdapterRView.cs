/*
 * Shows orders in a RecyclerView and lets the user tick several orders for one customer.
 * OnCreateViewHolder builds a holder and hooks its checkbox. OnBindViewHolder fills the holder and
 * sets row visibility from activeCustomer and two server settings. The checkbox handler updates
 * the model and activeCustomer, then rebinds every row, and it depends on OnBindViewHolder having
 * stored the current position in the checkbox Tag. Row taps go from the holder to OnClick, which
 * raises ItemClick with the tapped position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.RecyclerView.Widget;

namespace Logistik.Adapters
{
    /// <summary>
    /// Data for one order row; of its fields, the adapter itself changes only IsSelected and
    /// auxSelected.
    /// </summary>
    public class OrderListAdapterModelRView
    {
        public string OrderNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string Dispatcher { get; set; }
        /// <summary>
        /// Set by the checkbox handler and read back when the row is bound.
        /// </summary>
        public bool IsSelected { get; set; }
        /// <summary>
        /// Receives the row's customer number when its checkbox is ticked; it is not cleared when
        /// the box is unticked.
        /// </summary>
        public string auxSelected { get; set; }
        public string WayofDelivery { get; set; }
        public bool IsEmptyRows { get; set; }

    }

    /// <summary>
    /// RecyclerView adapter for orders. Selecting an order saves its customer number in activeCustomer, and
    /// then only rows for that customer stay visible. This limits multiple picking to one customer.
    /// </summary>
    public class OrderListAdapterRView : RecyclerView.Adapter
    {
        //Class Members
        List<OrderListAdapterModelRView> lines;
        /// <summary>
        /// Raised with the adapter position of a tapped row.
        /// </summary>
        public event EventHandler<int> ItemClick;

        #region DataSource and Count 

        public List<OrderListAdapterModelRView> DataSource
        {
            get
            {
                if (lines == null)
                {
                    lines = new List<OrderListAdapterModelRView>();
                }

                return lines;
            }
            set
            {
                this.lines = value;
                // Assigning a new list keeps activeCustomer, so an earlier customer filter still
                // applies to the new rows.
                NotifyDataSetChanged();
            }
        }
        /// <summary>
        /// Counts through DataSource, so a null list reads as zero rows instead of throwing.
        /// </summary>
        public override int ItemCount => this.DataSource.Count;

        #endregion

        #region Events Implementation 

        void OnClick(int position)
        {
            ItemClick?.Invoke(this, position);
        }

        public override long GetItemId(int position)
        {
            return (base.GetItemId(position));
        }
        #endregion

        /// <summary>
        /// Customer number whose rows stay visible; empty means no filter. It is set by ticking a
        /// checkbox or by calling SetActiveCustomer.
        /// </summary>
        string activeCustomer = string.Empty;
        public OrderListAdapterRView(List<OrderListAdapterModelRView> objects)
        {
            this.lines = objects;
        }

        /// <summary>
        /// Holders come only from OnCreateViewHolder, so the as cast yields an
        /// OrderListRViewHolder.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            OrderListRViewHolder vh = holder as OrderListRViewHolder;
            OrderListAdapterModelRView thisline = this.lines[position];
            vh.Ordernr.Text = thisline.OrderNo;
            vh.Customernr.Text = thisline.CustomerNo;
            vh.Customername.Text = thisline.CustomerName;
            vh.Info1.Text = thisline.Info1;
            vh.Info2.Text = thisline.Info2;
            // A null delivery date falls back to the current date, so an undated order shows
            // today.
            vh.DeliveryDate.Text = thisline.DeliveryDate.GetValueOrDefault(DateTime.Now).ToString("yyyy-MM-dd");
            vh.IsSelected.Checked = thisline.IsSelected;
            vh.Dispatcher.Text = thisline.Dispatcher;
            // Stored on every bind because holders are reused at other positions; the click
            // handler reads it to find the model row.
            vh.IsSelected.Tag = position;

            // With multiple order picking off, the checkbox is hidden and rows cannot be ticked
            // from the list.
            if (!Globals.Instance.ServerGeneralSettings.MultipleOrderPicking)
            {
                vh.IsSelected.Visibility = ViewStates.Gone;
            }
            

            // When activeCustomer is set, rows for other customers are collapsed to Gone instead of being
            // removed, so positions and ItemCount stay unchanged.
            if (!string.IsNullOrEmpty(activeCustomer))
            {
                // Compares the displayed text, which is the CustomerNo just bound, with the
                // filter. The match is exact and case-sensitive.
                if (vh.Customernr.Text.Equals(activeCustomer))
                {
                    //allow visibility
                    vh.relativeLayout.Visibility = ViewStates.Visible;
                    vh.linearLayout2.Visibility = ViewStates.Visible;
                    vh.linearLayout3.Visibility = ViewStates.Visible;
                    vh.linearLayout4.Visibility = ViewStates.Visible;
                    vh.linearLayout5.Visibility = ViewStates.Visible;
                    vh.rowLayout.Visibility = ViewStates.Visible;
                    vh.cardView.Visibility = ViewStates.Visible;
                    vh.linearLayout5.Visibility = ViewStates.Visible;

                }
                else
                {
                    vh.relativeLayout.Visibility = ViewStates.Gone;
                    vh.linearLayout2.Visibility = ViewStates.Gone;
                    vh.linearLayout3.Visibility = ViewStates.Gone;
                    vh.linearLayout4.Visibility = ViewStates.Gone;
                    vh.linearLayout5.Visibility = ViewStates.Gone;
                    vh.rowLayout.Visibility = ViewStates.Gone;
                    vh.cardView.Visibility = ViewStates.Gone;
                }
            }

            else
            {
                vh.relativeLayout.Visibility = ViewStates.Visible;
                vh.linearLayout2.Visibility = ViewStates.Visible;
                vh.linearLayout3.Visibility = ViewStates.Visible;
                vh.linearLayout4.Visibility = ViewStates.Visible;
                vh.linearLayout5.Visibility = ViewStates.Visible;
                vh.rowLayout.Visibility = ViewStates.Visible;
                vh.cardView.Visibility = ViewStates.Visible;

            }

            // Runs after the customer filter and overrides its choice for the two comment rows. A
            // value of 0 hides both, 1 shows only linearLayout4, 2 shows only linearLayout5, and
            // any other value shows both.
            if (Globals.Instance.ServerGeneralSettings.LogistikSettings.Picklist.OrderPicklistShowCommentContract == 0)
            {
                vh.linearLayout4.Visibility = ViewStates.Gone;
                vh.linearLayout5.Visibility = ViewStates.Gone;

            }
            else if (Globals.Instance.ServerGeneralSettings.LogistikSettings.Picklist.OrderPicklistShowCommentContract == 1)
            {
                vh.linearLayout4.Visibility = ViewStates.Visible;
                vh.linearLayout5.Visibility = ViewStates.Gone;

            }
            else if (Globals.Instance.ServerGeneralSettings.LogistikSettings.Picklist.OrderPicklistShowCommentContract == 2)
            {
                vh.linearLayout4.Visibility = ViewStates.Gone;
                vh.linearLayout5.Visibility = ViewStates.Visible;

            }
            else
            {
                vh.linearLayout4.Visibility = ViewStates.Visible;
                vh.linearLayout5.Visibility = ViewStates.Visible;

            }

        }

        /// <summary>
        /// Sets the filter from outside the list and rebinds all rows; null or empty removes the
        /// filter.
        /// </summary>
        public void SetActiveCustomer(string customerNo)
        {
            this.activeCustomer = customerNo;
            this.NotifyDataSetChanged();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {        
            OrderListRViewHolder vh = new OrderListRViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.rowOrderListWithResultRView, parent, false), OnClick);

            // The handler is added once per holder and finds its row through the checkbox Tag.
            vh.IsSelected.Click += (sender, e) =>
            {
                int position = (int)((CheckBox)sender).Tag;
                // Ticking sets the filter to this row's customer. Unticking clears it only once no
                // line is selected. For example, with orders A and B of customer 100 ticked,
                // unticking A keeps the filter, and unticking B then shows all customers again.
                this.lines[position].IsSelected = vh.IsSelected.Checked;
                if (vh.IsSelected.Checked)
                {
                    activeCustomer = vh.Customernr.Text;
                    lines[position].auxSelected = lines[position].CustomerNo;
                }
                else
                {
                    if (!lines.Where(x => x.IsSelected).ToList().Any())
                    {
                        activeCustomer = string.Empty;
                    }
                }

                // Rebinds every row so the new filter shows or hides rows at once.
                NotifyDataSetChanged();
            };

            return vh;

        }

    }
    public class OrderListRViewHolder : RecyclerView.ViewHolder
    {
        //Variables
        public TextView Ordernr;
        public TextView Customernr;
        public TextView Customername;
        public TextView Info1;
        public TextView Info2;
        public TextView DeliveryDate;
        public CheckBox IsSelected;
        public TextView Dispatcher;
        public FrameLayout rowLayout;
        public RelativeLayout relativeLayout;
        public LinearLayout linearLayout2;
        public LinearLayout linearLayout3;
        public LinearLayout linearLayout4;
        public LinearLayout linearLayout5;
        public CardView cardView;


        //Constructor
        public OrderListRViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            Ordernr = itemView.FindViewById<TextView>(Resource.Id.tvOrdernr);
            Customernr = itemView.FindViewById<TextView>(Resource.Id.rowCustomerNr);
            Customername = itemView.FindViewById<TextView>(Resource.Id.rowCustomerName);
            Info1 = itemView.FindViewById<TextView>(Resource.Id.rowInfoLine1);
            Info2 = itemView.FindViewById<TextView>(Resource.Id.rowInfoLine2);
            DeliveryDate = itemView.FindViewById<TextView>(Resource.Id.rowCreatedDate);
            Dispatcher = itemView.FindViewById<TextView>(Resource.Id.unitOh);
            IsSelected = itemView.FindViewById<CheckBox>(Resource.Id.idOfIsSelected);
            relativeLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.ScannResult);
            linearLayout2 = itemView.FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            linearLayout3 = itemView.FindViewById<LinearLayout>(Resource.Id.linearLayout3);
            // Field names are offset from the ids: linearLayout4 holds the view with id
            // linearLayout5, and linearLayout5 holds linearLayout6.
            linearLayout4 = itemView.FindViewById<LinearLayout>(Resource.Id.linearLayout5);
            linearLayout5 = itemView.FindViewById<LinearLayout>(Resource.Id.linearLayout6);
            rowLayout = itemView.FindViewById<FrameLayout>(Resource.Id.rowlayout);
            cardView = ItemView.FindViewById<CardView>(Resource.Id.ordersListcardView);
            // LayoutPosition is read when the tap happens, so the reported position matches the
            // current layout even if rows have moved since binding.
            itemView.Click += (sender, e) => listener(LayoutPosition);
        }
    }




}
