// Stand-in for Android (Mono.Android): android.widget; widgets keep their state for the device's screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	/// <summary>
	/// These widgets mostly store what they are given, in fields such as TextColor,
	/// CompoundDrawables and Image, and of XML attributes these classes read only android:text and
	/// android:entries.
	/// </summary>
	public class TextView : View
	{
		string text = "";
		internal Color TextColor;
		internal Drawable[] CompoundDrawables = new Drawable[4];

		public TextView(Context context) : base(context)
		{
		}

		/// <summary>Takes android:text, literal or "@string/name".</summary>
		public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			string value = LayoutAttributes.Get(attrs, "text");
			if (value != null && value.StartsWith("@string/", StringComparison.Ordinal))
				value = Resources.GetString(Resources.GetIdentifier(value.Substring(1), null, null));
			text = value ?? "";
		}

		/// <summary>Setting the text tells the AfterTextChanged handlers, as a text watcher is told.</summary>
		public string Text
		{
			get { return text; }
			set
			{
				text = value ?? "";
				if (AfterTextChanged != null)
					AfterTextChanged(this, new AfterTextChangedEventArgs());
			}
		}

		public float TextSize { get; set; } = 14;

		public GravityFlags Gravity { get; set; }

		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		public void SetTextColor(Color color)
		{
			TextColor = color;
		}

		public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom)
		{
			CompoundDrawables = new[] { left, top, right, bottom };
		}
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context)
		{
		}

		public Button(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context)
		{
		}

		public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class ImageView : View
	{
		internal Drawable Image;

		public ImageView(Context context) : base(context)
		{
		}

		public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public void SetImageBitmap(Bitmap bm)
		{
			Image = bm == null ? null : new BitmapDrawable(Resources, bm);
		}

		public void SetImageDrawable(Drawable drawable)
		{
			Image = drawable;
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context)
		{
		}

		public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context) : base(context)
		{
		}

		public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context)
		{
		}

		public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout(Context context) : base(context)
		{
		}

		public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context)
		{
		}

		public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		internal override ViewGroup.LayoutParams NewLayoutParams(int width, int height)
		{
			return new LayoutParams(width, height);
		}

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height)
			{
			}

			public LayoutParams(int width, int height, float weight) : base(width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }
		}
	}

	public enum LayoutRules
	{
		LeftOf = 0,
		RightOf = 1,
		Below = 3,
		CenterHorizontal = 14
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context)
		{
		}

		public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		internal override ViewGroup.LayoutParams NewLayoutParams(int width, int height)
		{
			return new LayoutParams(width, height);
		}

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			/// <summary>Rule to anchor view id; -1 for a rule without an anchor.</summary>
			internal readonly Dictionary<LayoutRules, int> Rules = new Dictionary<LayoutRules, int>();

			public LayoutParams(int width, int height) : base(width, height)
			{
			}

			public void AddRule(LayoutRules verb)
			{
				Rules[verb] = -1;
			}

			public void AddRule(LayoutRules verb, int anchor)
			{
				Rules[verb] = anchor;
			}
		}
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView(Context context) : base(context)
		{
		}

		public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public bool SmoothScrollingEnabled { get; set; } = true;

		/// <summary>
		/// This does nothing here, where Android starts a fling of the scroll position.
		/// </summary>
		public virtual void Fling(int velocityY)
		{
		}

		/// <summary>
		/// This returns true without moving ScrollY, where Android scrolls to the top or bottom.
		/// </summary>
		public bool FullScroll(FocusSearchDirection direction)
		{
			return true;
		}

		public void SmoothScrollTo(int x, int y)
		{
			// ScrollY jumps to y at once and x is ignored, where Android animates the scroll.
			ScrollY = y;
		}
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView(Context context) : base(context)
		{
		}

		protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public int SelectedItemPosition { get; private set; } = -1;

		public Java.Lang.Object SelectedItem
		{
			get { return SelectedItemPosition < 0 ? null : ItemAt(SelectedItemPosition); }
		}

		public void SetSelection(int position)
		{
			SelectedItemPosition = position;
		}

		internal virtual Java.Lang.Object ItemAt(int position)
		{
			return null;
		}

		/// <summary>Tells the ItemClick handlers of a tap on a row; false when there are none.</summary>
		internal bool PerformItemClick(View view, int position)
		{
			if (ItemClick == null)
				return false;
			// The id passed is the position, not the adapter's GetItemId as on Android.
			ItemClick(this, new ItemClickEventArgs(this, view, position, position));
			return true;
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}
	}

	public class ListView : AdapterView
	{
		IListAdapter adapter;

		public ListView(Context context) : base(context)
		{
		}

		public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public IListAdapter Adapter
		{
			get { return adapter; }
			set
			{
				if (adapter is BaseAdapter)
					((BaseAdapter)adapter).Changed -= RequestRows;
				adapter = value;
				if (adapter is BaseAdapter)
					((BaseAdapter)adapter).Changed += RequestRows;
				RequestRows();
			}
		}

		/// <summary>The rows are built on the UI thread after the adapter or its data changes, as a layout pass builds them, each position reusing its old row.</summary>
		void RequestRows()
		{
			// A row is built for every adapter position, where Android builds only the visible
			// ones.
			new Handler().Post(() => {
				View[] old = Children.ToArray();
				RemoveAllViews();
				for (int i = 0; adapter != null && i < adapter.Count; i++)
					AddView(adapter.GetView(i, i < old.Length ? old[i] : null, this));
			});
		}
	}

	public class Spinner : AdapterView
	{
		internal readonly string[] Entries = new string[0];

		public Spinner(Context context) : base(context)
		{
		}

		/// <summary>Takes its items from android:entries="@array/name".</summary>
		public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			string entries = LayoutAttributes.Get(attrs, "entries");
			if (entries != null)
				Entries = Resources.GetStringArray(Resources.GetIdentifier(entries.Substring(1), null, null));
			if (Entries.Length > 0)
				SetSelection(0);
		}

		internal override Java.Lang.Object ItemAt(int position)
		{
			return position < Entries.Length ? new Entry(Entries[position]) : null;
		}

		sealed class Entry : Java.Lang.Object
		{
			readonly string Text;

			public Entry(string text)
			{
				Text = text;
			}

			public override string ToString()
			{
				return Text;
			}
		}
	}

	public interface IAdapter : Android.Runtime.IJavaObject
	{
		int Count { get; }
		long GetItemId(int position);
		View GetView(int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter
	{
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event Action Changed;

		public abstract int Count { get; }

		public abstract long GetItemId(int position);

		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public virtual void NotifyDataSetChanged()
		{
			if (Changed != null)
				Changed();
		}
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		protected BaseAdapter()
		{
		}

		public abstract T this[int position] { get; }
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1
	}

	public class Toast : Java.Lang.Object
	{
		/// <summary>The text of the toast shown last.</summary>
		internal static string Shown;

		readonly string Text;

		Toast(string text)
		{
			Text = text;
		}

		public static Toast MakeText(Context context, string text, ToastLength duration)
		{
			// The context and duration are ignored, and Show only records the text in Shown, where
			// Android puts a toast on the screen.
			return new Toast(text);
		}

		public void Show()
		{
			Shown = Text;
		}
	}
}
