// Stands in for Android's Android.Widget.SearchView (Mono.Android API): a layout around its query
// field, an EditText with the framework id android:id/search_src_text.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class SearchView : LinearLayout
    {
        internal const int SearchSrcTextId = 16909291; // android:id/search_src_text
        internal const int SearchCloseBtnId = 16909287; // android:id/search_close_btn

        readonly EditText queryField;
        bool iconified = true;

        public SearchView(Context context) : base(context)
        {
            queryField = new EditText(context) { Id = SearchSrcTextId, ImeOptions = ImeAction.Search };
            AddView(queryField);
            // The close button clears the query; on an empty query it folds the view back to its icon.
            var closeButton = new ImageView(context) { Id = SearchCloseBtnId };
            closeButton.Click += (s, e) => { if (queryField.Text.Length > 0) queryField.Text = ""; else iconified = true; };
            AddView(closeButton);
            queryField.AfterTextChanged += (s, e) => QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(false, queryField.Text));
            queryField.FocusChange += (s, e) => QueryTextFocusChange?.Invoke(this, e);
        }

        protected SearchView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler<View.FocusChangeEventArgs> QueryTextFocusChange;
        public event EventHandler SearchClick;

        public string Query => queryField.Text;

        public bool Iconified
        {
            get { return iconified; }
            set { iconified = value; }
        }

        public void OnActionViewExpanded() { iconified = false; }

        /// <summary>Host hook: a tap on the search icon opens the query field.</summary>
        internal void Open()
        {
            if (!iconified) return;
            iconified = false;
            SearchClick?.Invoke(this, EventArgs.Empty);
            queryField.RequestFocus();
        }

        /// <summary>Host view: the query field.</summary>
        internal EditText QueryField => queryField;

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText) { Handled = handled; NewText = newText; }
            public bool Handled { get; set; }
            public string NewText { get; }
        }
    }
}
