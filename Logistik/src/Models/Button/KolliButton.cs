/*
 * Android view subclasses that attach order data to widgets: a kolli button, an article button,
 * two LinearLayouts and a ScrollView, each holding a kolli number. Setting the kolli button's
 * number relabels it. Setting either button's colour repaints it, so assigning the property is
 * enough to update what is shown. The other properties are plain storage. A KolliModel can hang on
 * the kolli button, and the articles content layout keeps a list of article buttons.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Logistik.Models.Button
{
    public class KolliButton : Android.Widget.Button
    {
        private int kollinr;
        private Color btncol;
        public KolliButton(Context context) : base(context)
        {
        }

        public int KolliNr
        {
            get { return kollinr; }
            set
            {
                // The field is stored before Text is built from it, so setting 3 shows "Kollinr
                // 3".
                kollinr = value;
                Text = "Kollinr " + kollinr.ToString();
            }
        }
        public Color btnColor
        {
            get { return btncol; }
            set
            {
                btncol = value;
                // The colour goes both to the field, which the getter reads, and to the view's
                // background.
                SetBackgroundColor(value);
            }
        }
        public int orderNo { get; set; }

        public Models.KolliModel kolliHead { get; set; }
    }




    public class ArticleButton : Android.Widget.Button
    {
        private int kolinr;
        private Color btncol;
        private string artname;

        public ArticleButton(Context context) : base(context)
        {
        }

        public string ArticleNr { get; set; }
        public decimal Quantity { get; set; }
        public decimal QtyLeftToPickInKolli { get; set; }
        public int Kollinr
        {
            get { return kolinr; }
            // Unlike KolliButton.KolliNr, setting this leaves the button's Text unchanged.
            set
            {
                kolinr = value;
            }
        }
        public Color btnColor
        {
            get { return btncol; }
            set 
            {
                btncol = value;
                SetBackgroundColor(value);
            }
        }

        public string ArticleName
        {
            get
            {
                // A name that was never set, or was set to null, reads as an empty string, so
                // callers can use it without a null check.
                if(artname == null)
                {
                    return string.Empty;
                }
                return artname;
            }
            set
            {
                artname = value;
            }
        }
        public decimal Weight { get; set; }
        public int OrderNo { get; set; }

        public int GalbemexRowNumber { get; set; }

        public int ArticlesScanned { get; set; }
    }

    public class KolliLayout : LinearLayout
    {
        public KolliLayout(Context context) : base(context)
        {
        }
        public int KolliNr { get; set; }
    }

    public class KolliArticlesContentLayout : LinearLayout
    {
        public KolliArticlesContentLayout(Context context) : base(context)
        {

        }
        public int KolliNr { get; set; }

        public System.Collections.Generic.List<ArticleButton> articlesInKolli_Buttons { get; set; }
    }

    public class KolliScroll : ScrollView
    {
        public KolliScroll(Context context) : base(context)
        {

        }
        public int KolliNr { get; set; }
    }
}
