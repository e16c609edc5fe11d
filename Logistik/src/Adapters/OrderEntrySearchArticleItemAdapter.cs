/*
 * Binds article search results to list rows that show a description and an article number, plus a
 * checkbox whose meaning depends on ActionMode. The adapter keeps its own array of articles,
 * filled by the constructor or the Lines setter. GetView reads rows from that array by position,
 * and checkbox clicks write back into it. In Click mode the checkbox is hidden. In AddToOrder mode
 * a check marks the article selected and sets its quantity to 1, and in Favorite mode it toggles
 * the Favorite flag. Each click calls NotifyDataSetChanged so the rows redraw from the updated
 * articles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Logistik.Models;
using Logistik.Models.OrderEntry.View;
namespace Logistik.Adapters
{
    public class OrderEntrySearchArticleItemAdapter : ArrayAdapter<Models.OrderEntry.View.Article>
    {
        /// <summary>
        /// Backing array indexed by row position. GetView and the checkbox handler read this rather
        /// than the base adapter's items, so it is replaced together with them in the Lines setter.
        /// </summary>
        Article[] lines;

        Activity context;
        /// <summary>
        /// Sized once from the constructor list; the Lines setter does not resize it.
        /// </summary>
        bool[] itemChecked;
        
        int? selectedpos;

        public OrderEntrySearchArticleItemAdapter(Activity context, int id, List<Article> lines) : 
            base(context, id, lines)
        {
            this.context = context;
            this.lines = lines.ToArray();
            // A new adapter starts in Click mode, in which GetView hides the row checkbox.
            this.ActionMode = ActionModes.Click;
            itemChecked = new bool[lines.Count()];
        }

        public enum ActionModes
        {
            Click,
            Favorite,
            AddToOrder
        }
        
        public Article[] Lines
        {
            get { return lines; }
            set
            {
                // The base items and the backing array are replaced together. A null value empties
                // the base list and sets lines to null.
                this.Clear();
                if (value != null)
                    this.AddAll(value.ToList());
                this.lines = value;
                NotifyDataSetInvalidated();
            }
        }
        public ActionModes ActionMode { get; set; }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var rowView = convertView;
            articleSearchHolder holder = null;

            if (rowView == null)
            {
                rowView = context.LayoutInflater.Inflate(Resource.Layout.OrderEntryShow_ARTICLES_Item, parent, false);
            }

            try
            {
                var ordLine = lines[position];
                  
                // The holder and click handler are created only when Android hands over no
                // recycled row; a recycled row brings its holder back through its Tag.
                if (convertView == null)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.OrderEntryShow_ARTICLES_Item, parent, false);

                    holder = new articleSearchHolder();
                    holder.artNameTxt = convertView.FindViewById<TextView>(Resource.Id.artNameTxt);
                    holder.artNrTxt = convertView.FindViewById<TextView>(Resource.Id.artNrTxt);
                    holder.SelectedCheckBox = convertView.FindViewById<CheckBox>(Resource.Id.SelectedCheckBox);

                    //Abfrage welchen ActionModus
                    holder.SelectedCheckBox.Click += (sender, e) =>
                    {
                        // The handler outlives the row it was first attached to, so it reads the
                        // current position from the checkbox Tag, which is reset on every bind.
                        int pos = (int)(sender as CheckBox).Tag;

                        lines[pos].IsSelected = holder.SelectedCheckBox.Checked;

                        //Wenn ADD TO ORDER ActionMode dann Änderung übernehmen
                        if (ActionMode == ActionModes.AddToOrder)
                        {
                            // Unchecking in AddToOrder mode clears IsSelected but leaves Quantity
                            // unchanged.
                            if (lines[pos].IsSelected) lines[pos].Quantity = 1;
                        }
                        //Wenn Favorite ActionMode dann änderung übernehmen
                        else if (ActionMode == ActionModes.Favorite)
                        {
                            lines[pos].Favorite = holder.SelectedCheckBox.Checked;
                        }
                        NotifyDataSetChanged();
                    };
                    convertView.Tag = holder;
                }else{
                    holder = (articleSearchHolder)convertView.Tag;
                }

                // A missing description shows "N/A", so a recycled row never keeps an older
                // article's name.
                if (string.IsNullOrEmpty(ordLine.Description))
                {
                    holder.artNameTxt.Text = "N/A";
                }
                else
                {
                    holder.artNameTxt.Text = ordLine.Description;
                }

                holder.artNrTxt.Text = ordLine.ArtNr;

                // In Favorite mode this value is overwritten below with the article's Favorite
                // flag.
                holder.SelectedCheckBox.Checked = (lines[position].IsSelected);

                // Stored on every bind so that the click handler, which is shared across recycled
                // rows, targets the article now shown.
                holder.SelectedCheckBox.Tag = position;
                //ANZEIGEN
                if (ActionMode == ActionModes.Click)
                {
                    holder.SelectedCheckBox.Visibility = ViewStates.Invisible;
                }
                else if (ActionMode == ActionModes.AddToOrder)
                {
                    holder.SelectedCheckBox.Visibility = ViewStates.Visible;
                    holder.SelectedCheckBox.SetButtonDrawable(Resource.Drawable.shopping); 
                }
                else if (ActionMode == ActionModes.Favorite)
                {
                    holder.SelectedCheckBox.Checked = ordLine.Favorite;

                    holder.SelectedCheckBox.Visibility = ViewStates.Visible;
                    holder.SelectedCheckBox.SetButtonDrawable(Resource.Drawable.star); 
                }


            }catch(Exception ex)
            {
                // Any error while binding is logged, and the row is returned with whatever fields
                // were filled before the error.
                Android.Util.Log.Error(nameof(OrderEntrySearchArticleItemAdapter) + ".GetView", ex.Message);
            }
        
            // This is the view the holder was bound to, whether it was freshly inflated or
            // recycled.
            return convertView;
        }

        public override long GetItemId(int position)
        {
            return base.GetItemId(position);
        }

        public void SetActiveBackground(int? pos)
        {
            selectedpos = pos;
            NotifyDataSetChanged();
        }

    }
}

/// <summary>
/// Row holder kept in the row view's Tag. It derives from Java.Lang.Object so it can be stored in
/// the Java-side View.Tag.
/// </summary>
class articleSearchHolder : Java.Lang.Object
{
    public TextView  artNrTxt { get; set; }
    public TextView artNameTxt { get; set; }
    public CheckBox SelectedCheckBox { get; set; }
}
