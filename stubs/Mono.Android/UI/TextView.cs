// Stands in for Android's text widgets (Android.Widget.TextView, EditText, Button, CompoundButton,
// CheckBox, RadioButton of Mono.Android): they keep text and checked state and raise the
// text-watcher, editor-action and checked-change events.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<EditorActionEventArgs> EditorAction;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs());
                OnTextSet();
            }
        }

        internal virtual void OnTextSet() { }

        public string Hint { get; set; }
        public ImeAction ImeOptions { get; set; }
        public InputTypes InputType { get; set; }
        public GravityFlags Gravity { get; set; }
        public PaintFlags PaintFlags { get; set; }
        public Android.Text.Method.ITransformationMethod TransformationMethod { get; set; }

        /// <summary>Host view: the text colour last set, if any.</summary>
        internal Color? TextColor { get; private set; }

        public void SetText(int resid) { Text = Context.Resources.GetString(resid); }
        public Android.Content.Res.ColorStateList TextColors { get { return new Android.Content.Res.ColorStateList(TextColor); } }

        public void SetTextColor(Color color) { TextColor = color; }
        public void SetTextColor(Android.Content.Res.ColorStateList colors) { TextColor = colors.Color; }
        /// <summary>
        /// In this stub these setters, down to SetCompoundDrawablesWithIntrinsicBounds, have empty
        /// bodies and drop their arguments. On Android they change the text size, the typeface,
        /// select-all on focus, whether the text is selectable, and the drawables beside the text.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) { }
        public void SetTypeface(Typeface tf, TypefaceStyle style) { }
        public void SetSelectAllOnFocus(bool selectAllOnFocus) { }
        public void SetTextIsSelectable(bool selectable) { }
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom) { }

        /// <summary>Host hook: the editor action of the keyboard's action key (actionId from
        /// ImeOptions) or of the Enter key (ImeNull with the key event). Returns whether handled.</summary>
        internal bool OnEditorAction(ImeAction actionId, KeyEvent keyEvent)
        {
            var handler = EditorAction;
            if (handler == null) return false;
            var e = new EditorActionEventArgs(false, actionId, keyEvent);
            handler(this, e);
            return e.Handled;
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { Focusable = true; FocusableInTouchMode = true; }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal int SelectionStart { get; private set; }
        internal int SelectionEnd { get; private set; }

        public void SetSelection(int index) { SetSelection(index, index); }

        public void SetSelection(int start, int stop)
        {
            // A position below zero or past the text throws a .NET IndexOutOfRangeException in
            // this stub. On Android the span check throws java.lang.IndexOutOfBoundsException,
            // which Mono.Android raises as Java.Lang.IndexOutOfBoundsException, so a catch written
            // for one misses the other.
            if (start < 0 || stop < 0 || start > Text.Length || stop > Text.Length)
                throw new IndexOutOfRangeException("setSpan (" + start + " ... " + stop + ") ends beyond length " + Text.Length);
            SelectionStart = start;
            SelectionEnd = stop;
        }

        internal override void OnTextSet() { SelectionStart = SelectionEnd = 0; }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked, broadcasting;

        protected CompoundButton(Context context) : base(context) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                // As on Android: a change made from the button's own listener is not broadcast
                // again (no infinite recursion).
                if (broadcasting) return;
                broadcasting = true;
                try
                {
                    if (value && this is RadioButton && Parent is RadioGroup group)
                        foreach (var other in group.Children)
                            if (other != this && other is RadioButton rb) rb.Checked = false;
                    CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                }
                finally { broadcasting = false; }
            }
        }

        /// <summary>
        /// This body is empty in this stub, so the resource is ignored. Android replaces the
        /// button's check mark or radio circle with that drawable.
        /// </summary>
        public void SetButtonDrawable(int resid) { }

        /// <summary>Host hook: a tap on the button toggles it (a radio button only checks) before
        /// its click listener runs, as on a device.</summary>
        internal void Toggle()
        {
            if (this is RadioButton) Checked = true; else Checked = !Checked;
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        protected RadioButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
