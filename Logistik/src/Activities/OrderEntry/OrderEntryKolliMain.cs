/*
 * Lets the user group an order's lines into parcels on screen, and stores the result per order in
 * SQLite. Stored rows are loaded into a shared preview list and drawn as columns in a horizontal
 * strip. Each column holds a scrolling stack of article buttons above a parcel button. The lists
 * listOfKolli and listOfArticleBtns mirror those views: removing a column from the strip makes
 * ResetButtons rebuild both lists and renumber the parcels from one. After each change the parcel
 * count, the quantity still to pack and each parcel's total are recomputed, and leaving the screen
 * writes the article buttons back as grouped rows.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Activities;
using Logistik.Adapters;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Models.Button;
using static Logistik.Models.OrderEntry.View.Order;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using static Android.Views.View;
using static Android.Views.ViewGroup;
using static System.Net.Mime.MediaTypeNames;
using Android.Text;

/// <summary>
/// Handle kolli list: view, save, delete, split etc.
/// EN: Handle kolli list: view, save, delete, split, etc.
/// DE: Kolli-Liste: anzeigen, speichern, löschen, teilen usw.
/// </summary>
namespace Logistik.Activities.OrderEntry
{
    /// <summary>
    /// Expects an "orderid" int extra and an "orderLines" JSON extra. Every column it builds has
    /// the shape KolliLayout holding a KolliScroll at index 0 and a KolliButton at index 1. The
    /// scroll wraps a KolliArticlesContentLayout of ArticleButtons.
    /// </summary>
    [Activity(Label = "Kolli")]
    public class OrderEntryKolliMain : Activity
    {
        // Klasseneigenschaften / class properties / Klasseneigenschaften
        private KolliButton newbtn;
        /// <summary>
        /// Article button most recently built by GetArticleBtn, reassigned on each call.
        /// </summary>
        private ArticleButton articleBtn;
        /// <summary>
        /// Parcel buttons in column order. A removed column leaves this list only when ResetButtons
        /// rebuilds it from the strip.
        /// </summary>
        private List<KolliButton> listOfKolli;
        /// <summary>
        /// Every article button placed in any parcel. This list is the source for parcel totals,
        /// for the quantities left to pack and for the rows SaveKolli writes.
        /// </summary>
        private List<ArticleButton> listOfArticleBtns;
        private LinearLayout layout;
        private LinearLayout horizontalLayout;
        private LinearLayout linearLayoutchooseKolli;
        private LinearLayout linearlayoutMoveArtToKolli;
        private LinearLayout linearlayoutTotalKolli;
        private HorizontalScrollView horizontalScrollViewMain;

        /// <summary>
        /// Highest parcel number handed out. New parcels take kolliIndex + 1, and ResetButtons sets
        /// it to the column count after a removal.
        /// </summary>
        private int kolliIndex;
        /// <summary>
        /// Column width in pixels, set once by GetPaddingForScreen: 210 dp on screens above 6.5
        /// inches, 150 dp otherwise.
        /// </summary>
        private int kolliwidth;

        /// <summary>
        /// Display density in pixels per dp. Sizes are converted as dp × density + 0.5, truncated
        /// to int, so at density 2.0 a 5 dp margin becomes 10 px.
        /// </summary>
        private float padding;
        private float YInches;
        private float XInches;

        private int padding10;
        private int padding5;

        /// <summary>
        /// Screen diagonal in inches. Above 6.5, columns, scrollers and parcels use their larger
        /// sizes.
        /// </summary>
        private double diagonalInches;
        /// <summary>
        /// When true, the next layout pass of the strip skips its scroll to the right end and
        /// clears the flag. It is set before changes that should keep the current position.
        /// </summary>
        private bool scrollToEnd;
        /// <summary>
        /// True while the merge panel is open. Taps on parcel or article buttons then append their
        /// parcel number and a comma to the merge text instead of opening the options dialog.
        /// </summary>
        private bool markKolli;

        private List<KolliRowModel> linesThatCanBeSelected;
        /// <summary>
        /// Rows waiting to become article buttons. The add dialog, the merge and the move actions
        /// fill it, and AddArticlesToKolliLayoutByKolliNr or CreateNewKolliFromSelectedOrderLines
        /// consume it, setting each row's KolliNr as they go.
        /// </summary>
        private List<KolliRowModel> selectedLines;
        /// <summary>
        /// Order lines from the intent. GetArticlesLeftToPick subtracts the placed quantities from
        /// their ordered quantities.
        /// </summary>
        private List<OrderLine> orderLines;

        private TextView totalKolliTxt, arInfoMoveToKolliTxt;
        private TextView totalNotPickedArticles;

        private EditText chooseKolliBtnTxt;

        private Button chooseBtnOk;
        private Button chooseBtnsCancel;
        private Button moveartOkBtn;
        private Button moveartCancelBtn;

        private Spinner spinnerMoveArtToKolli;

        /// <summary>
        /// Order id from the intent, or -1 when the extra is missing, in which case GetKolliFromDB
        /// loads nothing.
        /// </summary>
        private int? orderId;
        /// <summary>
        /// The one dialog in use. Each dialog builder replaces this reference with a new Dialog,
        /// and the handlers dismiss whichever one is current.
        /// </summary>
        private Dialog myDialog;

        private TextView kollinrTxt;
        private TextView artnrTxt;
        private TextView artNameTxt;
        private TextView artQtyOrdered;
        private Button btn1;
        private EditText addkolliartQty;

        /// <summary>
        /// Row ticked last in the add dialog. Quantity edits go to the selectedLines row with its
        /// order id and article number.
        /// </summary>
        private KolliRowModel lastItemSelected;

        /// <summary>
        /// Colour of the parcel the add dialog works on, used to mark selected grid cells.
        /// </summary>
        Color currentColor;
        /// <summary>
        /// Article picked for moving. It is removed from its parcel once the move panel is
        /// confirmed.
        /// </summary>
        private ArticleButton articleToMove;

        /// <summary>
        /// Binds the views and handlers, derives the sizes from the display, and hides the merge
        /// and move panels. The strip's layout-change and child-removed handlers keep the scroll
        /// position and the button lists in step with the views.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            // Erstellen Sie Ihre Anwendung hier
            SetContentView(Resource.Layout.activity_orderentry_kolli_main);
            listOfKolli = new List<KolliButton>();
            listOfArticleBtns = new List<ArticleButton>();

            ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            horizontalScrollViewMain = FindViewById<HorizontalScrollView>(Resource.Id.horizontalScrollView1);
            layout = FindViewById<LinearLayout>(Resource.Id.linearlayoutmain);
            linearLayoutchooseKolli = FindViewById<LinearLayout>(Resource.Id.linearLayoutchooseKolli);
            linearlayoutMoveArtToKolli = FindViewById<LinearLayout>(Resource.Id.linearllayoutMoveArtToKolli);
            spinnerMoveArtToKolli = FindViewById<Spinner>(Resource.Id.spinnerMoveArtToKolli);
            moveartOkBtn = FindViewById<Button>(Resource.Id.moveartOkBtn);
            moveartCancelBtn = FindViewById<Button>(Resource.Id.moveartCancelBtn);
            arInfoMoveToKolliTxt = FindViewById<TextView>(Resource.Id.arInfoMoveToKolliTxt);

            linearlayoutTotalKolli = FindViewById<LinearLayout>(Resource.Id.linearlayouttotalKolli);
            totalKolliTxt = FindViewById<TextView>(Resource.Id.totalkollitxt);
            totalNotPickedArticles = FindViewById<TextView>(Resource.Id.notpickedArticlesTxt);
            chooseBtnOk = FindViewById<Button>(Resource.Id.chooseKolliOkBtn);
            chooseBtnsCancel = FindViewById<Button>(Resource.Id.chooseKolliCancelBtn);
            chooseKolliBtnTxt = FindViewById<EditText>(Resource.Id.chooseKolliBtnTxt);

            horizontalLayout = FindViewById<LinearLayout>(Resource.Id.horilinearlaymain);
            horizontalLayout.LayoutChange += HorizontalLayout_LayoutChange;
            horizontalLayout.ChildViewRemoved += HorizontalLayout_ChildViewRemoved;
            chooseBtnOk.Click += ChooseBtnOk_Click;
            chooseBtnsCancel.Click += ChooseBtnsCancel_Click;
            moveartOkBtn.Click += MoveartOkBtn_Click;
            moveartCancelBtn.Click += MoveartCancelBtn_Click;
            GetPaddingForScreen();
            linearLayoutchooseKolli.Visibility = ViewStates.Gone;
            linearlayoutMoveArtToKolli.Visibility = ViewStates.Gone;
            // A missing extra yields -1, which GetKolliFromDB treats as no order.
            orderId = Intent.GetIntExtra("orderid", -1);
        }

        /// <summary>
        /// On every resume, refreshes the shared preview rows from the database and reads the order
        /// lines from the intent. The order lines must be set before
        /// CreateKolliWithArticlesInScroll computes any remaining quantity.
        /// </summary>
        protected override void OnResume()
        {
            GetKolliFromDB();

            orderLines = new List<OrderLine>();
            orderLines = JsonConvert.DeserializeObject<List<OrderLine>>(Intent.GetStringExtra("orderLines"));
            // Parcels are built from the stored rows only while the view holds none, so a later
            // resume keeps the parcels already on screen.
            if (horizontalLayout.ChildCount == 0)
            {
                CreateKolliWithArticlesInScroll();
            }
            base.OnResume();
        }



        /// <summary>
        /// Hole Kolli aus db
        /// EN: Get kolli from db
        /// DE: Holen Sie kolli aus db
        /// </summary>
        private void GetKolliFromDB()
        {
            // Skips the -1 default set in OnCreate, leaving the preview list as it was.
            if (orderId != null && orderId != -1)
            {
                Globals.Instance.KolliRowsPreview = new List<KolliRowModel>();
                Globals.Instance.KolliRowsPreview = SQLiteController.GetKolliRowsByOrderId((int)orderId);
            }
        }
        /// <summary>
        /// Saves before leaving. The Home menu item also calls this method, so both ways out
        /// persist the parcels.
        /// </summary>
        public override void OnBackPressed()
        {
            SaveKolli();
            base.OnBackPressed();
        }

        /// <summary>
        /// Speichern von Kolli in db vor dem Verlassen des Screens
        /// EN: Save kolli in db before leaving the Screen
        /// DE: Speichern Sie kolli in Datenbank, bevor Sie den Bildschirm verlassen
        /// </summary>
        private void SaveKolli()
        {
            // Replaces the order's stored rows: every row of the order is deleted first, then one
            // row per article and parcel is written. Example: two buttons for article A holding 1
            // and 2 in parcel 2 become one row with quantity 3, with name and weight from the
            // first button. With no article placed nothing is written, so the order ends up with
            // no rows.
            List<KolliRowModel> newKolliRows = new List<KolliRowModel>();
            SQLiteController.DeleteAllKolliRowsSqlite((int)orderId);
            Models.KolliRowModel newrow = new KolliRowModel();

            List<KolliRowModel> temp = listOfArticleBtns.GroupBy(x => new { x.ArticleNr, x.Kollinr })
                                           .Select(gr => new KolliRowModel
                                           {
                                               Articlenr = gr.Key.ArticleNr,
                                               Articlename = gr.FirstOrDefault().ArticleName,
                                               KolliNr = gr.Key.Kollinr,
                                               OrderId = (int)orderId,
                                               Quantity = gr.Sum(x => x.Quantity),
                                               Weight = gr.FirstOrDefault().Weight
                                           }).ToList();
            if (temp.Any())
            {
                SQLiteController.SaveKolliRowsInSqlite(temp);
            }

            // The preview list is left as an empty copy of newKolliRows, which gets nothing added
            // here; the next OnResume reloads it from the database.
            Globals.Instance.KolliRowsPreview = new List<KolliRowModel>(newKolliRows);
        }
        /// <summary>
        /// Closes the move panel without changes and shows the totals bar again.
        /// </summary>
        private void MoveartCancelBtn_Click(object sender, EventArgs e)
        {
            linearlayoutMoveArtToKolli.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
            articleToMove = null;
        }
        /// <summary>
        /// Moves articleToMove to the parcel picked in the spinner. The copy is added to the target
        /// before the original is removed. If the origin then becomes empty it is deleted, which
        /// renumbers the parcels, so the spinner's number has to be used before that happens.
        /// </summary>
        private void MoveartOkBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Spinner items are parcel numbers as text, filled in by PopulateSpinner.
                string radiobtn = spinnerMoveArtToKolli.SelectedItem?.ToString();
                if (!string.IsNullOrEmpty(radiobtn))
                {
                    // move artikel to kolli
                    AddArticlesToKolliLayoutByKolliNr(Convert.ToInt32(radiobtn));

                    // remove artikel from orign kolli
                    if (articleToMove != null)
                    {
                        // The copy in the target holds the same amount, so the remaining quantity
                        // stays the same. An emptied origin parcel is deleted here.
                        ViewGroup temp = (ViewGroup)articleToMove.Parent;
                        if (temp != null)
                        {
                            temp.RemoveView(articleToMove);
                            listOfArticleBtns.Remove(articleToMove);
                            DeleteKolliifNoArticle(articleToMove.Kollinr);
                        }
                    }
                }

                linearlayoutMoveArtToKolli.Visibility = ViewStates.Gone;
                linearlayoutTotalKolli.Visibility = ViewStates.Visible;
                articleToMove = null;
                // Refreshed after any deletion, so the figures match the rebuilt lists.
                totalKolliTxt.Text = listOfKolli.Count.ToString();

                var notPickedArticles = GetArticlesLeftToPick();
                totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(notPickedArticles.Sum(x => x.Quantity));
                SetQuantityOnKolliText();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("OrderEntry", ex.Message);
            }
        }

        /// <summary>
        /// Leaves merge mode. The typed numbers stay in the box until the next merge overwrites
        /// them.
        /// </summary>
        private void ChooseBtnsCancel_Click(object sender, EventArgs e)
        {
            linearLayoutchooseKolli.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
            markKolli = false;
        }

        /// <summary>
        /// Merges the parcels whose numbers are in the merge text into one. Example: with parcels
        /// 1, 2 and 3 and the text "3,1,", parcel 1 is the target and parcel 3 is deleted. The
        /// articles of parcel 3 are then re-created as new buttons in parcel 1.
        /// </summary>
        private void ChooseBtnOk_Click(object sender, EventArgs e)
        {
            markKolli = false;
            var text = chooseKolliBtnTxt.Text;
            string[] separators = { "," };
            string[] result = text.Split(separators, StringSplitOptions.None);

            // Each part of the comma-separated input is compared with the parcel numbers as text.
            // The trailing comma adds an empty part that matches nothing, and a number entered
            // twice still selects that parcel once.
            var KolliList = listOfKolli.SelectMany(x => result,
                                   (x, y) => new { x, y })
                                   .Where(c => c.x.KolliNr.ToString() == c.y.ToString())
                                   .Select(c => c.x)
                                   .Distinct()
                                   .ToList();

            // The article buttons of the matched parcels are collected before any deletion, so
            // their data is still at hand after their views are gone.
            var articleBtnInKolli = listOfArticleBtns.SelectMany(x => KolliList,
                                   (x, y) => new { x, y })
                                   .Where(c => c.x.Kollinr == c.y.KolliNr)
                                   .Select(c => c.x).ToList();

            selectedLines = new List<KolliRowModel>();
            KolliButton firstkolli = new KolliButton(this);
            // The first matching parcel receives the articles and the other matches are deleted.
            // If nothing matches, the panel is closed with nothing changed.
            firstkolli = KolliList.FirstOrDefault();
            if (firstkolli == null)
            {
                linearLayoutchooseKolli.Visibility = ViewStates.Gone;
                linearlayoutTotalKolli.Visibility = ViewStates.Visible;
                return;
            }

            // Each parcel occurs once in the list, so removing the target leaves only the
            // parcels to delete.
            KolliList.Remove(firstkolli);
            // Each deletion removes a column and renumbers the rest through ResetButtons. The
            // target is the first match in listOfKolli, which follows column order, so only later
            // columns shift and the target's number stays valid.
            foreach (var item in KolliList)
            {
                DeleteKollliByNr(item.KolliNr);
            }

            foreach (var item in articleBtnInKolli)
            {
                // Articles already in the target are skipped. Those from deleted parcels carry
                // numbers higher than the target's, so they pass this check and are copied.
                if (item.Kollinr != firstkolli.KolliNr)
                {
                    selectedLines.Add(new KolliRowModel()
                    {
                        KolliNr = firstkolli.KolliNr,
                        Articlenr = item.ArticleNr,
                        isSelected = true,
                        Articlename = item.ArticleName,
                        Weight = item.Weight,
                        Quantity = item.Quantity
                    });
                }
            }
            // Turns the collected rows into new buttons in the target and refreshes its totals.
            // The old buttons went away with their deleted columns.
            AddArticlesToKolliLayoutByKolliNr(firstkolli.KolliNr);

            totalKolliTxt.Text = listOfKolli.Count.ToString();

            var notPickedArticles = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(notPickedArticles.Sum(x => x.Quantity));
            SetQuantityOnKolliText();

            linearLayoutchooseKolli.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Fires when a column leaves the strip, as in DeleteKollliByNr. Rebuilding from the views
        /// is what drops the deleted parcel and its articles from both lists.
        /// </summary>
        private void HorizontalLayout_ChildViewRemoved(object sender, ViewGroup.ChildViewRemovedEventArgs e)
        {
            var removed = e.Child;
            ResetButtons();
        }
        /// <summary>
        /// Walks the strip in column order, renumbers the parcels 1..n and stamps each article with
        /// its parcel's new number. It relies on the column shape that
        /// SetKolliWithChildrenLayoutInParent builds. Example: after column 2 of 1, 2, 3 is
        /// deleted, the old parcel 3 becomes 2 and kolliIndex becomes 2.
        /// </summary>
        private void ResetButtons()
        {
            listOfKolli = new List<KolliButton>();
            listOfArticleBtns = new List<ArticleButton>();
            // The colours restart, so the columns take the colour sequence again from the first
            // column.
            ColorHelper.colorIndex = 0;

            int count = 0;
            int kolliChildCount = horizontalLayout.ChildCount;
            for (int i = 0; i < kolliChildCount; i++)
            {
                count++;
                KolliLayout kollilayout = (KolliLayout)horizontalLayout.GetChildAt(i);
                kollilayout.KolliNr = count;
                KolliScroll scrollview = (KolliScroll)kollilayout.GetChildAt(0);
                scrollview.KolliNr = count;
                KolliButton kollibtnNew = (KolliButton)kollilayout.GetChildAt(1);
                kollibtnNew.KolliNr = count;
                kollibtnNew.btnColor = ColorHelper.GetSetNextColor();
                listOfKolli.Add(kollibtnNew);
                KolliArticlesContentLayout articlesInkolli = (KolliArticlesContentLayout)scrollview.GetChildAt(0);
                articlesInkolli.KolliNr = count;
                int articlesInkolliChildrenCount = articlesInkolli.ChildCount;
                for (int j = 0; j < articlesInkolliChildrenCount; j++)
                {
                    ArticleButton articleBtnNew = (ArticleButton)articlesInkolli.GetChildAt(j);
                    articleBtnNew.Kollinr = count;

                    listOfArticleBtns.Add(articleBtnNew);
                }
            }

            totalKolliTxt.Text = listOfKolli.Count.ToString();

            var notPickedArticles = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(notPickedArticles.Sum(x => x.Quantity));
            SetQuantityOnKolliText();

            kolliIndex = count;
        }
        /// <summary>
        /// After a layout pass the strip scrolls to its right end, showing the newest column,
        /// unless scrollToEnd was set. In that case this one pass is skipped and the flag is
        /// cleared.
        /// </summary>
        private void HorizontalLayout_LayoutChange(object sender, View.LayoutChangeEventArgs e)
        {
            if (!scrollToEnd)
            {
                horizontalScrollViewMain.ScrollTo(horizontalLayout.Width, 0);
            }
            else
            {
                scrollToEnd = false;
            }
        }
        /// <summary>
        /// Erstellen Sie Kollis mit Artikeln im horizontalen Scroll-Layout aus Globals.Instance.KolliRowsPreview
        /// EN: Create kollis with articles in the horizontal scroll layout from Globals.Instance.KolliRowsPreview
        /// DE: Erstellen Sie Kollis mit Artikeln im horizontalen Scroll-Layout aus Globals.Instance.KolliRowsPreview
        /// </summary>
        private void CreateKolliWithArticlesInScroll()
        {
            // Builds one column per distinct stored parcel number above zero, in the order the
            // groups first appear, numbering them from kolliIndex + 1. Rows with an empty article
            // name or number are skipped, so a parcel made only of such rows shows as an empty
            // column.
            ColorHelper.colorIndex = 0;
            if (Globals.Instance.KolliRowsPreview != null)
            {
                foreach (var kolli in Globals.Instance.KolliRowsPreview.Where(x => x.KolliNr > 0).GroupBy(x => x.KolliNr).Select(g => new { Key = g.Key, Articles = g }).ToList())
                {
                    kolliIndex++;
                    var kolliLayout = GetSetKolliLayout();
                    kolliLayout.KolliNr = kolliIndex;
                    var scroll = GetSetScrollView();
                    scroll.KolliNr = kolliIndex;
                    var newLayout = GetSetInneLayout();
                    var newRowKolli = new KolliRowModel();
                    // The button's number comes from kolliIndex inside GetKolliButton, and the
                    // article buttons get the same number, so gaps in stored numbers are closed.
                    newRowKolli.KolliNr = kolliIndex;
                    newbtn = GetKolliButton(newRowKolli);
                    foreach (var article in kolli.Articles)
                    {
                        if (!string.IsNullOrEmpty(article.Articlename) && !string.IsNullOrEmpty(article.Articlenr))
                        {
                            article.KolliNr = newRowKolli.KolliNr;
                            articleBtn = GetArticleBtn(article);
                            newLayout.AddView(articleBtn);
                            listOfArticleBtns.Add(articleBtn);
                        }
                    }
                    SetKolliWithChildrenLayoutInParent(kolliLayout, scroll, newLayout);
                    listOfKolli.Add(newbtn);

                    // Totals are refreshed for each parcel, so the last pass leaves the final
                    // figures.
                    totalKolliTxt.Text = listOfKolli.Count.ToString();
                    //count total qty left to pick

                    var notPickedArticles = GetArticlesLeftToPick();
                    totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(notPickedArticles.Sum(x => x.Quantity));
                    SetQuantityOnKolliText();
                }
            }
        }
        /// <summary>
        /// ins horizontale Scroll-Layout setzen
        /// EN: Set in the horizontal scroll layout
        /// DE: In das horizontale Scroll-Layout stellen
        /// </summary>
        /// <param name="KolliLayout"></param>
        /// <param name="scroll"></param>
        /// <param name="newLayout"></param>
        private void SetKolliWithChildrenLayoutInParent(LinearLayout KolliLayout, ScrollView scroll, LinearLayout newLayout)
        {
            // The order of children matters: the scroll view goes in at index 0 and the parcel
            // button at index 1, positions that ResetButtons and AddArticlesToKolliLayoutByKolliNr
            // read back. The button comes from the newbtn field, not a parameter.
            scroll.AddView(newLayout);
            KolliLayout.AddView(scroll);
            KolliLayout.AddView(newbtn);
            horizontalLayout.AddView(KolliLayout);
            horizontalLayout.BaselineAligned = false;
        }

        /// <summary>
        /// inner layout setzen für artikel buttons im KolliLayout
        /// EN: Set inner layout for article buttons in the kolli layout
        /// DE: Innenlayout für Artikeltasten im Kolli-Layout platzieren
        /// </summary>
        /// <returns></returns>
        private KolliArticlesContentLayout GetSetInneLayout()
        {
            // Vertical stack of article buttons, full width and wrapping its height. Its bottom
            // gravity keeps the buttons at the lower edge.
            var newLayout = new KolliArticlesContentLayout(this)
            {
                Orientation = Android.Widget.Orientation.Vertical
            };
            var layoutparams1 = new ViewGroup.LayoutParams(-1, -2);
            newLayout.LayoutParameters = layoutparams1;
            newLayout.SetGravity(GravityFlags.Bottom);
            newLayout.BaselineAligned = false;
            return newLayout;
        }

        /// <summary>
        /// Setzen ScrollView in dem Inneren-Layout
        /// EN: Set ScrollView in the inner layout
        /// DE: Setzen Sie ScrollView in das innere Layout
        /// </summary>
        /// <returns></returns>
        private KolliScroll GetSetScrollView()
        {
            // Fixed-height scroller for a column's articles: 330 dp above 6.5 inches and 220 dp
            // otherwise. At density 2.0, 220 × 2 + 0.5 = 440.5, truncated to 440 px.
            var scroll = new KolliScroll(this);
            int temp = 0;
            if (diagonalInches > 6.5)
            {
                temp = (int)(330 * padding + 0.5f);
            }
            else
            {
                temp = (int)(220 * padding + 0.5f);
            }
            scroll.LayoutParameters = new ViewGroup.LayoutParams(LayoutParams.MatchParent, temp);

            // FillViewport stretches a short content layout to the scroller's height, so its
            // bottom gravity places the buttons at the bottom.
            scroll.FillViewport = true;
            return scroll;
        }
        /// <summary>
        /// Padding muss für jedes eizelne Layoutelement in dp holt werden aufgrund der verschiedenen Bildschirmgrößen
        /// EN: Padding must be calculated for every UI part in dp because of the different screen sizes
        /// DE: Polsterung muss für jeden UI-Teil in dp berechnet werden, da die Bildschirmgrößen unterschiedlich sind
        /// </summary>
        private void GetPaddingForScreen()
        {
            // Example: at density 2.625, 10 dp gives 26.25 + 0.5 = 26.75, truncated to 26 px. A
            // screen of 3 by 4 inches has a 5 inch diagonal, below the 6.5 split, so columns are
            // 150 dp wide.
            padding = this.Resources.DisplayMetrics.Density;
            padding10 = (int)(10 * padding + 0.5f);
            padding5 = (int)(5 * padding + 0.5f);
            //calculate inches of devices
            YInches = this.Resources.DisplayMetrics.HeightPixels / this.Resources.DisplayMetrics.Ydpi;
            XInches = this.Resources.DisplayMetrics.WidthPixels / this.Resources.DisplayMetrics.Xdpi;
            diagonalInches = Math.Sqrt((double)((XInches * XInches) + (YInches * YInches)));
            if (diagonalInches > 6.5)
            {
                //Set kolliWidth because biggerScreen
                kolliwidth = (int)(210 * padding + 0.5f);
            }
            else
            {
                //Set kolliWidth because smallerScreen
                kolliwidth = (int)(150 * padding + 0.5f);
            }
        }
        /// <summary>
        /// Holen Sie sich ein layout für Kolli-Buttons und artikelbuttons
        /// EN: Get a layout for kolli buttons and article buttons
        /// DE: Laden Sie ein Layout für Kolli-Schaltflächen und Artikelschaltflächen ab
        /// </summary>
        /// <returns></returns>
        private KolliLayout GetSetKolliLayout()
        {
            // Column container, kolliwidth wide, with a 5 dp right margin separating it from the
            // next column. It fills the strip's height on large screens and is 300 dp high on
            // small ones.
            var newLayout = new KolliLayout(this) { Orientation = Android.Widget.Orientation.Vertical };
            newLayout.SetPadding(padding5, padding5, padding5, padding5);
            newLayout.SetBackgroundResource(Resource.Drawable.addkollirectangle);
            int x = 0;

            if (diagonalInches > 6.5)
            {
                x = LayoutParams.MatchParent;
            }
            else
            {
                x = (int)(300 * padding + 0.5f);
            }
            var params1 = new LinearLayout.LayoutParams(kolliwidth, x);
            params1.Gravity = GravityFlags.Bottom;
            params1.SetMargins(0, 0, (int)(5 * padding + 0.5f), 0);
            newLayout.LayoutParameters = params1;
            newLayout.SetGravity(GravityFlags.Bottom);
            newLayout.BaselineAligned = false;
            return newLayout;
        }
        /// <summary>
        /// kolli button machen
        /// EN: make kolli button
        /// DE: Kolli-Schaltfläche erstellen
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private KolliButton GetKolliButton(KolliRowModel item)
        {
            // The number comes from kolliIndex, so callers raise kolliIndex first. A row argument
            // takes the next colour in sequence. Null reuses the current colour, which
            // SetValuesIfNewKOlliOrExisting has just advanced, so a parcel from the add dialog
            // gets the colour shown in that dialog's preview.
            newbtn = new KolliButton(this);
            newbtn.KolliNr = kolliIndex;
            newbtn.Text = "Kolli " + newbtn.KolliNr.ToString();
            newbtn.SetCompoundDrawablesWithIntrinsicBounds(0, 0, Resource.Drawable.ic_delete, 0);
            if (item != null)
            {
                newbtn.btnColor = ColorHelper.GetSetNextColor();
            }
            else
            {
                newbtn.btnColor = ColorHelper.GetSetCurrectColor();
            }
            newbtn.Click += KolliBtn_Click;
            return newbtn;
        }
        /// <summary>
        /// Artikelschaltfläche erstellen
        /// EN: Make article button
        /// DE: Artikelschaltfläche erstellen
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private ArticleButton GetArticleBtn(KolliRowModel item)
        {
            // Copies the parcel, article and amount from the row, so the caller must set the row's
            // KolliNr first. Heights are 85 dp below 6.5 inches and 78 dp otherwise.
            articleBtn = new ArticleButton(this);
            articleBtn.Kollinr = item.KolliNr;
            articleBtn.ArticleNr = item.Articlenr;
            articleBtn.ArticleName = item.Articlename;
            articleBtn.Quantity = item.Quantity;
            articleBtn.Weight = item.Weight;
            // A null transformation shows the text as written instead of a button's default
            // capitals.
            articleBtn.TransformationMethod = null;
            int x = 0;
            if (diagonalInches < 6.5)
            {
                x = (int)(85 * padding + 0.5f);
            }
            else
            {
                x = (int)(78 * padding + 0.5f);
            }

            LinearLayout.LayoutParams params1 = new LinearLayout.LayoutParams(LayoutParams.MatchParent, x);
            params1.SetMargins(0, 0, 0, (int)(5 * padding + 0.5f));
            articleBtn.LayoutParameters = params1;
            articleBtn.btnColor = Color.ParseColor("#5a87a1");
            var artname = articleBtn.ArticleName;
            // Names over 13 characters are cut to 13 plus two dots, so "Screwdriver set large"
            // shows as "Screwdriver s..". A name must be set, since its length is read.
            if (articleBtn.ArticleName.Length > 13)
            {
                artname = artname.Substring(0, 13) + "..";
            }

            articleBtn.Text = artname + "\nAntal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(articleBtn.Quantity);
            articleBtn.Click += ArticleBtn_Click;
            return articleBtn;
        }
        /// <summary>
        /// Artikelschaltfläche OnClick-Handler
        /// EN: Article button OnClick handler
        /// DE: Artikelschaltfläche OnClick-Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ArticleBtn_Click(object sender, EventArgs e)
        {
            // In merge mode, appends the article's parcel number with a trailing comma and moves
            // the cursor to the end. Otherwise the options dialog opens for this article.
            var item = sender as ArticleButton;
            if (markKolli)
            {
                chooseKolliBtnTxt.Text += item.Kollinr.ToString() + ",";
                chooseKolliBtnTxt.SetSelection(chooseKolliBtnTxt.Text.Length);
            }
            else
            {
                DialogOptions(sender);
            }
        }
        /// <summary>
        /// OnClick-Handler der Kolli-Schaltfläche
        /// EN: Kolli button OnClick handler
        /// DE: Klicken Sie auf den Kolli-Schaltflächen-Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KolliBtn_Click(object sender, EventArgs e)
        {
            // Same as for articles, using the parcel's own number and the parcel set of options.
            var item = sender as KolliButton;
            if (markKolli)
            {
                chooseKolliBtnTxt.Text += item.KolliNr.ToString() + ",";
                chooseKolliBtnTxt.SetSelection(chooseKolliBtnTxt.Text.Length);
            }
            else
            {
                DialogOptions(sender);
            }
        }

        //Menu starts on the right upper hand
        #region MenuStart

        /// <summary>
        /// Optionsmenü laden
        /// EN: Inflate OptionsMenu
        /// DE: OptionsMenu laden
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.kolli_orderentry_menu, menu);
            return true;
        }
        /// <summary>
        /// Menüeintragsauswahl
        /// EN: menu item select
        /// DE: Menüpunkt auswählen
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home runs OnBackPressed, which saves and closes. The add item opens the dialog for a
            // new parcel, and the save item writes without leaving. Every id, handled or not, also
            // goes to the base.
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
                case Resource.Id.menu_add_kolli_Addkolli:
                    AddKolliDialogInitialize(null);
                    break;
                case Resource.Id.menu_saveandsend_kolli:
                    SaveKolli();
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }
        #endregion
        /// <summary>
        /// Dialogfenster zum Hinzufügen eines neuen Kolli initialisieren
        /// EN: AddKollDialog initialize
        /// DE: AddKollDialog initialisieren
        /// </summary>
        private void AddKolliDialogInitialize(KolliButton kollibtn)
        {
            // Builds the dialog that adds articles to a new parcel (null) or to an existing one.
            // Its grid lists only order lines with quantity left to pack. Ticking a cell adds a
            // copy of that line with its full remaining quantity, which the quantity field can
            // then change. OK hands the rows to CreateNewKolliFromSelectedOrderLines.
            if (myDialog != null)
            {
                myDialog = null;
            }
            myDialog = new Dialog(this);
            myDialog.SetContentView(Resource.Layout.dialog_addkolli);
            myDialog.Window.SetBackgroundDrawableResource(Resource.Drawable.dialogStyle);

            kollinrTxt = myDialog.FindViewById<TextView>(Resource.Id.addKolliKollinrTxt);
            Button btnOk = myDialog.FindViewById<Button>(Resource.Id.AddKolliOKBtn);
            Button btnCancel = myDialog.FindViewById<Button>(Resource.Id.AddKolliCancelBtn);
            GridView gridview = myDialog.FindViewById<GridView>(Resource.Id.gridview1);
            TextView addKolliartQty = myDialog.FindViewById<TextView>(Resource.Id.qtyTxtTopLeft);
            artQtyOrdered = myDialog.FindViewById<TextView>(Resource.Id.artQtyTxtTopLeft);
            artnrTxt = myDialog.FindViewById<TextView>(Resource.Id.artnrTopLeft);
            this.addkolliartQty = myDialog.FindViewById<EditText>(Resource.Id.articleQty);
            artNameTxt = myDialog.FindViewById<TextView>(Resource.Id.artNameTxtKolli);

            linesThatCanBeSelected = new List<KolliRowModel>();

            var notPickedArticles = GetArticlesLeftToPick();
            var adapter = new GridViewWithKolliMarks(this, Android.Resource.Layout.SimpleListItem1, notPickedArticles.Where(x => x.Quantity > 0).ToList());

            gridview.Adapter = adapter;
            (gridview.Adapter as GridViewWithKolliMarks).SetCheckboxVisibile(true);
            btn1 = myDialog.FindViewById<Button>(Resource.Id.addkolliPreview1);

            // Must run before OK is pressed: for a new parcel it advances the colour that
            // GetKolliButton(null) then reuses.
            SetValuesIfNewKOlliOrExisting(kollibtn, btnOk);

            btnOk.Click += (sender, e) =>
            {
                CreateNewKolliFromSelectedOrderLines(kollibtn);
            };
            btnCancel.Click += CancelAddKolli_Click;
            this.addkolliartQty.AfterTextChanged += AddkolliartQty_AfterTextChanged;
            // Each dialog starts with no selected rows and every grid row unticked.
            selectedLines = new List<KolliRowModel>();
            (gridview.Adapter as GridViewWithKolliMarks).DataSource.ToList().ForEach(c => { c.isSelected = false; });

            gridview.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                if (e.View != null)
                {
                    var item = (gridview.Adapter as GridViewWithKolliMarks).DataSource[e.Position];
                    // A fully packed line cannot be ticked; a toast says so.
                    if (item.Quantity > 0)
                    {
                        CheckBox ckBox = (CheckBox)e.View.FindViewById(Resource.Id.notpicked_checkbox);
                        ckBox.Checked = !ckBox.Checked;
                        item.isSelected = ckBox.Checked;
                        if (item.isSelected)
                        {
                            // A copy, so quantity edits change the row to be added and not the
                            // grid's remaining figure.
                            var row = new KolliRowModel(item);
                            selectedLines.Add(row);
                            lastItemSelected = row;

                            artnrTxt.Text = "Artnr:  " + item.Articlenr;
                            artNameTxt.Text = item.Articlename + " | ";
                            artQtyOrdered.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.Quantity, item.NrOfDecimalsFromArticle());
                            // Setting the text fires AfterTextChanged. lastItemSelected already
                            // points to the new row, so the handler writes the same quantity back.
                            this.addkolliartQty.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.Quantity, item.NrOfDecimalsFromArticle());
                            ((EditText)this.addkolliartQty).SetSelection(((EditText)this.addkolliartQty).Text.Length);
                            (gridview.Adapter as GridViewWithKolliMarks).SetGridViewOnSelect(currentColor);
                        }
                        else
                        {
                            // Unticking removes the first selected row with the same order id and
                            // article number. lastItemSelected is cleared before the field is
                            // emptied, so the text-change handler writes nothing.
                            var row = new KolliRowModel(item);
                            var temp = selectedLines.Where(x => x.OrderId == item.OrderId).Where(x => x.Articlenr == item.Articlenr).FirstOrDefault();
                            if (temp != null)
                            {
                                selectedLines.Remove(temp);
                            }
                            lastItemSelected = null;
                            artnrTxt.Text = string.Empty;
                            artNameTxt.Text = string.Empty;
                            this.addkolliartQty.Text = string.Empty;
                            (gridview.Adapter as GridViewWithKolliMarks).SetActiveBackground(null);
                        }
                    }
                    else
                    {
                        Toast.MakeText(this, "Artikel är redan färdigt plockat i kolli", ToastLength.Long).Show();
                    }
                    adapter.NotifyDataSetChanged();
                }
            };

            myDialog.Show();
        }
        /// <summary>
        /// Gives one row per order line: the ordered quantity, with null as 0, minus the sum over
        /// article buttons with the same article number. Example: 10 ordered with buttons of 4 and
        /// 3 gives 3. Buttons over the ordered amount give a negative value, and lines with no
        /// buttons keep their full amount.
        /// </summary>
        private List<KolliRowModel> GetArticlesLeftToPick()
        {
            return orderLines
                    .GroupJoin(listOfArticleBtns, x => x.ArtNr, y => y.ArticleNr, (x, newGroup) => new KolliRowModel
                    {
                        Articlenr = x.ArtNr,
                        Quantity = (x.QuantityOrdered ?? 0) - newGroup.Sum(z => z.Quantity),
                        Articlename = x.Description,
                        OrderId = x.OrderId,
                        Weight = x.Weight
                    }).ToList();
        }

        private void SetValuesIfNewKOlliOrExisting(KolliButton kollibtn, Button OkBtn)
        {
            // For a new parcel, the dialog shows number kolliIndex + 1, the number
            // CreateNewKolliFromSelectedOrderLines assigns after raising kolliIndex, and takes the
            // next colour. For an existing parcel, it shows that parcel's number and colour. The
            // colour fills the oval preview button.
            Color test = default;
            if (kollibtn == null)
            {
                test = ColorHelper.GetSetNextColor();
                myDialog.SetTitle("Skapa kolli");
                currentColor = test;
                kollinrTxt.Text = (kolliIndex + 1).ToString();
            }
            else
            {
                myDialog.SetTitle("Lägg till artiklar i kolli");
                OkBtn.Text = "OK";
                test = kollibtn.btnColor;
                currentColor = test;
                kollinrTxt.Text = kollibtn.KolliNr.ToString();
            }
            btn1.SetBackgroundDrawable(ColorHelper.SetColorandOvalBtn(test));
            btn1.Text = String.Empty;
        }
        private void AddkolliartQty_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            // Writes the typed amount, parsed with the culture-aware decimal conversion, into the
            // selected row of the last ticked line, matched by order id and article number.
            if (selectedLines.Count > 0 && lastItemSelected != null)
            {
                var item = selectedLines.Where(x => x.OrderId == lastItemSelected.OrderId).Where(x => x.Articlenr == lastItemSelected.Articlenr).FirstOrDefault();
                if (item != null)
                {
                    item.Quantity = ((EditText)addkolliartQty).Text.ConvertToDecimalCultureInfo();
                }
            }
        }
        private void CancelAddKolli_Click(object sender, EventArgs e)
        {
            myDialog.Dismiss();
        }

        /// <summary>
        /// ok btn des dialogs
        /// EN: ok btn of the dialog
        /// DE: Ok-Taste des Dialogs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddKolliOK_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// AddKollibtn on dialog bottom
        /// EN: AddKollibtn on dialog bottom
        /// DE: AddKollibtn am unteren Rand des Dialogs
        /// </summary>
        /// <param name="kollibtn"></param>
        private void CreateNewKolliFromSelectedOrderLines(KolliButton kollibtn)
        {
            // Null builds a new column numbered kolliIndex + 1 with one article button per
            // selected row; a parcel button adds the rows to that parcel instead. The dialog
            // closes either way, even with nothing selected, which for a new parcel leaves an
            // empty column.
            if (kollibtn == null)
            {
                kolliIndex++;
                var kolliLayout = GetSetKolliLayout();
                kolliLayout.KolliNr = kolliIndex;
                var scroll = GetSetScrollView();
                scroll.KolliNr = kolliIndex;
                var newLayout = GetSetInneLayout();
                newLayout.KolliNr = kolliIndex;
                // Null makes the button reuse the colour picked when the dialog opened.
                newbtn = GetKolliButton(null);
                foreach (var selectedLine in selectedLines)
                {
                    selectedLine.KolliNr = newbtn.KolliNr;
                    articleBtn = GetArticleBtn(selectedLine);
                    listOfArticleBtns.Add(articleBtn);
                    newLayout.AddView(articleBtn);
                }
                SetKolliWithChildrenLayoutInParent(kolliLayout, scroll, newLayout);
                listOfKolli.Add(newbtn);

                totalKolliTxt.Text = listOfKolli.Count.ToString();

                var notPickedArticles = GetArticlesLeftToPick();
                totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(notPickedArticles.Sum(x => x.Quantity));
                SetQuantityOnKolliText();
            }
            else
            {
                AddArticlesToKolliLayoutByKolliNr(kollibtn.KolliNr);
            }
            myDialog.Dismiss();
        }

        /// <summary>
        /// Artikelschaltflächen in ein bestimmtes Kolli-Layout platzieren
        /// EN: Put the newly created article buttons into a specific kolli layout panel
        /// DE: Platzieren Sie die neu erstellten Artikelschaltflächen in einem bestimmten Kolli-Layoutbereich
        /// </summary>
        /// <param name="kolliNr"></param>
        private void AddArticlesToKolliLayoutByKolliNr(int kolliNr)
        {
            // Finds the column with the matching KolliNr and adds one article button per row of
            // selectedLines, stamping the parcel number onto each row. If no column matches,
            // nothing is added and the totals are not refreshed.
            int kolliChildCount = horizontalLayout.ChildCount;
            for (int i = 0; i < kolliChildCount; i++)
            {
                KolliLayout kollilayout = (KolliLayout)horizontalLayout.GetChildAt(i);
                if (kollilayout.KolliNr == kolliNr)
                {
                    KolliScroll scrollview = (KolliScroll)kollilayout.GetChildAt(0);
                    KolliArticlesContentLayout articlesInkolli = (KolliArticlesContentLayout)scrollview.GetChildAt(0);
                    foreach (var selectedLine in selectedLines)
                    {
                        selectedLine.KolliNr = kolliNr;
                        articleBtn = GetArticleBtn(selectedLine);
                        listOfArticleBtns.Add(articleBtn);
                        articlesInkolli.AddView(articleBtn);
                    }

                    // Keeps the strip where it is on the coming layout pass instead of jumping to
                    // the newest column.
                    scrollToEnd = true;
                    horizontalLayout.Invalidate();

                    totalKolliTxt.Text = listOfKolli.Count.ToString();

                    var notPickedArticles = GetArticlesLeftToPick();
                    totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(notPickedArticles.Sum(x => x.Quantity));
                    SetQuantityOnKolliText();
                    break;
                }
            }
        }

        private void DialogOptions(object buttonsender)
        {
            // Opens the options dialog for a tapped button: parcel buttons hide the article
            // section, and article buttons hide the parcel section. Each handler replaces its
            // sender with the tapped button, so the actions work on that button rather than on the
            // dialog's own.
            if (myDialog != null)
            {
                myDialog = null;
            }
            myDialog = new Dialog(this);
            myDialog.SetTitle("Vad vill du göra?");
            myDialog.SetContentView(Resource.Layout.dialog_options);
            myDialog.Window.SetBackgroundDrawableResource(Resource.Drawable.dialogStyle);
            Button deleteArticleBtn = myDialog.FindViewById<Button>(Resource.Id.deleteArticleBtn);
            Button splitArticleBtn = myDialog.FindViewById<Button>(Resource.Id.splitArticleBtn);
            Button splitArticleByWeightBtn = myDialog.FindViewById<Button>(Resource.Id.splitArticleByWeightBtn);
            Button moveArticleKolliBtn = myDialog.FindViewById<Button>(Resource.Id.moveArticleToKollBtn);
            LinearLayout flow2Options = myDialog.FindViewById<LinearLayout>(Resource.Id.flow2optionslayout);
            Button AddKolliBtn = myDialog.FindViewById<Button>(Resource.Id.addKolliBtn);
            Button editKolliBtn = myDialog.FindViewById<Button>(Resource.Id.editKolliBtn);
            Button deleteKolliBtn = myDialog.FindViewById<Button>(Resource.Id.deleteKolliBtn);
            Button exitBtn = myDialog.FindViewById<Button>(Resource.Id.dialogOptionsExitBtn);
            Button markBothBtn = myDialog.FindViewById<Button>(Resource.Id.dialogOptionsMarkBtn);

            LinearLayout flow1plusOption = myDialog.FindViewById<LinearLayout>(Resource.Id.flow1withotptionlayout);
            LinearLayout flow2Without = myDialog.FindViewById<LinearLayout>(Resource.Id.flow2withoutoptions);

            flow2Options.Visibility = ViewStates.Gone;
            if (buttonsender is KolliButton)
            {
                flow1plusOption.Visibility = ViewStates.Gone;
            }
            else if (buttonsender is ArticleButton)
            {
                flow2Without.Visibility = ViewStates.Gone;
            }
            deleteArticleBtn.Click += (object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var temp = sender as ArticleButton;
                // Removing the view and the list entry puts the amount back into the remaining
                // figures. If the parcel still has articles, the totals are refreshed here;
                // otherwise the parcel is deleted and refreshes through ResetButtons.
                var tempGroup = (ViewGroup)temp.Parent;
                if (tempGroup != null)
                {
                    tempGroup.RemoveView(temp);
                    listOfArticleBtns.Remove(temp);

                    var res = DeleteKolliifNoArticle(temp.Kollinr);
                    if (res > 0)
                    {
                        // Content layout, then scroll view, then column: this is the column that
                        // held the article.
                        var articleCardView = (ViewGroup)tempGroup.Parent.Parent;
                        if (articleCardView != null)
                        {
                            scrollToEnd = true;
                            horizontalScrollViewMain.ScrollTo(articleCardView.Width, 0);
                        }
                        totalKolliTxt.Text = listOfKolli.Count.ToString();
                        var notPickedArticles = GetArticlesLeftToPick();
                        totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(notPickedArticles.Sum(x => x.Quantity));
                        SetQuantityOnKolliText();
                    }
                }
                myDialog.Dismiss();
            };
            splitArticleBtn.Click += (object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var temp = sender as ArticleButton;
                myDialog.Dismiss();

                ArticlesActionDialog(temp, Defs.SplitArticlesBy.Quantity);

            };
            splitArticleByWeightBtn.Click += (object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var temp = sender as ArticleButton;
                myDialog.Dismiss();
                ArticlesActionDialog(temp, Defs.SplitArticlesBy.Weight);
            };
            editKolliBtn.Click += (object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var temp = sender as KolliButton;
                myDialog.Dismiss();
                AddKolliDialogInitialize(temp);
            };
            deleteKolliBtn.Click += (object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var temp = sender as KolliButton;
                myDialog.Dismiss();
                DeleteKollliByNr(temp.KolliNr);
            };
            exitBtn.Click += (object c, EventArgs d) =>
            {
                myDialog.Dismiss();
            };
            markBothBtn.Click += (object c, EventArgs d) =>
            {
                myDialog.Dismiss();
            };
            // Starts merge mode with this parcel's number already entered. Further taps add more
            // numbers until OK or cancel.
            AddKolliBtn.Click += (object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var temp = sender as KolliButton;
                chooseKolliBtnTxt.Text = temp.KolliNr.ToString() + ",";
                chooseKolliBtnTxt.SetSelection(chooseKolliBtnTxt.Text.Length);
                linearLayoutchooseKolli.Visibility = ViewStates.Visible;
                linearlayoutTotalKolli.Visibility = ViewStates.Gone;
                markKolli = true;
                myDialog.Dismiss();
            };
            // Opens the move panel for this article and stages one row with its data.
            // MoveartOkBtn_Click overwrites the row's KolliNr of -1 with the target number when it
            // adds the row.
            moveArticleKolliBtn.Click += (object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var temp = sender as ArticleButton;
                articleToMove = temp;
                linearlayoutMoveArtToKolli.Visibility = ViewStates.Visible;
                linearlayoutTotalKolli.Visibility = ViewStates.Gone;
                PopulateSpinner();
                arInfoMoveToKolliTxt.Text = $"Artnamn: {temp.ArticleName} | Artnr: {temp.ArticleNr} | Kollinr: {temp.Kollinr.ToString()} ";
                selectedLines = new List<KolliRowModel>();
                selectedLines.Add(new KolliRowModel()
                {
                    KolliNr = -1,
                    Articlenr = temp.ArticleNr,
                    isSelected = true,
                    Articlename = temp.ArticleName,
                    Weight = temp.Weight,
                    Quantity = temp.Quantity
                });

                myDialog.Dismiss();
            };
            myDialog.Show();
        }

        private void PopulateSpinner()
        {
            // Lists every current parcel number as text, the origin included.
            var kollinr = listOfKolli.Select(x => x.KolliNr.ToString()).ToArray();
            var arrayAdapter = new ArrayAdapter<string>(this, Resource.Layout.spinner_style_for_diaglogmodel, kollinr);
            arrayAdapter.SetDropDownViewResource(Resource.Drawable.spinner_order_style);
            spinnerMoveArtToKolli.Adapter = arrayAdapter;
        }

        /// <summary>
        /// kollinr running from 1..x not like in db..1, 2, 4...x
        /// </summary>
        /// <param name="kollinr"></param>
        private int DeleteKolliifNoArticle(int kollinr)
        {
            // Returns how many articles the parcel still holds; with none, the parcel is deleted
            // and 0 is returned. Callers must remove the article from listOfArticleBtns first, or
            // the count includes it.
            var listofartwithkolli = listOfArticleBtns.Where(x => x.Kollinr == kollinr).ToList();
            if (listofartwithkolli.Any())
            {
                return listofartwithkolli.Count;
            }
            else
            {
                DeleteKollliByNr(kollinr);
                return 0;
            }
        }
        /// <summary>
        /// Takes the button out of its column, then the column out of the strip. The second removal
        /// fires HorizontalLayout_ChildViewRemoved, whose ResetButtons drops the parcel and its
        /// articles from both lists and renumbers the rest. An unknown number changes nothing but
        /// still refreshes the totals, and errors show as a toast.
        /// </summary>
        private void DeleteKollliByNr(int kollinr)
        {
            try
            {
                var kolliDelete = listOfKolli.Where(x => x.KolliNr == kollinr).FirstOrDefault();

                if (kolliDelete != null)
                {
                    var parentChild1 = kolliDelete.Parent as ViewGroup;
                    if (parentChild1 != null)
                    {
                        parentChild1.RemoveView(kolliDelete);
                        totalKolliTxt.Text = listOfKolli.Count.ToString();
                        var parentChild2 = parentChild1.Parent as ViewGroup;
                        if (parentChild2 != null)
                        {
                            parentChild2.RemoveView(parentChild1);
                        }
                    }
                }

                // Runs after the rebuild, so the count and sums reflect the removal.
                totalKolliTxt.Text = listOfKolli.Count.ToString();

                var notPickedArticles = GetArticlesLeftToPick();
                totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(notPickedArticles.Sum(x => x.Quantity));
                SetQuantityOnKolliText();
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }

        }

        private void DeleteArticleBtn_Click(object sender, EventArgs e)
        {
            if (sender is ArticleButton)
            {
                var temp = sender as ArticleButton;
                Toast.MakeText(this, "delete art " + temp.ArticleNr + " from KOlli" + temp.Kollinr.ToString(), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Ansicht zum Teilen von Artikeln nach Gewicht und Menge erstellen
        /// EN: Create view for splitting article by weight and qty
        /// DE: Erstellen Sie eine Ansicht zum Teilen von Artikeln nach Gewicht und Menge
        /// </summary>
        /// <param name="buttonsender"></param>
        /// <param name="split"></param>
        private void ArticlesActionDialog(object buttonsender, Defs.SplitArticlesBy split)
        {
            // Builds the split dialog for an article and shows the quantity section or the weight
            // section, opening the keyboard on its field. The original weight appears only when
            // the article has a weight, as quantity × weight per unit: 4 × 2.5 gives 10.
            try
            {
                var artButton = buttonsender as ArticleButton;
                if (myDialog != null)
                {
                    myDialog = null;
                }
                myDialog = new Dialog(this);
                myDialog.SetTitle("Dela artikel i flera kolli");
                myDialog.SetContentView(Resource.Layout.dialog_splitarticles);
                myDialog.Window.SetBackgroundDrawableResource(Resource.Drawable.dialogStyle);
                TextView artNameArtNr = myDialog.FindViewById<TextView>(Resource.Id.artNameArtNrTxt);
                TextView originalqty = myDialog.FindViewById<TextView>(Resource.Id.artqtyold);
                TextView originalartweight = myDialog.FindViewById<TextView>(Resource.Id.artweigthold);
                TextView artNameArtNr2 = myDialog.FindViewById<TextView>(Resource.Id.artNameArtNrTxt2);
                TextView originalqty2 = myDialog.FindViewById<TextView>(Resource.Id.artqtyold2);
                LinearLayout split1Layout = myDialog.FindViewById<LinearLayout>(Resource.Id.split1Layout);
                LinearLayout split2Layout = myDialog.FindViewById<LinearLayout>(Resource.Id.split2Layout);
                var artQtyPerKolliTxt = myDialog.FindViewById<EditText>(Resource.Id.artQtyPerKolliTxt);
                var artWeightPerKollixt = myDialog.FindViewById<EditText>(Resource.Id.artWeightPerKolliTxt);
                Button executeDialog = myDialog.FindViewById<Button>(Resource.Id.splitArticleBtn);
                Button closeDialog = myDialog.FindViewById<Button>(Resource.Id.closeDialog);

                artNameArtNr.Text = artButton.ArticleName + " | " + artButton.ArticleNr;
                artNameArtNr2.Text = artButton.ArticleName + " | " + artButton.ArticleNr;
                originalqty2.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(artButton.Quantity);
                originalqty.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(artButton.Quantity);
                if (artButton.Weight > 0)
                {
                    originalartweight.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(artButton.Quantity * artButton.Weight);
                }

                switch (split)
                {
                    case Defs.SplitArticlesBy.Quantity:
                        {
                            split2Layout.Visibility = ViewStates.Gone;
                            artQtyPerKolliTxt.RequestFocus();
                            ShowHideKeyboard.ShowKeyboard(artQtyPerKolliTxt, this);
                            break;
                        }
                    case Defs.SplitArticlesBy.Weight:
                        {
                            split1Layout.Visibility = ViewStates.Gone;
                            artWeightPerKollixt.RequestFocus();
                            ShowHideKeyboard.ShowKeyboard(artWeightPerKollixt, this);
                            break;
                        }
                }

                // Both split modes run the quantity split. By weight, the weight per kolli over the
                // article's weight gives the quantity per kolli.
                executeDialog.Click += (object c, EventArgs d) =>
                {
                    // Example: a unit weight of 2 with 5 typed gives 2.5 per parcel, passed as
                    // invariant text. Without a unit weight the quantity field is read, even in
                    // weight mode.
                    CreateKolliByQtyPerKolli(artButton, split == Defs.SplitArticlesBy.Weight && artButton.Weight > 0
                        ? (artWeightPerKollixt.Text.ConvertToDecimalCultureInfo() / artButton.Weight).ToString(System.Globalization.CultureInfo.InvariantCulture) : artQtyPerKolliTxt.Text);
                };
                closeDialog.Click += (object c, EventArgs d) =>
                {
                    myDialog.Dismiss();
                };
                myDialog.Show();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("OrderSplitKolliBy", ex.Message);
            }
        }
        private void CreateKolliByWeight(ArticleButton artButton, string artWeightPerKollixt)
        {
            myDialog.Dismiss();
        }
        /// <summary>
        /// Splits an article that is alone in its parcel into parcels of the given quantity, plus
        /// one parcel for the rest. Example: 10 with 3 per parcel scales to 1000 and 300, giving 3
        /// full parcels and a remainder of 100, which is 1. The origin is deleted and four new
        /// parcels hold 3, 3, 3 and 1. A per-parcel amount above the article's own leaves it
        /// unchanged.
        /// </summary>
        private void CreateKolliByQtyPerKolli(ArticleButton artButton, string artQtyPerKolliTxt)
        {
            //Werte müssen mal 100 genommen werden wegen Gleitkommadarstellung
            var artQtyAsLongValue = artButton.Quantity * 100;
            // Scaling by 100 takes the remainder on whole hundredths. A zero amount returns at
            // once, with the dialog still open.
            var artQtyPerKolliAsLongValue = (artQtyPerKolliTxt.ConvertToDecimalCultureInfo()) * 100;
            if (artQtyPerKolliAsLongValue == 0)
            {
                return;
            }

            int kolliCount = Convert.ToInt32(decimal.Truncate(artQtyAsLongValue / artQtyPerKolliAsLongValue));
            decimal restOfArtQtyAsLongValue = (decimal)Convert.ToInt32(artQtyAsLongValue % artQtyPerKolliAsLongValue) / 100;

            //wir kriegen die richtigen Daten zurück
            artQtyPerKolliAsLongValue = artQtyPerKolliAsLongValue / 100;

            //search for kolli
            var articlesinkolli = listOfArticleBtns.Where(x => x.Kollinr == artButton.Kollinr).ToList();
            // Only a parcel holding just this article is split; with more articles, a toast
            // refuses the split.
            if (articlesinkolli.Count == 1)
            {
                if (kolliCount > 0)
                {
                    // The deletion renumbers the remaining parcels and sets kolliIndex to their
                    // count, so the new parcels take the numbers right after them.
                    DeleteKollliByNr(artButton.Kollinr);

                    for (int i = 0; i < kolliCount; i++)
                    {
                        kolliIndex++;
                        var kolliLayout = GetSetKolliLayout();
                        kolliLayout.KolliNr = kolliIndex;
                        var scroll = GetSetScrollView();
                        scroll.KolliNr = kolliIndex;
                        var newLayout = GetSetInneLayout();
                        newLayout.KolliNr = kolliIndex;
                        var row = new KolliRowModel()
                        {
                            Articlenr = artButton.ArticleNr,
                            Quantity = artQtyPerKolliAsLongValue,
                            Articlename = artButton.ArticleName,
                            Weight = artButton.Weight,
                            KolliNr = kolliIndex
                        };
                        // A row argument gives each new parcel its own next colour.
                        newbtn = GetKolliButton(row);
                        articleBtn = GetArticleBtn(row);
                        listOfArticleBtns.Add(articleBtn);
                        newLayout.AddView(articleBtn);
                        SetKolliWithChildrenLayoutInParent(kolliLayout, scroll, newLayout);
                        listOfKolli.Add(newbtn);
                    }
                }

                //rest of qty
                if (kolliCount > 0 && restOfArtQtyAsLongValue > 0)
                {
                    kolliIndex++;
                    var kolliLayout = GetSetKolliLayout();
                    kolliLayout.KolliNr = kolliIndex;
                    var scroll = GetSetScrollView();
                    scroll.KolliNr = kolliIndex;
                    var newLayout = GetSetInneLayout();
                    newLayout.KolliNr = kolliIndex;
                    var row = new KolliRowModel() { Articlenr = artButton.ArticleNr, Quantity = restOfArtQtyAsLongValue, Articlename = artButton.ArticleName, Weight = artButton.Weight, KolliNr = kolliIndex };
                    newbtn = GetKolliButton(row);
                    articleBtn = GetArticleBtn(row);
                    listOfArticleBtns.Add(articleBtn);
                    newLayout.AddView(articleBtn);

                    SetKolliWithChildrenLayoutInParent(kolliLayout, scroll, newLayout);
                    listOfKolli.Add(newbtn);
                }
            }
            else if (articlesinkolli.Count > 1)
            {
                Toast.MakeText(this, "Det går inte att dela när kolli har flera artiklar", ToastLength.Short).Show();
            }

            totalKolliTxt.Text = listOfKolli.Count.ToString();

            var notPickedArticles = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(notPickedArticles.Sum(x => x.Quantity));
            SetQuantityOnKolliText();


            // Closes the split dialog on every path that gets here, including the refused split.
            myDialog.Dismiss();
        }
        /// <summary>
        /// Relabels every parcel button with its number and the sum of its articles' amounts:
        /// articles of 2 and 1.5 in parcel 3 give "Kolli 3" over "Antal:" with the sum 3.5. The sum
        /// is formatted with plain ToString, unlike the article labels.
        /// </summary>
        private void SetQuantityOnKolliText()
        {
            foreach (var item in listOfKolli)
            {
                var sum = listOfArticleBtns.Where(x => x.Kollinr == item.KolliNr).Sum(s => s.Quantity);
                item.Text = "Kolli " + item.KolliNr.ToString() + "\nAntal: " + sum.ToString();
            }
        }
    }
}
