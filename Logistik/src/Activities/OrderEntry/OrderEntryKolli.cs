/*
 * Lets the user split an order's article lines into parcels (kolli) on screen and stores the
 * result back in Globals.Instance. Each parcel is a KolliLayout inside horizontalLayout. It holds
 * a KolliScroll whose KolliArticlesContentLayout lists ArticleButtons, followed by a KolliButton;
 * listOfKolli and listOfArticleBtns mirror those views, and every quantity total is summed from
 * the article buttons. Tapping a parcel or an article opens an options dialog that leads to
 * creating, filling, merging, moving, splitting or deleting parcels, and these actions refresh the
 * parcel count, the remaining quantity and each parcel's label afterwards. Removing a parcel view
 * fires ResetButtons, which renumbers the remaining parcels 1..n and rebuilds both lists from the
 * views. Going back, or the save action, writes the article buttons into
 * Globals.Instance.ListOfArticlesPerKOlli, and the next OnCreate rebuilds the screen from that
 * list.
 */
namespace Logistik.Activities.OrderEntry
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Adapters;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Text;
    using Android.Util;
    using Android.Widget;
    using static Defs;
    using Android.Widget;
    using Logistik.Models.Button;
    using Android.Graphics;
    using Helpers;
    using Android.Views;
    using Android.Graphics.Drawables;
    using static Models.OrderEntry.View.Order;

    /// <summary>
    /// ScreenSize and Orientation are declared as handled configuration changes, so rotating the
    /// device does not recreate the activity and the parcel views built in code survive. AdjustPan
    /// pans the window for the soft keyboard instead of resizing the layout.
    /// </summary>
    [Activity(Label = "Kolli", WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class OrderEntryKolli : Activity
    {
        /// <summary>
        /// Scratch field written by GetKolliButton and read by SetKolliWithChildrenLayoutInParent,
        /// so a parcel's button must be created before its layout is attached to the row.
        /// </summary>
        private KolliButton newbtn;
        /// <summary>
        /// Scratch field that GetArticleBtn writes and that callers also assign the returned button
        /// to.
        /// </summary>
        private ArticleButton articleBtn;
        /// <summary>
        /// Mirror of the KolliButtons currently in horizontalLayout, in screen order; ResetButtons
        /// replaces it from the views whenever a parcel layout is removed.
        /// </summary>
        private List<KolliButton> listOfKolli;
        /// <summary>
        /// Every ArticleButton shown in a parcel; the remaining quantity and the parcel labels are
        /// summed from it, and SaveKolli writes it out.
        /// </summary>
        private List<ArticleButton> listOfArticleBtns;
        private LinearLayout layout;
        private LinearLayout horizontalLayout;
        private LinearLayout linearLayoutchooseKolli;
        private LinearLayout linearlayoutMoveArtToKolli;
        private LinearLayout linearlayoutTotalKolli;
        private HorizontalScrollView horizontalScrollViewMain;
        /// <summary>
        /// Highest parcel number handed out so far; a new parcel takes kolliIndex + 1. ResetButtons
        /// sets it back to the number of parcels left, so numbers stay 1..n after a removal.
        /// </summary>
        private int kolliIndex;
        /// <summary>
        /// Parcel column width in pixels, set by GetPaddingForScreen from the screen diagonal.
        /// </summary>
        private int kolliwidth;
        /// <summary>
        /// Display density in pixels per dp, used to turn dp sizes into pixels as (int)(dp *
        /// padding + 0.5f).
        /// </summary>
        private float padding;
        private float YInches;
        private float XInches;
        private int padding10;
        private int padding5;
        /// <summary>
        /// Screen diagonal in inches; above 6.5 the larger sizes are used for parcels and scroll
        /// areas, and the shorter height for article buttons.
        /// </summary>
        private double diagonalInches;
        /// <summary>
        /// Set to skip the next automatic scroll to the end in HorizontalLayout_LayoutChange; that
        /// handler clears it again after skipping once.
        /// </summary>
        private bool scrollToEnd;
        /// <summary>
        /// True while the merge panel is open; parcel and article taps then append their parcel
        /// number to chooseKolliBtnTxt instead of opening the options dialog.
        /// </summary>
        private bool markKolli;
        private List<OrderLine> linesThatCanBeSelected;
        /// <summary>
        /// Lines waiting to be turned into article buttons. The add dialog, the merge and the move
        /// each fill it, and AddArticlesToKolliLayoutByKolliNr and
        /// CreateNewKolliFromSelectedOrderLines consume it.
        /// </summary>
        private List<OrderLine> selectedLines;
        private TextView totalKolliTxt;
        private TextView arInfoMoveToKolliTxt;
        private TextView totalNotPickedArticles;
        private EditText chooseKolliBtnTxt;

        private Button chooseBtnOk;
        private Button chooseBtnsCancel;
        private Button moveartOkBtn;
        private Button moveartCancelBtn;
        private Spinner spinnerMoveArtToKolli;
        private Dialog myDialog;
        private TextView kollinrTxt;
        private TextView artnrTxt;
        private TextView artNameTxt;
        private TextView artQtyOrdered;
        private Button btn1;
        private EditText addkolliartQty;
        /// <summary>
        /// Copy of the grid line checked most recently in the add dialog; the quantity box writes
        /// into the selectedLines entry with the same Id.
        /// </summary>
        private OrderLine lastItemSelected;
        /// <summary>
        /// Color of the parcel the add dialog is working on, passed to the grid adapter when a line
        /// is checked.
        /// </summary>
        private Android.Graphics.Color currentColor;
        /// <summary>
        /// Article button picked for moving; MoveartOkBtn_Click removes it once its copy has been
        /// added to the target parcel.
        /// </summary>
        private Logistik.Models.Button.ArticleButton articleToMove;

        /// <summary>
        /// Builds the screen: looks up the fixed views, hooks the handlers, measures the display
        /// and then creates the parcels.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.order_entry_kolli);
            // Both lists must exist before CreateKolliWithArticlesInScroll adds to them.
            listOfKolli = new List<KolliButton>();
            listOfArticleBtns = new List<ArticleButton>();
            this.ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
            this.ActionBar.SetHomeButtonEnabled(true);
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
            horizontalScrollViewMain = FindViewById<HorizontalScrollView>(Resource.Id.horizontalScrollViewMain);
            layout = FindViewById<LinearLayout>(Resource.Id.layout1);
            linearLayoutchooseKolli = FindViewById<LinearLayout>(Resource.Id.linearLayoutChooseKolli);
            linearlayoutMoveArtToKolli = FindViewById<LinearLayout>(Resource.Id.linearlayoutMoveArtToKolli);
            spinnerMoveArtToKolli = FindViewById<Spinner>(Resource.Id.spinnerMoveArtToKolli);
            moveartOkBtn = FindViewById<Button>(Resource.Id.moveartOkBtn);
            moveartCancelBtn = FindViewById<Button>(Resource.Id.moveartCancelBtn);
            arInfoMoveToKolliTxt = FindViewById<TextView>(Resource.Id.arInfoMoveToKolliTxt);
            linearlayoutTotalKolli = FindViewById<LinearLayout>(Resource.Id.linearLayoutTotalKolli);
            totalKolliTxt = FindViewById<TextView>(Resource.Id.textViewTotalQty);
            totalNotPickedArticles = FindViewById<TextView>(Resource.Id.textViewTotalRestKvant);
            chooseBtnOk = FindViewById<Button>(Resource.Id.chooseBtnOk);
            chooseBtnsCancel = FindViewById<Button>(Resource.Id.chooseBtnsCancel);
            chooseKolliBtnTxt = FindViewById<EditText>(Resource.Id.chooseKolliBtnTxt);
            horizontalLayout = FindViewById<LinearLayout>(Resource.Id.linearLayoutHorizontalInScroll);
            // Each layout pass scrolls the row to its last parcel unless scrollToEnd suppresses
            // it.
            horizontalLayout.LayoutChange += HorizontalLayout_LayoutChange;
            // Removing a parcel from horizontalLayout triggers ResetButtons, which renumbers the
            // parcels and rebuilds the lists.
            horizontalLayout.ChildViewRemoved += HorizontalLayout_ChildViewRemoved;

            chooseBtnOk.Click += ChooseBtnOk_Click;
            chooseBtnsCancel.Click += ChooseBtnsCancel_Click;
            moveartOkBtn.Click += MoveartOkBtn_Click;
            moveartCancelBtn.Click += MoveartCancelBtn_Click;

            // Must run before CreateKolliWithArticlesInScroll, because the parcel, scroll and
            // button sizes read padding, kolliwidth and diagonalInches.
            GetPaddingForScreen();

            // The merge and move panels start hidden; the totals panel shows until one of them is
            // opened.
            linearLayoutchooseKolli.Visibility = ViewStates.Gone;
            linearlayoutMoveArtToKolli.Visibility = ViewStates.Gone;


            CreateKolliWithArticlesInScroll();
        }

        /// <summary>
        /// Saves the parcels into Globals before leaving, so going back keeps the layout for the
        /// next visit.
        /// </summary>
        public override void OnBackPressed()
        {
            SaveKolli();
            base.OnBackPressed();
        }

        /// <summary>
        /// Replaces Globals.Instance.ListOfArticlesPerKOlli with one OrderLine per article button,
        /// in listOfArticleBtns order, carrying its parcel number, quantity and weight. The list is
        /// built anew on each call, so saving twice does not duplicate lines.
        /// </summary>
        private void SaveKolli()
        {
            Logistik.Globals.Instance.ListOfArticlesPerKOlli = new List<OrderLine>();
            OrderLine orderline = new OrderLine();
            foreach (var item in listOfArticleBtns)
            {
                orderline = new OrderLine();
                orderline.ArtNr= item.ArticleNr;
                orderline.Description = item.ArticleName;
                orderline.KolliNr= item.Kollinr;
                // Every saved line takes the OrderId of the first preview line; First throws if
                // PreviewArticlesForKolli is empty while buttons exist.
                orderline.OrderId = Globals.Instance.PreviewArticlesForKolli.Select(x => x.OrderId).First();
                orderline.QuantityOrdered = item.Quantity;
                orderline.Weight = item.Weight;
                Logistik.Globals.Instance.ListOfArticlesPerKOlli.Add(orderline);
            }
        }

        /// <summary>
        /// Closes the move panel without changes and forgets the picked article.
        /// </summary>
        private void MoveartCancelBtn_Click(object sender, EventArgs e)
        {
            linearlayoutMoveArtToKolli.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
            articleToMove = null;
        }

        /// <summary>
        /// Moves articleToMove to the parcel picked in the spinner. The move panel put a copy of
        /// the article into selectedLines, so the copy is added to the target first and only then
        /// the original button is removed. If that leaves the old parcel empty, the old parcel is
        /// deleted too.
        /// </summary>
        private void MoveartOkBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The spinner holds parcel numbers as text, filled by PopulateSpinner; the value
                // is null when the spinner has no items.
                var kolliNr = spinnerMoveArtToKolli.SelectedItem?.ToString();

                if (!string.IsNullOrEmpty(kolliNr))
                {
                    AddArticlesToKolliLayoutByKolliNr(Convert.ToInt32(kolliNr));

                    if (articleToMove != null)
                    {
                        if (articleToMove.Parent is ViewGroup parent)
                        {
                            parent.RemoveView(articleToMove);
                            listOfArticleBtns.Remove(articleToMove);
                            // Example: moving the only article of parcel 3 to parcel 1 leaves
                            // parcel 3 without buttons, so it is deleted and ResetButtons
                            // renumbers the parcels after it.
                            DeleteKolliifNoArticle(articleToMove.Kollinr);
                        }
                    }
                }
                linearlayoutMoveArtToKolli.Visibility = ViewStates.Gone;
                linearlayoutTotalKolli.Visibility = ViewStates.Visible;
                articleToMove = null;
                // Counters are refreshed here as well because removing the original button
                // refreshes them only when a parcel goes away.
                totalKolliTxt.Text = listOfKolli.Count.ToString();
                var orderLines = GetArticlesLeftToPick();
                totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLines.Sum(x => x.QuantityOrdered));
                SetQuantityOnKolliText();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Leaves merge mode: hides the number panel, shows the totals again and lets taps open the
        /// options dialog.
        /// </summary>
        private void ChooseBtnsCancel_Click(object sender, EventArgs e)
        {
            linearLayoutchooseKolli.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
            markKolli = false;
        }

        /// <summary>
        /// Merges the parcels whose numbers are typed in chooseKolliBtnTxt into the first of them.
        /// The text is split on commas and each part is compared with every parcel's KolliNr. Parts
        /// that match no parcel, including the empty one after a trailing comma, are ignored, and
        /// Distinct drops repeated numbers.
        /// </summary>
        private void ChooseBtnOk_Click(object sender, EventArgs e)
        {
            markKolli = false;
            var kollilist = chooseKolliBtnTxt.Text;
            var splits = kollilist.Split(',');
            // Example: the text "2,4,2," gives the parts "2", "4", "2" and "" and, in listOfKolli
            // order, parcels 2 and 4; parcel 2 is kept and parcel 4 is merged into it.
            var KolliList = listOfKolli.SelectMany(x => splits, (x, y) => new { x, y }).Where(c => c.x.KolliNr.ToString() == c.y.ToString()).Select(c => c.x).Distinct().ToList();

            // Article buttons of all matched parcels, collected before any parcel is removed.
            var artBtns = listOfArticleBtns.SelectMany(x => KolliList, (x, y) => new { x, y }).Where(c => c.x.Kollinr == c.y.KolliNr).Select(c => c.x).ToList();

            selectedLines = new List<OrderLine>();
            var kolli = new KolliButton(this);
            // With no valid number typed, kolli is null and nothing is merged.
            kolli = KolliList.FirstOrDefault();
            if (kolli == null)
            {
                linearLayoutchooseKolli.Visibility = ViewStates.Gone;
                linearlayoutTotalKolli.Visibility = ViewStates.Visible;
                return;
            }

            // The kept parcel is taken out of the list so only the other parcels are deleted.
            KolliList.Remove(kolli);

            foreach (var item in KolliList)
            {
                // Each deletion removes a parcel layout, which fires ResetButtons and renumbers
                // the parcels still on screen.
                DeleteKollliByNr(item.KolliNr);
            }

            // Collected buttons become selectedLines for the kept parcel; buttons whose number
            // equals the kept parcel's number are skipped.
            foreach (var item in artBtns)
            {
                if (item.Kollinr != kolli.KolliNr)
                {
                    selectedLines.Add(new OrderLine { KolliNr = kolli.KolliNr, ArtNr = item.ArticleNr, isSelected = true, Description = item.ArticleName, Weight = item.Weight, QuantityOrdered = item.Quantity});
                }
            }

            // Recreates the collected articles as new buttons in the kept parcel, matched by its
            // current number.
            AddArticlesToKolliLayoutByKolliNr(kolli.KolliNr);

            totalKolliTxt.Text = listOfKolli.Count.ToString();
            var orderLines = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLines.Sum(x => x.QuantityOrdered));
            SetQuantityOnKolliText();

            linearLayoutchooseKolli.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Fires when a parcel layout leaves horizontalLayout; the lists and numbers are rebuilt
        /// from what is still on screen.
        /// </summary>
        private void HorizontalLayout_ChildViewRemoved(object sender, ViewGroup.ChildViewRemovedEventArgs e)
        {
            var view = e.Child;
            ResetButtons();
        }

        /// <summary>
        /// Renumbers the parcels 1..n in screen order and rebuilds listOfKolli and
        /// listOfArticleBtns from the views, giving each parcel button a fresh color starting from
        /// ColorHelper index 0. The casts rely on the structure SetKolliWithChildrenLayoutInParent
        /// builds: child 0 of a KolliLayout is the KolliScroll holding a
        /// KolliArticlesContentLayout, and child 1 is the KolliButton.
        /// </summary>
        private void ResetButtons()
        {
            listOfKolli = new List<KolliButton>();
            listOfArticleBtns = new List<ArticleButton>();
            ColorHelper.colorIndex = 0;
            int index = 0;
            for (int count = horizontalLayout.ChildCount, i = 0; i < count; i++)
            {
                // Example: after parcel 2 of parcels 1, 2 and 3 is removed, the old parcel 3
                // becomes parcel 2 together with its articles, and kolliIndex ends at 2.
                index++;
                var childLayout = (KolliLayout)horizontalLayout.GetChildAt(i);
                childLayout.KolliNr = index;

                var kolliScroll = (KolliScroll)childLayout.GetChildAt(0);
                kolliScroll.KolliNr = index;

                var kolliButton = (KolliButton)childLayout.GetChildAt(1);
                kolliButton.KolliNr = index;
                kolliButton.btnColor = ColorHelper.GetSetNextColor();
                listOfKolli.Add(kolliButton);

                var guttersLayout = (KolliArticlesContentLayout)kolliScroll.GetChildAt(0);
                guttersLayout.KolliNr = index;

                for (int c = guttersLayout.ChildCount, x = 0; x < c; x++)
                {
                    var articlebtn = (ArticleButton)guttersLayout.GetChildAt(x);
                    articlebtn.Kollinr = index;
                    listOfArticleBtns.Add(articlebtn);
                }
            }
            totalKolliTxt.Text = listOfKolli.Count.ToString();
            var orderLines = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLines.Sum(x => x.QuantityOrdered));
            SetQuantityOnKolliText();
            // The next new parcel then gets the parcel count plus one.
            kolliIndex = index;
        }

        /// <summary>
        /// Each layout change scrolls to the right end of the row so a newly added parcel comes
        /// into view. When scrollToEnd is set, one scroll is skipped and the flag cleared, which
        /// keeps the row in place after articles are added to an existing parcel.
        /// </summary>
        private void HorizontalLayout_LayoutChange(object sender, View.LayoutChangeEventArgs e)
        {
            if (scrollToEnd == false)
                horizontalScrollViewMain.ScrollTo(horizontalLayout.Width, 0);
            else
                scrollToEnd = false;
        }

        /// <summary>
        /// Builds the parcels when the screen opens. With no saved parcels, each preview line with
        /// a positive quantity gets its own parcel holding the whole line, numbered 1, 2, 3 in list
        /// order; otherwise the saved lines are grouped by their parcel number.
        /// </summary>
        private void CreateKolliWithArticlesInScroll()
        {
            if (Globals.Instance.ListOfArticlesPerKOlli == null || Globals.Instance.ListOfArticlesPerKOlli.Count == 0)
            {
                kolliIndex = 0;
                if (Globals.Instance.PreviewArticlesForKolli != null)
                {
                    foreach (var item in Globals.Instance.PreviewArticlesForKolli.Where(x => x.QuantityOrdered > 0))
                    {
                        kolliIndex++;

                        var KolliLayout = GetSetKolliLayout();
                        KolliLayout.KolliNr = kolliIndex;
                        var scroll = GetSetScrollView();
                        scroll.KolliNr = kolliIndex;
                        var newLayout = GetSetInneLayout();

                        newbtn = GetKolliButton(item);
                        // The preview line in Globals is stamped with its new parcel number.
                        item.KolliNr = newbtn.KolliNr;

                        articleBtn = GetArticleBtn(item);

                        newLayout.AddView(articleBtn);

                        SetKolliWithChildrenLayoutInParent(KolliLayout, scroll, newLayout);

                        listOfArticleBtns.Add(articleBtn);
                        listOfKolli.Add(newbtn);

                        totalKolliTxt.Text = listOfKolli.Count.ToString();
                        var orderLines = GetArticlesLeftToPick();
                        totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLines.Sum(x => x.QuantityOrdered));
                        SetQuantityOnKolliText();
                    }
                }
            }
            else
            {
                // Saved parcels are rebuilt in group order with fresh numbers 1..n, and their
                // articles take the same fresh numbers.
                foreach (var item in Globals.Instance.ListOfArticlesPerKOlli.GroupBy(x => x.KolliNr).Select(g => new { KolliNr = g.Key, Articles = g }).ToList())
                {
                    kolliIndex++;

                    var KolliLayout = GetSetKolliLayout();
                    KolliLayout.KolliNr = kolliIndex;
                    var scroll = GetSetScrollView();
                    scroll.KolliNr = kolliIndex;
                    var newLayout = GetSetInneLayout();

                    var orderLine = new OrderLine();
                    orderLine.KolliNr = kolliIndex;
                    // An empty OrderLine is passed only so GetKolliButton sees a non-null item and
                    // takes the next color.
                    newbtn = GetKolliButton(orderLine);
                    foreach (var art in item.Articles)
                    {
                        art.KolliNr = orderLine.KolliNr;
                        articleBtn = GetArticleBtn(art);
                        newLayout.AddView(articleBtn);
                        listOfArticleBtns.Add(articleBtn);
                    }

                    SetKolliWithChildrenLayoutInParent(KolliLayout, scroll, newLayout);
                    listOfKolli.Add(newbtn);
                    totalKolliTxt.Text = listOfKolli.Count.ToString();
                    var orderLines = GetArticlesLeftToPick();
                    totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLines.Sum(x => x.QuantityOrdered));
                    SetQuantityOnKolliText();
                }
            }
        }

        /// <summary>
        /// Puts the content layout in the scroll, then the scroll and the newbtn field in the
        /// parcel box, and appends the box to the row. The child order set here is what
        /// ResetButtons and AddArticlesToKolliLayoutByKolliNr read back by index.
        /// </summary>
        private void SetKolliWithChildrenLayoutInParent(LinearLayout KolliLayout, ScrollView scroll, LinearLayout newLayout)
        {
            scroll.AddView(newLayout);
            KolliLayout.AddView(scroll);
            KolliLayout.AddView(newbtn);
            horizontalLayout.AddView(KolliLayout);
            horizontalLayout.BaselineAligned = false;
        }

        /// <summary>
        /// Vertical column for the article buttons, filling the scroll's width and stacked toward
        /// the bottom.
        /// </summary>
        private KolliArticlesContentLayout GetSetInneLayout()
        {
            var newLayout = new KolliArticlesContentLayout(this)
            {
                Orientation = Android.Widget.Orientation.Vertical,
            };
            var layoutparams = new ViewGroup.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            newLayout.LayoutParameters = layoutparams;
            newLayout.SetGravity(GravityFlags.Bottom);
            newLayout.BaselineAligned = false;
            return newLayout;
        }

        /// <summary>
        /// Scroll area of a parcel: 330 dp high on screens over 6.5 inches, otherwise 220 dp.
        /// Example: at density 2 this is 660 or 440 pixels.
        /// </summary>
        private KolliScroll GetSetScrollView()
        {
            KolliScroll scroll = new KolliScroll(this);
            int height;

            if (diagonalInches > 6.5)
                height = (int)(330 * padding + 0.5f);
            else
                height = (int)(220 * padding + 0.5f);

            scroll.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);
            scroll.FillViewport = true;

            return scroll;
        }

        /// <summary>
        /// Reads the display density and estimates the screen diagonal from the pixel size and dpi
        /// on both axes. Example: 1080 by 1920 pixels at 400 dpi gives 2.7 by 4.8 inches and a
        /// diagonal of about 5.5, so parcels are 150 dp wide; above 6.5 inches they are 210 dp.
        /// </summary>
        private void GetPaddingForScreen()
        {
            padding = this.Resources.DisplayMetrics.Density;
            // Adding 0.5 before the cast rounds to the nearest pixel; at density 1.5, 5 dp gives
            // (int)8.0, which is 8.
            padding10 = (int)(10 * padding + 0.5f);
            padding5 = (int)(5 * padding + 0.5f);
            YInches = this.Resources.DisplayMetrics.HeightPixels / (float)this.Resources.DisplayMetrics.Ydpi;
            XInches = this.Resources.DisplayMetrics.WidthPixels / (float)this.Resources.DisplayMetrics.Xdpi;
            diagonalInches = Math.Sqrt(XInches * XInches + YInches * YInches);

            if (diagonalInches > 6.5)
                kolliwidth = (int)(210 * padding + 0.5f);
            else
                kolliwidth = (int)(150 * padding + 0.5f);
        }
        /// <summary>
        /// Outer box of one parcel with a rounded background, kolliwidth wide, full height on large
        /// screens and 300 dp otherwise, with a 5 dp gap to its right neighbour.
        /// </summary>
        private KolliLayout GetSetKolliLayout()
        {
            KolliLayout newLayout = new KolliLayout(this)
            {
                Orientation = Android.Widget.Orientation.Vertical,
            };
            newLayout.SetPadding(padding5, padding5, padding5, padding5);
            newLayout.SetBackgroundResource(Resource.Drawable.round_shape);

            int height = 0;
            if (diagonalInches > 6.5)
                height = LinearLayout.LayoutParams.MatchParent;
            else
                height = (int)(300 * padding + 0.5f);

            LinearLayout.LayoutParams layoutparams = new LinearLayout.LayoutParams(kolliwidth, height);
            layoutparams.Gravity = GravityFlags.Bottom;
            layoutparams.SetMargins(0, 0, (int)(5 * padding + 0.5f), 0);

            newLayout.LayoutParameters = layoutparams;
            newLayout.SetGravity(GravityFlags.Bottom);
            newLayout.BaselineAligned = false;
            return newLayout;
        }

        /// <summary>
        /// Creates a parcel button numbered kolliIndex, so callers raise kolliIndex first. With a
        /// non-null line the color advances; with null it uses ColorHelper.GetSetCurrectColor, and
        /// on the create path SetValuesIfNewKOlliOrExisting has already called GetSetNextColor for
        /// the dialog's circle. The label set here is replaced by SetQuantityOnKolliText.
        /// </summary>
        private KolliButton GetKolliButton(OrderLine item)
        {
            newbtn = new KolliButton(this);
            newbtn.KolliNr = kolliIndex;
            newbtn.Text = "Kolli " + newbtn.KolliNr.ToString();
            newbtn.SetCompoundDrawablesWithIntrinsicBounds(0, 0, Resource.Drawable.edit, 0);
            if (item != null)
                newbtn.btnColor = ColorHelper.GetSetNextColor();
            else
                newbtn.btnColor = ColorHelper.GetSetCurrectColor();
            newbtn.Click += KolliBtn_Click;
            return newbtn;
        }

        /// <summary>
        /// Creates an article button from a line; a null QuantityOrdered becomes 0. Buttons are 85
        /// dp high on screens under 6.5 inches and 78 dp otherwise. Names longer than 12 characters
        /// are cut to 10 plus "..", so a 15-character name shows its first 10 characters, while a
        /// name of exactly 12 is kept whole.
        /// </summary>
        private ArticleButton GetArticleBtn(OrderLine item)
        {
            articleBtn = new ArticleButton(this);
            articleBtn.Kollinr = item.KolliNr;
            articleBtn.ArticleNr = item.ArtNr;
            articleBtn.ArticleName = item.Description;
            articleBtn.Quantity = item.QuantityOrdered ?? 0m;
            articleBtn.Weight = item.Weight;
            // Without a transformation method the button shows its text as set, with no change
            // such as capitals.
            articleBtn.TransformationMethod = null;
            int height;
            if (diagonalInches < 6.5)
                height = (int)(85 * padding + 0.5f);
            else
                height = (int)(78 * padding + 0.5f);

            var layoutparams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);
            layoutparams.SetMargins(0, 0, 0, (int)(5 * padding + 0.5f));
            articleBtn.LayoutParameters = layoutparams;
            articleBtn.btnColor = Color.ParseColor("#5a87a1");
            string articleName = articleBtn.ArticleName;
            if (articleBtn.ArticleName.Length > 12)
            {
                articleName = articleName.Substring(0, 10) + "..";
            }

            // The quantity is formatted with the number of decimals UnitHelper derives from the
            // line.
            articleBtn.Text = articleName + "\nAntal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(articleBtn.Quantity, UnitHelper.NrOfDecimalsFromArticle(item));
            articleBtn.Click += ArticleBtn_Click;
            return articleBtn;
        }

        /// <summary>
        /// In merge mode an article tap adds its parcel number and a comma to the merge text;
        /// otherwise it opens the options dialog.
        /// </summary>
        private void ArticleBtn_Click(object sender, EventArgs e)
        {
            var current = sender as ArticleButton;
            if (markKolli == false)
            {
                DialogOptions(sender);
            }
            else
            {
                chooseKolliBtnTxt.Text += current.Kollinr.ToString() + ",";
                chooseKolliBtnTxt.SetSelection(chooseKolliBtnTxt.Text.Length);
            }
        }

        /// <summary>
        /// Same behaviour as ArticleBtn_Click, for the parcel button.
        /// </summary>
        private void KolliBtn_Click(object sender, EventArgs e)
        {
            var current = sender as KolliButton;
            if (markKolli == true)
            {
                chooseKolliBtnTxt.Text += current.KolliNr.ToString() + ",";
                chooseKolliBtnTxt.SetSelection(chooseKolliBtnTxt.Text.Length);
            }
            else
            {
                DialogOptions(sender);
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            this.MenuInflater.Inflate(Resource.Menu.actionbar_orderentry_kolli, menu);
            return true;
        }

        /// <summary>
        /// Home saves and leaves through OnBackPressed, the add action opens the create dialog, and
        /// the save action stores the parcels and stays on the screen.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    this.OnBackPressed();
                    break;
                case Resource.Id.action_addKolli:
                    AddKolliDialogInitialize(null);
                    break;
                case Resource.Id.action_savekolli:
                    SaveKolli();
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Opens the dialog for a new parcel when kollibtn is null, or for adding articles to
        /// kollibtn. The grid lists lines with quantity still left to pack; checking a line copies
        /// it into selectedLines, and the quantity box can change the copied amount before OK.
        /// </summary>
        private void AddKolliDialogInitialize(KolliButton kollibtn)
        {
            if (myDialog != null)
                myDialog = null;

            myDialog = new Dialog(this);
            myDialog.SetContentView(Resource.Layout.dialog_addkolli);
            myDialog.Window.SetBackgroundDrawableResource(Resource.Color.white);

            kollinrTxt = myDialog.FindViewById<TextView>(Resource.Id.kollinrTxt);
            Button OkBtn = myDialog.FindViewById<Button>(Resource.Id.OkBtn);
            Button CancelBtn = myDialog.FindViewById<Button>(Resource.Id.CancelBtn);
            GridView gridview = myDialog.FindViewById<GridView>(Resource.Id.gridview);

            TextView articledetailsText = myDialog.FindViewById<TextView>(Resource.Id.articleOrderDetails);
            artQtyOrdered = myDialog.FindViewById<TextView>(Resource.Id.articleOrderDetailsQty);
            artnrTxt = myDialog.FindViewById<TextView>(Resource.Id.articleOrderDetailsArtNr);
            addkolliartQty = myDialog.FindViewById<EditText>(Resource.Id.articleOrderDetailsEditQty);
            artNameTxt = myDialog.FindViewById<TextView>(Resource.Id.articleOrderDetailsArtName);
            linesThatCanBeSelected = new List<OrderLine>();
            // Remaining quantities are computed now, so the grid reflects the article buttons on
            // screen when the dialog opens.
            var toPickArticles = GetArticlesLeftToPick();
            ArrayAdapter adapter = new OrderEntryGridViewWithKolliMarks(this, Android.Resource.Layout.SimpleListItem1,
                toPickArticles.Where(x => x.QuantityOrdered > 0).ToList());
            gridview.Adapter = adapter;
            (gridview.Adapter as OrderEntryGridViewWithKolliMarks).SetCheckboxVisibile(true);

            btn1 = myDialog.FindViewById<Button>(Resource.Id.circle_btn);
            // Must run after btn1 and kollinrTxt are looked up, since it fills them.
            SetValuesIfNewKOlliOrExisting(kollibtn, OkBtn);

            // The lambda captures kollibtn, so OK either creates a parcel or appends to that one.
            OkBtn.Click += (object sender, EventArgs e) => CreateNewKolliFromSelectedOrderLines(kollibtn);

            CancelBtn.Click += new EventHandler(CancelAddKolli_Click);
            addkolliartQty.AfterTextChanged += new EventHandler<AfterTextChangedEventArgs>(AddkolliartQty_AfterTextChanged);

            // A new list for each dialog, so lines checked in an earlier dialog are not added
            // again.
            selectedLines = new List<OrderLine>();
            (gridview.Adapter as OrderEntryGridViewWithKolliMarks).DataSource.ToList().ForEach(c => c.isSelected = false);//sätt allla oklickad
            gridview.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>((object sender, AdapterView.ItemClickEventArgs e) =>
            {
                if (e.View != null)
                {
                    var item = (gridview.Adapter as OrderEntryGridViewWithKolliMarks).DataSource[e.Position];
                    if (item.QuantityOrdered > 0)
                    {
                        var checkbox = e.View.FindViewById<CheckBox>(Resource.Id.checkbox);
                        checkbox.Checked = !checkbox.Checked;
                        item.isSelected = checkbox.Checked;
                        if (item.isSelected)
                        {
                            OrderLine line = new OrderLine(item);
                            selectedLines.Add(line);
                            // lastItemSelected is set before the quantity text is written, so the
                            // AfterTextChanged handler stores that text into this new copy.
                            lastItemSelected = line;
                            artnrTxt.Text = "Artnr:  " + item.ArtNr;
                            artNameTxt.Text = item.Description + " | ";
                            artQtyOrdered.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.QuantityOrdered, UnitHelper.NrOfDecimalsFromArticle(item));
                            // The box starts at the full remaining quantity of the line.
                            addkolliartQty.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.QuantityOrdered, UnitHelper.NrOfDecimalsFromArticle(item));
                            addkolliartQty.SetSelection(addkolliartQty.Text.Length);
                            (gridview.Adapter as OrderEntryGridViewWithKolliMarks).SetGridViewOnSelect(currentColor);
                        }
                        else
                        {
                            OrderLine line = new OrderLine(item);
                            // Unchecking drops the copy with the same Id and article number.
                            var orderLine = selectedLines.Where(x => x.Id == item.Id).Where(x => x.ArtNr == item.ArtNr).FirstOrDefault();
                            if (orderLine != null)
                                selectedLines.Remove(orderLine);
                            // Cleared before the box is emptied, so AfterTextChanged finds no last
                            // item and changes nothing.
                            lastItemSelected = null;
                            artnrTxt.Text = string.Empty;
                            artNameTxt.Text = string.Empty;
                            addkolliartQty.Text = string.Empty;
                            (gridview.Adapter as OrderEntryGridViewWithKolliMarks).SetActiveBackground();
                        }
                    }
                    else
                    {
                        Toast.MakeText(this, "Artikel är redan färdigt plockat i kolli", ToastLength.Long).Show();
                    }
                    (adapter as BaseAdapter).NotifyDataSetChanged();
                }
            });
            myDialog.Show();
        }
        /// <summary>
        /// Remaining quantity per preview line: its QuantityOrdered minus the sum of all article
        /// buttons with the same article number. Example: a line of 10 with buttons of 4 and 3
        /// gives 3, and with no buttons it gives 10. A null QuantityOrdered stays null and adds
        /// nothing to the sums. Id and Weight are copied so the add dialog can match selections.
        /// </summary>
        private List<OrderLine> GetArticlesLeftToPick()
        {
            return Globals.Instance.PreviewArticlesForKolli.GroupJoin(this.listOfArticleBtns,
                x => x.ArtNr,
                y => y.ArticleNr,
                (x, newGroup) => new OrderLine { ArtNr = x.ArtNr, QuantityOrdered = x.QuantityOrdered - newGroup.Sum(z => z.Quantity), Description = x.Description,Id=x.Id, Weight=x.Weight }).ToList();
        }

        /// <summary>
        /// Prepares the dialog header. For a new parcel it advances the color and shows kolliIndex
        /// + 1, the number CreateNewKolliFromSelectedOrderLines will assign. For an existing parcel
        /// it shows that parcel's number and color and relabels the OK button.
        /// </summary>
        private void SetValuesIfNewKOlliOrExisting(KolliButton kollibtn, Button OkBtn)
        {
            Color color = new Color();
            if (kollibtn == null)
            {
                color = ColorHelper.GetSetNextColor();
                myDialog.SetTitle("Skapa kolli");
                currentColor = color;
                kollinrTxt.Text = (kolliIndex + 1).ToString();
            }
            else
            {
                myDialog.SetTitle("Lägg till artiklar i kolli");
                OkBtn.Text = "OK";
                color = kollibtn.btnColor;
                currentColor = color;
                kollinrTxt.Text = kollibtn.KolliNr.ToString();
            }
            btn1.SetBackgroundDrawable(ColorHelper.SetColorandOvalBtn(color));
            btn1.Text = string.Empty;
        }

        /// <summary>
        /// Writes the typed quantity into the selectedLines entry whose Id matches
        /// lastItemSelected; nothing happens while no line is checked.
        /// </summary>
        private void AddkolliartQty_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            if (selectedLines.Count > 0 && lastItemSelected != null)
            {
                var item = selectedLines.Where(x => x.Id == lastItemSelected.Id).FirstOrDefault();
                if (item != null)
                {
                    item.QuantityOrdered = SVCultureInvaraint.ConvertToDecimalCultureInfo(addkolliartQty.Text);
                }
            }
        }

        private void CancelAddKolli_Click(object sender, EventArgs e)
        {
            myDialog.Dismiss();
        }


        private void AddKolliOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles OK in the add dialog. With no parcel, a new one numbered kolliIndex + 1 is
        /// filled with the checked lines; otherwise the lines go to the existing parcel. Each
        /// line's KolliNr is overwritten with the target number.
        /// </summary>
        private void CreateNewKolliFromSelectedOrderLines(KolliButton kollibtn)
        {
            if (kollibtn == null)
            {
                kolliIndex++;
                var KolliLayout = GetSetKolliLayout();
                KolliLayout.KolliNr = kolliIndex;
                var scroll = GetSetScrollView();
                scroll.KolliNr = kolliIndex;
                var newLayout = GetSetInneLayout();
                newLayout.KolliNr = kolliIndex;

                // Null makes the button take the color shown in the dialog's circle.
                newbtn = GetKolliButton(null);

                foreach (var item in selectedLines)
                {
                    item.KolliNr = newbtn.KolliNr;
                    articleBtn = GetArticleBtn(item);
                    listOfArticleBtns.Add(articleBtn);
                    newLayout.AddView(articleBtn);
                }

                SetKolliWithChildrenLayoutInParent(KolliLayout, scroll, newLayout);
                listOfKolli.Add(newbtn);
                totalKolliTxt.Text = listOfKolli.Count.ToString();
                var orderlines = GetArticlesLeftToPick();
                totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderlines.Sum(x => x.QuantityOrdered));
                SetQuantityOnKolliText();
            }
            else
            {
                AddArticlesToKolliLayoutByKolliNr(kollibtn.KolliNr);
            }
            myDialog.Dismiss();
        }

        /// <summary>
        /// Appends selectedLines to the parcel with this number. The counters are refreshed at the
        /// end of each pass of the loop, so also after the matching parcel.
        /// </summary>
        private void AddArticlesToKolliLayoutByKolliNr(int kolliNr)
        {
            // Parcels are matched by the KolliNr stored on the layout, not by position in the row.
            for (int count = horizontalLayout.ChildCount, i = 0; i < count; i++)
            {
                var childLayoutVertical = (KolliLayout)horizontalLayout.GetChildAt(i);
                if (childLayoutVertical.KolliNr == kolliNr)
                {
                    var scroll = (KolliScroll)childLayoutVertical.GetChildAt(0);
                    var newLayout = (KolliArticlesContentLayout)scroll.GetChildAt(0);
                    foreach (var item in selectedLines)
                    {
                        item.KolliNr = kolliNr;
                        articleBtn = GetArticleBtn(item);
                        listOfArticleBtns.Add(articleBtn);
                        newLayout.AddView(articleBtn);
                    }
                    // Set so the layout pass after the addition does not jump the row to its end.
                    scrollToEnd = true;
                    horizontalLayout.Invalidate();
                }
                totalKolliTxt.Text = listOfKolli.Count.ToString();
                var orderlines = GetArticlesLeftToPick();
                totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderlines.Sum(x => x.QuantityOrdered));
                SetQuantityOnKolliText();
            }
        }

        /// <summary>
        /// Shows the options dialog for a tapped parcel or article. A parcel button hides
        /// actionLayout and an article button hides qtyLayoutSplit; the weight split layout is
        /// hidden for both. The handlers take the tapped button from buttonsender, which the
        /// lambdas capture.
        /// </summary>
        private void DialogOptions(object buttonsender)
        {
            if (myDialog != null)
                myDialog = null;

            myDialog = new Dialog(this);
            myDialog.SetTitle("Vad vill du göra?");
            myDialog.SetContentView(Resource.Layout.dialog_kolli_options);
            myDialog.Window.SetBackgroundDrawableResource(Resource.Color.white);

            var deletebtn = myDialog.FindViewById<Button>(Resource.Id.deleteBtn);
            var qtyPerKolliBtn = myDialog.FindViewById<Button>(Resource.Id.QtyPerKolliBtn);
            var weightPerkolliBtn = myDialog.FindViewById<Button>(Resource.Id.WeightPerKolliBtn);
            var moveArtBtn = myDialog.FindViewById<Button>(Resource.Id.movearticleBtn);
            var weightSplitlayout = myDialog.FindViewById<LinearLayout>(Resource.Id.weightSplitlayout);
            var markKolliBtn = myDialog.FindViewById<Button>(Resource.Id.MarkKollibtn);
            var addArtToKolliBtn = myDialog.FindViewById<Button>(Resource.Id.addartbtn);
            var deleteKolliBtn = myDialog.FindViewById<Button>(Resource.Id.deletekollibtn);
            var cancelAction = myDialog.FindViewById<Button>(Resource.Id.cancel_btn_dialog);
            var okDelete = myDialog.FindViewById<Button>(Resource.Id.ok_btn_dialog);

            var qtyLayoutSplit = myDialog.FindViewById<LinearLayout>(Resource.Id.qtySplitLayout);
            var actionLayout = myDialog.FindViewById<LinearLayout>(Resource.Id.actionLayout);
            weightSplitlayout.Visibility = ViewStates.Gone;

            if (buttonsender is KolliButton)
                actionLayout.Visibility = ViewStates.Gone;
            else if (buttonsender is ArticleButton)
                qtyLayoutSplit.Visibility = ViewStates.Gone;

            // Deletes the tapped article. If its parcel still has articles, the row is scrolled
            // and the counters refreshed here; if not, DeleteKolliifNoArticle removes the parcel,
            // which refreshes them itself.
            deletebtn.Click += ((object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var current = sender as ArticleButton;
                if (current.Parent is ViewGroup parent)
                {
                    parent.RemoveView(current);
                    this.listOfArticleBtns.Remove(current);
                    if (DeleteKolliifNoArticle(current.Kollinr) > 0)
                    {
                        // Content layout, then KolliScroll, then KolliLayout, so this is the
                        // article's parcel box.
                        var grandparent = parent.Parent.Parent as ViewGroup;
                        if (grandparent != null)
                        {
                            this.scrollToEnd = true;
                            this.horizontalScrollViewMain.ScrollTo(grandparent.Width, 0);
                        }

                        totalKolliTxt.Text = listOfKolli.Count.ToString();

                        var orderLines = GetArticlesLeftToPick();
                        totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLines.Sum(x => x.QuantityOrdered));
                        SetQuantityOnKolliText();
                    }
                }
                myDialog.Dismiss();
            });

            qtyPerKolliBtn.Click += ((object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var current = sender as ArticleButton;
                myDialog.Dismiss();
                ArticlesActionDialog(current, Defs.SplitArticlesBy.Quantity);
            });

            weightPerkolliBtn.Click += ((object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var current = sender as ArticleButton;
                myDialog.Dismiss();
                ArticlesActionDialog(current, Defs.SplitArticlesBy.Weight);
            });

            addArtToKolliBtn.Click += ((object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var current = sender as KolliButton;
                myDialog.Dismiss();
                AddKolliDialogInitialize(current);
            });

            // Removing the parcel also drops its article buttons, because ResetButtons rebuilds
            // listOfArticleBtns from the views.
            deleteKolliBtn.Click += ((object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var current = sender as KolliButton;
                myDialog.Dismiss();
                DeleteKollliByNr(current.KolliNr);
            });

            cancelAction.Click += ((object c, EventArgs d) =>
            {
                myDialog.Dismiss();
            });

            okDelete.Click += ((object c, EventArgs d) =>
            {
                this.myDialog.Dismiss();
            });


            // Starts merge mode with this parcel's number already typed, followed by a comma for
            // the next one.
            markKolliBtn.Click += ((object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var current = sender as KolliButton;
                chooseKolliBtnTxt.Text = current.KolliNr.ToString() + ",";
                chooseKolliBtnTxt.SetSelection(chooseKolliBtnTxt.Text.Length);
                linearLayoutchooseKolli.Visibility = ViewStates.Visible;
                linearlayoutTotalKolli.Visibility = ViewStates.Gone;
                markKolli = true;
                myDialog.Dismiss();
            });

            // Opens the move panel. selectedLines holds one copy of the article; its KolliNr of -1
            // is replaced when the copy is added to the target parcel.
            moveArtBtn.Click += ((object sender, EventArgs e) =>
            {
                sender = buttonsender;
                var current = sender as ArticleButton;
                articleToMove = current;
                linearlayoutMoveArtToKolli.Visibility = ViewStates.Visible;
                linearlayoutTotalKolli.Visibility = ViewStates.Gone;
                PopulateSpinner();
                arInfoMoveToKolliTxt.Text = $"Artnamn: {current.ArticleName} | Artnr: {current.ArticleNr} | Kollinr: {current.Kollinr.ToString()} ";
                selectedLines = new List<OrderLine> { new OrderLine { KolliNr = -1, ArtNr = current.ArticleNr, isSelected = true, Description = current.ArticleName , Weight= current.Weight, QuantityOrdered=current.Quantity } };
                myDialog.Dismiss();
            });

            myDialog.Show();
        }

        /// <summary>
        /// Fills the move spinner with the current parcel numbers as text, in screen order.
        /// </summary>
        private void PopulateSpinner()
        {
            var kollinrs = listOfKolli.Select(x => x.KolliNr.ToString()).ToArray();

            var adapter = new ArrayAdapter<string>(this, Resource.Layout.kolli_spinner_item, kollinrs);
            adapter.SetDropDownViewResource(Resource.Layout.kolli_spinner_dropdown);
            spinnerMoveArtToKolli.Adapter = adapter;
        }

        /// <summary>
        /// Returns how many article buttons still carry this parcel number, or deletes the parcel
        /// and returns 0 when none do.
        /// </summary>
        private int DeleteKolliifNoArticle(int kollinr)
        {
            var artBtns = listOfArticleBtns.Where(x => x.Kollinr == kollinr).ToList();
            if (artBtns.Any())
                return artBtns.Count();
            else
            {
                DeleteKollliByNr(kollinr);
                return 0;
            }
        }

        /// <summary>
        /// Removes a parcel: first its button from the parcel box, then the box from
        /// horizontalLayout. The second removal fires ResetButtons, which renumbers the rest, so a
        /// parcel number held before this call can refer to another parcel afterwards.
        /// </summary>
        private void DeleteKollliByNr(int kollinr)
        {
            var kolli = listOfKolli.Where(x => x.KolliNr == kollinr).FirstOrDefault();

            if (kolli.Parent is ViewGroup parent)
            {
                parent.RemoveView(kolli);
                totalKolliTxt.Text = listOfKolli.Count.ToString();

                if (parent.Parent is ViewGroup gparent)
                {
                    gparent.RemoveView(parent);
                }
            }
            totalKolliTxt.Text = listOfKolli.Count.ToString();
            var orderlines = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderlines.Sum(x => x.QuantityOrdered));
            SetQuantityOnKolliText();
        }

        private void DeleteArticleBtn_Click(object sender, EventArgs e)
        {
            if (sender is ArticleButton)
            {
                ArticleButton current = sender as ArticleButton;

                Toast.MakeText(this, "delete art " + current.ArticleNr + " from KOlli" + current.Kollinr.ToString(), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Opens the split dialog for an article, showing its quantity and, when its weight is
        /// positive, the total weight as quantity times weight. Only the input for the chosen split
        /// kind is shown, and it gets focus with the keyboard raised. OK passes a quantity per
        /// parcel to CreateKolliByQtyPerKolli.
        /// </summary>
        private void ArticlesActionDialog(object buttonsender, Defs.SplitArticlesBy split)
        {
            try
            {
                ArticleButton artButton = buttonsender as ArticleButton;

                if (myDialog != null)
                    myDialog = null;

                myDialog = new Dialog(this);
                myDialog.SetTitle("Dela artikel i flera kolli");
                myDialog.SetContentView(Resource.Layout.dialog_orderentry_split);
                myDialog.Window.SetBackgroundDrawableResource(Resource.Color.white);

                var artNameTxt = myDialog.FindViewById<TextView>(Resource.Id.textViewTotalQty);
                var artQty = myDialog.FindViewById<TextView>(Resource.Id.ArticleQty);
                var artWeight = myDialog.FindViewById<TextView>(Resource.Id.artWeight);
                var artNameTxtWeight = myDialog.FindViewById<TextView>(Resource.Id.artNameTxtWeight);
                var artQtyText = myDialog.FindViewById<TextView>(Resource.Id.artQtyText);

                var splitLayout = myDialog.FindViewById<LinearLayout>(Resource.Id.splitLayout);
                var splitLayoutWeight = myDialog.FindViewById<LinearLayout>(Resource.Id.splitLayoutWeight);
                var splitOk = myDialog.FindViewById<Button>(Resource.Id.splitOk);
                var splitCancel = myDialog.FindViewById<Button>(Resource.Id.splitCancel);

                var artQtyPerKolliTxt = myDialog.FindViewById<EditText>(Resource.Id.ArticleQtyPerKolli);
                var artWeightPerKollixt = myDialog.FindViewById<EditText>(Resource.Id.ArticleWeightPerKolli);

                artNameTxt.Text = artButton.ArticleName + " | " + artButton.ArticleNr;
                artNameTxtWeight.Text = artButton.ArticleName + " | " + artButton.ArticleNr;
                artQtyText.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(artButton.Quantity);
                artQty.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(artButton.Quantity);
                if (artButton.Weight > 0)
                    artWeight.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(artButton.Quantity * artButton.Weight);


                switch (split)
                {
                    case Defs.SplitArticlesBy.Quantity:
                        {
                            splitLayoutWeight.Visibility = ViewStates.Gone;
                            artQtyPerKolliTxt.RequestFocus();
                            ShowHideKeyboard.ShowKeyboard(artQtyPerKolliTxt, this);
                            break;
                        }
                    case Defs.SplitArticlesBy.Weight:
                        {
                            splitLayout.Visibility = ViewStates.Gone;
                            artWeightPerKollixt.RequestFocus();
                            ShowHideKeyboard.ShowKeyboard(artWeightPerKollixt, this);
                            break;
                        }
                }

                // By weight, the weight per kolli over the article's weight gives the quantity per kolli.
                splitOk.Click += (object c, EventArgs d) => CreateKolliByQtyPerKolli(artButton, split == Defs.SplitArticlesBy.Weight && artButton.Weight > 0
                    ? (SVCultureInvaraint.ConvertToDecimalCultureInfo(artWeightPerKollixt.Text) / artButton.Weight).ToString(System.Globalization.CultureInfo.InvariantCulture) : artQtyPerKolliTxt.Text);
                splitCancel.Click += (object c, EventArgs d) => { };
                myDialog.Show();
            }
            catch (Exception ex)
            {
                // Errors while building the dialog are logged under the tag OrderSplitKolliBy.
                Log.Error("OrderSplitKolliBy", ex.Message);
            }

        }
        private void CreateKolliByWeight(ArticleButton artButton, string artWeightPerKollixt)
        {
            myDialog.Dismiss();
        }

        /// <summary>
        /// Splits a parcel holding only this article into parcels of the given quantity each, plus
        /// one for any remainder. Quantities are scaled by 100, so only two decimals count, and the
        /// remainder is truncated to whole hundredths.
        /// </summary>
        private void CreateKolliByQtyPerKolli(ArticleButton artButton, string artQtyPerKolliTxt)
        {
            decimal artButtonQty = artButton.Quantity * 100m;
            decimal qtyPerKolli = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyPerKolliTxt) * 100m;
            if (qtyPerKolli <= 0)
                return;
            // Example: 10 at 3 per parcel gives 1000 / 300, floored to 3 whole parcels, and 1000 %
            // 300 = 100, a remainder of 1.00, so the parcel becomes four parcels of 3, 3, 3 and 1.
            int antalHelaKolli = Convert.ToInt32(Math.Floor(artButtonQty / qtyPerKolli));
            decimal resteratikeltkolli = Convert.ToInt32((artButtonQty % qtyPerKolli)) / 100m;
            qtyPerKolli = qtyPerKolli / 100m;
            var filteredArticleBtns = listOfArticleBtns.Where(x => x.Kollinr == artButton.Kollinr).ToList();
            // With more than one article in the parcel nothing is split and a toast explains why.
            if (filteredArticleBtns.Count == 1)
            {
                // When the quantity per parcel exceeds the article's quantity no whole parcel
                // fits, and the parcel is left as it is.
                if (antalHelaKolli > 0)
                {
                    // The old parcel is removed first; ResetButtons then sets kolliIndex to the
                    // number of parcels left, so the new ones are numbered after them at the end
                    // of the row.
                    this.DeleteKollliByNr(artButton.Kollinr);
                    for (int i = 0; i < antalHelaKolli; i++)
                    {
                        kolliIndex++;
                        var KolliLayout = GetSetKolliLayout();
                        KolliLayout.KolliNr = kolliIndex;
                        var scroll = GetSetScrollView();
                        scroll.KolliNr = kolliIndex;
                        var newLayout = GetSetInneLayout();
                        newLayout.KolliNr = kolliIndex;
                        OrderLine line = new OrderLine { ArtNr = artButton.ArticleNr, QuantityOrdered = qtyPerKolli, Description = artButton.ArticleName, KolliNr = kolliIndex, Weight = artButton.Weight };
                        newbtn = GetKolliButton(line);
                        articleBtn = GetArticleBtn(line);
                        listOfArticleBtns.Add(articleBtn);

                        newLayout.AddView(articleBtn);
                        SetKolliWithChildrenLayoutInParent(KolliLayout, scroll, newLayout);
                        listOfKolli.Add(newbtn);
                    }
                }
                // A remainder parcel is added only when at least one whole parcel was made.
                if (antalHelaKolli > 0 && resteratikeltkolli > 0)
                {
                    kolliIndex++;
                    var KolliLayout = GetSetKolliLayout();
                    KolliLayout.KolliNr = kolliIndex;
                    var scroll = GetSetScrollView();
                    scroll.KolliNr = kolliIndex;
                    var newLayout = GetSetInneLayout();
                    newLayout.KolliNr = kolliIndex;
                    OrderLine line = new OrderLine { ArtNr = artButton.ArticleNr, QuantityOrdered = resteratikeltkolli, Description = artButton.ArticleName, KolliNr = kolliIndex, Weight = artButton.Weight };
                    newbtn = GetKolliButton(line);
                    articleBtn = GetArticleBtn(line);
                    listOfArticleBtns.Add(articleBtn);

                    newLayout.AddView(articleBtn);
                    SetKolliWithChildrenLayoutInParent(KolliLayout, scroll, newLayout);
                    listOfKolli.Add(newbtn);
                }

            }
            else if (filteredArticleBtns.Count > 1)
            {
                Toast.MakeText(this, "Det går inte att dela när kolli har flera artiklar", ToastLength.Short).Show();
            }
            totalKolliTxt.Text = listOfKolli.Count.ToString();
            var orderlines = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderlines.Sum(x => x.QuantityOrdered));
            SetQuantityOnKolliText();
            myDialog.Dismiss();
        }

        /// <summary>
        /// Relabels each parcel button with its number and the sum of its article buttons'
        /// quantities. Example: parcel 2 with buttons of 3 and 1.5 shows 4.5 under "Kolli 2".
        /// </summary>
        private void SetQuantityOnKolliText()
        {
            foreach (var item in listOfKolli)
            {
                decimal sum = listOfArticleBtns.Where(x => x.Kollinr == item.KolliNr).Sum(s => s.Quantity);
                item.Text = "Kolli " + item.KolliNr.ToString() + "\nAntal: " + sum.ToString();
            }

        }
    }
}
