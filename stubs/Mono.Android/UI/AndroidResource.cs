// Stands in for Android's own resource constants (Android.Resource, android.R in Java) of Mono.Android:
// only the framework ids and layouts that the app names.
namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Id
        {
            public const int Home = 16908332;   // android.R.id.home
            public const int Text1 = 16908308;  // android.R.id.text1
        }

        public sealed partial class Layout
        {
            public const int SimpleListItem1 = 17367043;            // android.R.layout.simple_list_item_1
            public const int SimpleSpinnerItem = 17367048;          // android.R.layout.simple_spinner_item
            public const int SimpleSpinnerDropDownItem = 17367049;  // android.R.layout.simple_spinner_dropdown_item
            // Named by the app (OrderDetailsKolli); a one-TextView item layout like simple_list_item_1.
            public const int SimpleGridItem1 = 17367300;
        }
    }
}
