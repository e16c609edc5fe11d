/*
 * Lets the user choose one order-row sort mode and one return mode from two groups of check boxes.
 * Each choice is saved in the default shared preferences and copied to the OrderController
 * singleton as soon as a box is checked. OnCreate finds the views and attaches the handlers.
 * OnResume takes a snapshot of the stored values, pushes them to the controller and ticks the
 * matching boxes through SetCorrectFlags. Each check handler clears its group and, when the event
 * was a check, commits the new value and re-ticks its own box, so a group acts like a radio group
 * that can also be left empty. Cancel writes the snapshot back, and OK only fills in Unsorted or
 * None for a group left empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using Logistik.Helpers;
using static Android.Widget.CompoundButton;
using CheckBox = Android.Widget.CheckBox;
using Context = Android.Content.Context;
using Uri = Android.Net.Uri;

namespace Logistik.Activities

{
    /// <summary>
    /// The activity keeps no separate selection model: the ticked check boxes are the selection,
    /// and the preferences and the controller are updated on every check, so all three must be kept
    /// in step.
    /// </summary>
    [Activity(Label = "Sortera")]
    public class SortPicklistSettings : Activity
    {
        /// <summary>
        /// Assigned in OnCreate and again in OnResume. The CheckedChange handlers use it, so it
        /// must be set before any box can change.
        /// </summary>
        private ISharedPreferences _prefs;
        /// <summary>
        /// A fresh editor is taken from _prefs for every write, and every write path commits before
        /// returning, so no edit is left pending in this field.
        /// </summary>
        private ISharedPreferencesEditor _editor;

        private CheckBox sortByArtnrChk;
        private CheckBox sortyByArtnrDescendingChk;
        private CheckBox sortByStockPlaceChk;
        private CheckBox sortByLastPickeChk;
        private CheckBox returnToLastPickedChk;
        private CheckBox returnToTopChk;

        /// <summary>
        /// These two boxes map to the PrimaryIsInPickOrder sort modes and belong to the same sort
        /// group as the four boxes above.
        /// </summary>
        private CheckBox sortyBy_Picked_StockPlace;
        private CheckBox sortyBy_Picked_Articleno;

        /// <summary>
        /// The sort group. UncheckAllSortBoxes and the empty check in OkBtn_Click walk this list,
        /// so a new sort box must be added here and also to every case in SetCorrectFlags.
        /// </summary>
        private List<CheckBox> allSortCheckedBox;
        /// <summary>
        /// The return group. It is walked by UncheckAllReturnBoxes and by the empty check in
        /// OkBtn_Click.
        /// </summary>
        private List<CheckBox> returnTocheckBoxes;

        /// <summary>
        /// Taken in OnResume before SetCorrectFlags runs. Cancel writes these values back, which
        /// undoes every commit the handlers made while the screen was open.
        /// </summary>
        private Logistik.Controllers.OrderSorting currentSortMode;
        private OrderListReturnMode currentReturnMode;


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            SetContentView(Resource.Layout.SortPickListSettingsPage);

            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            var okBtn = FindViewById<Button>(Resource.Id.okBtn);
            var cancelBtn = FindViewById<Button>(Resource.Id.cancelBtn);
            sortByArtnrChk = FindViewById<CheckBox>(Resource.Id.sortByArtnr_chk);
            sortyByArtnrDescendingChk = FindViewById<CheckBox>(Resource.Id.sortyByArtnrDescending_chk);
            sortByLastPickeChk = FindViewById<CheckBox>(Resource.Id.sortByLastPicked_chk);

            sortyBy_Picked_StockPlace = FindViewById<CheckBox>(Resource.Id.sortByStockPlaceLast_chk);
            sortyBy_Picked_Articleno = FindViewById<CheckBox>(Resource.Id.sortByArtnrLast_chk);

            sortByStockPlaceChk = FindViewById<CheckBox>(Resource.Id.sortByStockPlace_chk);
            returnToLastPickedChk = FindViewById<CheckBox>(Resource.Id.returnToLastPickedChk);
            returnToTopChk = FindViewById<CheckBox>(Resource.Id.returnToTopChk);

            // Both lists are filled before any handler is attached, because every handler walks
            // one of them.
            allSortCheckedBox = new List<CheckBox>();
            allSortCheckedBox.Add(sortByArtnrChk);
            allSortCheckedBox.Add(sortyByArtnrDescendingChk);
            allSortCheckedBox.Add(sortByStockPlaceChk);
            allSortCheckedBox.Add(sortByLastPickeChk);
            allSortCheckedBox.Add(sortyBy_Picked_StockPlace);
            allSortCheckedBox.Add(sortyBy_Picked_Articleno);

            returnTocheckBoxes = new List<CheckBox>();
            returnTocheckBoxes.Add(returnToLastPickedChk);
            returnTocheckBoxes.Add(returnToTopChk);

            // No box is ticked in OnCreate. The first programmatic changes come from
            // SetCorrectFlags in OnResume, after these handlers are attached, so those changes
            // also pass through the handlers.
            sortByArtnrChk.CheckedChange += SortByArtnrChk_CheckedChange;
            sortyByArtnrDescendingChk.CheckedChange += SortyByArtnrDescendingChk_CheckedChange;
            sortByLastPickeChk.CheckedChange += SortByLastPickeChk_CheckedChange;
            sortByStockPlaceChk.CheckedChange += SortByStockPlaceChk_CheckedChange;

            sortyBy_Picked_StockPlace.CheckedChange += SortyBy_Picked_StockPlace_CheckedChange;
            sortyBy_Picked_Articleno.CheckedChange += SortyBy_Picked_Articleno_CheckedChange;

            returnToLastPickedChk.CheckedChange += ReturnToLastPickedChk_CheckedChange;
            returnToTopChk.CheckedChange += ReturnToTopChk_CheckedChange;

            okBtn.Click += OkBtn_Click;
            cancelBtn.Click += CancelBtn_Click;
        }

        /// <summary>
        /// Every sort handler follows the same pattern. UncheckAllSortBoxes clears the whole group,
        /// including this box. Clearing another box that was checked fires that box's handler with
        /// IsChecked false, which only clears the group again and writes nothing. When the user
        /// unticks this box, nothing is stored, so the old mode stays until OK or Cancel.
        /// </summary>
        private void SortyBy_Picked_Articleno_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            UncheckAllSortBoxes();

            if(e.IsChecked)
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.SharedPrefs.OrderItemsSort, (int)Logistik.Controllers.OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_ArtNr);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.SortOrderBy = (int)Logistik.Controllers.OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_ArtNr;
                // The box has to be re-ticked here because UncheckAllSortBoxes above also cleared
                // it.
                sortyBy_Picked_Articleno.Checked = true;
            }
        }

        /// <summary>
        /// This follows the same pattern as the article-number handler but stores
        /// PrimaryIsInPickOrder_SortingOrderBy_Lokation.
        /// </summary>
        private void SortyBy_Picked_StockPlace_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            UncheckAllSortBoxes();

            if (e.IsChecked)
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.SharedPrefs.OrderItemsSort, (int)Logistik.Controllers.OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_Lokation);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.SortOrderBy = (int)Logistik.Controllers.OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_Lokation;
                sortyBy_Picked_StockPlace.Checked = true;
            }
        }

        /// <summary>
        /// Both snapshots are restored no matter what changed. For example, OnResume reads ArtNr
        /// and the user then checks the stock-place box, which commits CoordXYZ at once. Cancel
        /// writes ArtNr back to the preferences and to the controller.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            _editor = _prefs.Edit();
            _editor.PutInt(Defs.OrderRowListReturnMode, (int)currentReturnMode);
            _editor.PutInt(Defs.SharedPrefs.OrderItemsSort, (int)currentSortMode);
            _editor.Commit();
            Logistik.Controllers.OrderController.Instance.OrderRowsReturnToMode = currentReturnMode;
            Logistik.Controllers.OrderController.Instance.SortOrderBy = (int)currentSortMode;

            Finish();
        }

        /// <summary>
        /// Checked choices were already committed by their handlers, so OK only deals with empty
        /// groups. For example, if the user unticks the only ticked sort box, the handler wrote
        /// nothing and the old mode is still stored; this branch replaces it with Unsorted.
        /// </summary>
        private void OkBtn_Click(object sender, EventArgs e)
        {
            var chkedSortBox = allSortCheckedBox.Where(x => x.Checked).ToList();
            if (!chkedSortBox.Any())
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.SharedPrefs.OrderItemsSort, (int)Logistik.Controllers.OrderSorting.Unsorted);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.SortOrderBy = (int)Logistik.Controllers.OrderSorting.Unsorted;
            }

            // The return group is handled on its own, so one group can be empty while the other
            // keeps its committed choice.
            var checkedReturnBox = returnTocheckBoxes.Where(x => x.Checked).ToList();
            if (!checkedReturnBox.Any())
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.OrderRowListReturnMode, (int)OrderListReturnMode.None);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.OrderRowsReturnToMode = OrderListReturnMode.None;
            }

            Finish();
        }

        /// <summary>
        /// The return handlers mirror the sort handlers. They store under
        /// Defs.OrderRowListReturnMode, the same key that OnResume reads back.
        /// </summary>
        private void ReturnToTopChk_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            UncheckAllReturnBoxes();

            if (e.IsChecked)
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.OrderRowListReturnMode, (int)OrderListReturnMode.ToTopOfList);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.OrderRowsReturnToMode = OrderListReturnMode.ToTopOfList;
                // The box has to be re-ticked because UncheckAllReturnBoxes cleared it as well.
                returnToTopChk.Checked = true;
            }
        }

        private void ReturnToLastPickedChk_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            UncheckAllReturnBoxes();

            if (e.IsChecked)
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.OrderRowListReturnMode, (int)OrderListReturnMode.ToLastPickedLine);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.OrderRowsReturnToMode = OrderListReturnMode.ToLastPickedLine;
                returnToLastPickedChk.Checked = true;
            }
        }

        /// <summary>
        /// Stores CoordXYZ, the mode that SetCorrectFlags maps back to this box.
        /// </summary>
        private void SortByStockPlaceChk_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            UncheckAllSortBoxes();

            if (e.IsChecked)
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.SharedPrefs.OrderItemsSort, (int)Logistik.Controllers.OrderSorting.CoordXYZ);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.SortOrderBy = (int)Logistik.Controllers.OrderSorting.CoordXYZ;
                sortByStockPlaceChk.Checked = true;
            }
        }

        /// <summary>
        /// Stores OnlyLastPicked; SetCorrectFlags ticks this box for that value.
        /// </summary>
        private void SortByLastPickeChk_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            UncheckAllSortBoxes();

            if (e.IsChecked)
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.SharedPrefs.OrderItemsSort, (int)Logistik.Controllers.OrderSorting.OnlyLastPicked);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.SortOrderBy = (int)Logistik.Controllers.OrderSorting.OnlyLastPicked;
                sortByLastPickeChk.Checked = true;
            }
        }

        /// <summary>
        /// Stores ArtNr, the value that Cancel also restores when it was the mode read in OnResume.
        /// </summary>
        private void SortByArtnrChk_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            UncheckAllSortBoxes();

            if (e.IsChecked)
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.SharedPrefs.OrderItemsSort, (int)Logistik.Controllers.OrderSorting.ArtNr);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.SortOrderBy = (int)Logistik.Controllers.OrderSorting.ArtNr;
                sortByArtnrChk.Checked = true;
            }
        }

        /// <summary>
        /// Stores ArtNrDescending; it follows the same clear, commit and re-tick order as the other
        /// sort handlers.
        /// </summary>
        private void SortyByArtnrDescendingChk_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            UncheckAllSortBoxes();

            if (e.IsChecked)
            {
                _editor = _prefs.Edit();
                _editor.PutInt(Defs.SharedPrefs.OrderItemsSort, (int)Logistik.Controllers.OrderSorting.ArtNrDescending);
                _editor.Commit();
                Logistik.Controllers.OrderController.Instance.SortOrderBy = (int)Logistik.Controllers.OrderSorting.ArtNrDescending;
                sortyByArtnrDescendingChk.Checked = true;
            }
        }

        /// <summary>
        /// Only boxes that were checked raise CheckedChange when set to false here, so at most the
        /// previously ticked box's handler runs.
        /// </summary>
        private void UncheckAllReturnBoxes()
        {
            foreach (var item in returnTocheckBoxes)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// Also clears the box whose handler called it, which is why each handler sets its own box
        /// again afterwards.
        /// </summary>
        private void UncheckAllSortBoxes()
        {
            foreach (var item in allSortCheckedBox)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// Runs after OnCreate and whenever the screen comes back, so the snapshot is taken again
        /// each time and Cancel undoes only changes made since the last resume.
        /// </summary>
        protected override void OnResume()
        {
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            // Unsorted and None are used when nothing has been stored yet, and both lead to empty
            // groups in SetCorrectFlags.
            currentSortMode = (Logistik.Controllers.OrderSorting)_prefs.GetInt(Defs.SharedPrefs.OrderItemsSort, (int)Logistik.Controllers.OrderSorting.Unsorted);
            currentReturnMode = (OrderListReturnMode)_prefs.GetInt(Defs.OrderRowListReturnMode, (int)OrderListReturnMode.None);

            // The controller is overwritten from the stored values, so SetCorrectFlags, which
            // reads the controller, shows what is saved.
            Logistik.Controllers.OrderController.Instance.SortOrderBy = _prefs.GetInt(Defs.SharedPrefs.OrderItemsSort, (int)Logistik.Controllers.OrderSorting.Unsorted);
            Logistik.Controllers.OrderController.Instance.OrderRowsReturnToMode = (OrderListReturnMode)_prefs.GetInt(Defs.OrderRowListReturnMode, (int)OrderListReturnMode.None);

            SetCorrectFlags();
            base.OnResume();
        }

        /// <summary>
        /// Ticking the target box fires its handler when the box was not already ticked. That
        /// handler clears the group, commits the same mode again and re-ticks the box, so the later
        /// Checked = false lines find the other boxes already cleared.
        /// </summary>
        private void SetCorrectFlags()
        {
            switch (Logistik.Controllers.OrderController.Instance.SortOrderBy)
            {
                case (int)Logistik.Controllers.OrderSorting.ArtNr:
                    sortByArtnrChk.Checked = true;
                    sortByStockPlaceChk.Checked = false;
                    sortByLastPickeChk.Checked = false;
                    sortyByArtnrDescendingChk.Checked = false;

                    sortyBy_Picked_Articleno.Checked = false;
                    sortyBy_Picked_StockPlace.Checked = false;
                    break;
                case (int)Logistik.Controllers.OrderSorting.CoordXYZ:
                    sortByStockPlaceChk.Checked = true;
                    sortByArtnrChk.Checked = false;
                    sortByLastPickeChk.Checked = false;
                    sortyByArtnrDescendingChk.Checked = false;

                    sortyBy_Picked_Articleno.Checked = false;
                    sortyBy_Picked_StockPlace.Checked = false;
                    break;
                case (int)Logistik.Controllers.OrderSorting.OnlyLastPicked:
                    sortByLastPickeChk.Checked = true;
                    sortByArtnrChk.Checked = false;
                    sortByStockPlaceChk.Checked = false;
                    sortyByArtnrDescendingChk.Checked = false;

                    sortyBy_Picked_Articleno.Checked = false;
                    sortyBy_Picked_StockPlace.Checked = false;
                    break;
                case (int)Logistik.Controllers.OrderSorting.ArtNrDescending:
                    sortyByArtnrDescendingChk.Checked = true;
                    sortByArtnrChk.Checked = false;
                    sortByStockPlaceChk.Checked = false;
                    sortByLastPickeChk.Checked = false;

                    sortyBy_Picked_Articleno.Checked = false;
                    sortyBy_Picked_StockPlace.Checked = false;

                    break;
                case (int)Logistik.Controllers.OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_Lokation:
                    sortyBy_Picked_StockPlace.Checked = true;

                    sortByArtnrChk.Checked = false;
                    sortByStockPlaceChk.Checked = false;
                    sortByLastPickeChk.Checked = false;
                    sortyByArtnrDescendingChk.Checked = false;
                    sortyBy_Picked_Articleno.Checked = false;

                    break;
                case (int)Logistik.Controllers.OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_ArtNr:
                    sortyBy_Picked_Articleno.Checked = true;

                    sortByArtnrChk.Checked = false;
                    sortByStockPlaceChk.Checked = false;
                    sortByLastPickeChk.Checked = false;
                    sortyBy_Picked_StockPlace.Checked = false;
                    sortyByArtnrDescendingChk.Checked = false;
                    break;
                // Unsorted, or any stored value not listed above, leaves all six sort boxes
                // unticked.
                default:
                    sortByLastPickeChk.Checked = false;
                    sortByStockPlaceChk.Checked = false;
                    sortByArtnrChk.Checked = false;
                    sortyByArtnrDescendingChk.Checked = false;
                    sortyBy_Picked_Articleno.Checked = false;
                    sortyBy_Picked_StockPlace.Checked = false;
                    break;
            }

            // The return group works the same way: None, or an unlisted value, clears both boxes.
            switch (Logistik.Controllers.OrderController.Instance.OrderRowsReturnToMode)
            {
                case OrderListReturnMode.ToTopOfList:
                    returnToTopChk.Checked = true;
                    returnToLastPickedChk.Checked = false;
                    break;
                case OrderListReturnMode.ToLastPickedLine:
                    returnToLastPickedChk.Checked = true;
                    returnToTopChk.Checked = false;
                    break;
                default:
                    returnToTopChk.Checked = false;
                    returnToLastPickedChk.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// The action-bar Home button calls OnBackPressed, which leaves the screen without Cancel's
        /// restore and without OK's empty-group handling, so the commits made by the handlers stay
        /// in place. Both branches return the base result.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            else
            {

                return base.OnOptionsItemSelected(item);
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
