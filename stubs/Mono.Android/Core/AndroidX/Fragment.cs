// Stand-in for AndroidX Fragment (AndroidX.Fragment.App: Fragment, DialogFragment, FragmentActivity,
// FragmentManager, FragmentStatePagerAdapter) of the Xamarin AndroidX bindings: fragments follow the
// lifecycle of their activity; a pager adapter's pages are added to the ViewPager that shows them.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace AndroidX.Fragment.App
{
    public class Fragment : Java.Lang.Object
    {
        View view;
        ViewGroup container;

        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentActivity Activity { get; private set; }
        public Context Context => Activity;
        public FragmentManager FragmentManager { get; private set; }
        public Bundle Arguments { get; set; }
        public virtual bool UserVisibleHint { get; set; } = true;
        public virtual Java.Lang.Object EnterTransition { get; set; }

        internal bool Added => FragmentManager != null;
        internal View CreatedView => view;
        internal bool Resumed { get; private set; }
        internal bool Created { get; private set; }

        public bool IsVisible => Added && view != null && view.Parent != null && view.Visibility == ViewStates.Visible;

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }

        /// <summary>
        /// Only OnCreate and OnCreateView run here, each with a null saved state, while AndroidX
        /// also calls OnAttach, OnViewCreated and OnStart.
        /// </summary>
        internal void Attach(FragmentManager manager, FragmentActivity activity, ViewGroup container)
        {
            FragmentManager = manager;
            Activity = activity;
            this.container = container;
            Created = true;
            OnCreate(null);
            view = OnCreateView(LayoutInflater.From(activity), container, null);
            if (view != null && container != null && view.Parent == null)
                container.AddView(view);
        }

        internal void PerformResume() { if (!Resumed) { Resumed = true; OnResume(); } }
        internal void PerformPause() { if (Resumed) { Resumed = false; OnPause(); } }

        /// <summary>
        /// No OnStop or OnDetach follows here, though AndroidX calls both when a fragment is
        /// removed.
        /// </summary>
        internal void Detach()
        {
            PerformPause();
            if (view != null)
            {
                OnDestroyView();
                (view.Parent as ViewGroup)?.RemoveView(view);
                view = null;
            }
            if (Created)
            {
                Created = false;
                OnDestroy();
            }
            FragmentManager = null;
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity activity;
        readonly List<Fragment> fragments = new List<Fragment>();

        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        /// <summary>Host view: the fragments added, in order.</summary>
        public IReadOnlyList<Fragment> Fragments => fragments.ToArray();

        internal void Add(Fragment fragment, ViewGroup container)
        {
            fragments.Add(fragment);
            fragment.Attach(this, activity, container);
            if (activity.Resumed) fragment.PerformResume();
        }

        internal void Remove(Fragment fragment)
        {
            if (fragments.Remove(fragment)) fragment.Detach();
        }

        internal void Resume() { foreach (var f in fragments.ToArray()) f.PerformResume(); }
        internal void Pause() { foreach (var f in fragments.ToArray()) f.PerformPause(); }
        internal void Destroy() { foreach (var f in fragments.ToArray()) Remove(f); }
    }

    public class FragmentActivity : Activity
    {
        FragmentManager manager;

        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager SupportFragmentManager => manager ?? (manager = new FragmentManager(this));

        internal override void DispatchResume() { manager?.Resume(); }
        internal override void DispatchPause() { manager?.Pause(); }
        internal override void DispatchDestroy() { manager?.Destroy(); }
    }

    public class DialogFragment : Fragment
    {
        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Host view: the dialog shown by Show, or null.</summary>
        public Dialog Dialog { get; private set; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) { return new Dialog(Activity); }

        /// <summary>
        /// The tag is ignored here, whereas AndroidX keeps it for FindFragmentByTag. The view from
        /// OnCreateView is also not set as the dialog's content, as AndroidX does.
        /// </summary>
        public void Show(FragmentManager manager, string tag)
        {
            manager.Add(this, null);
            Dialog = OnCreateDialog(null);
            Dialog.Show();
        }

        public void Dismiss()
        {
            Dialog?.Dismiss();
            FragmentManager?.Remove(this);
        }
    }

    public abstract class FragmentStatePagerAdapter : PagerAdapter
    {
        readonly FragmentManager manager;
        readonly Dictionary<int, Fragment> pages = new Dictionary<int, Fragment>();

        protected FragmentStatePagerAdapter(FragmentManager fm) { manager = fm; }
        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Fragment GetItem(int position);

        internal override void InstantiateItem(ViewGroup container, int position)
        {
            if (pages.ContainsKey(position)) return;
            var fragment = GetItem(position);
            pages[position] = fragment;
            if (fragment == null) return;
            fragment.UserVisibleHint = false;
            manager.Add(fragment, container);
        }

        /// <summary>
        /// No state is saved here, so a page made again gets a fresh GetItem fragment, where
        /// AndroidX saves the fragment's state at this point and restores it later.
        /// </summary>
        internal override void DestroyItem(ViewGroup container, int position)
        {
            if (!pages.TryGetValue(position, out var fragment)) return;
            pages.Remove(position);
            if (fragment != null) manager.Remove(fragment);
        }

        internal override void SetPrimaryItem(ViewGroup container, int position)
        {
            foreach (var kv in pages)
                if (kv.Value != null && kv.Value.UserVisibleHint != (kv.Key == position))
                    kv.Value.UserVisibleHint = kv.Key == position;
        }

        internal override View PageView(int position)
        {
            return pages.TryGetValue(position, out var f) && f != null && f.Added ? f.CreatedView : null;
        }
    }
}
