// Stand-in for Android (Mono.Android): android.view; views keep their state (nothing is drawn or measured) and layouts are inflated from the app's layout files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
	/// <summary>
	/// Views here only hold state. LayoutInflater reads a layout file as XML and builds each
	/// element through its (Context, IAttributeSet) constructor. It gives the view layout
	/// parameters from its parent and adds its children. Sizes come from those parameters, since
	/// nothing is measured, so match_parent and wrap_content report 0.
	/// </summary>
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}

	public enum FocusSearchDirection
	{
		Up = 33,
		Down = 130
	}

	[Flags]
	public enum GravityFlags
	{
		Left = 3,
		Right = 5,
		CenterVertical = 16
	}

	[Flags]
	public enum SoftInput
	{
		StateHidden = 2,
		AdjustResize = 16
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2
	}

	public sealed class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent(MotionEventActions action)
		{
			Action = action;
		}

		public MotionEventActions Action { get; private set; }
	}

	public class ContextThemeWrapper : ContextWrapper
	{
	}

	/// <summary>The phone's screen: 480 x 800.</summary>
	public class Display : Java.Lang.Object
	{
		public int Width
		{
			get { return 480; }
		}

		public int Height
		{
			get { return 800; }
		}
	}

	public interface IWindowManager : Android.Runtime.IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	sealed class WindowManager : Java.Lang.Object, IWindowManager
	{
		internal static readonly WindowManager Instance = new WindowManager();

		public Display DefaultDisplay { get; } = new Display();
	}

	sealed class WindowToken : Java.Lang.Object, IBinder
	{
	}

	/// <summary>A thing on the screen.</summary>
	public class View : Java.Lang.Object
	{
		internal const int NoId = -1;

		internal ViewGroup ParentView;
		internal Drawable Background;
		internal Color BackgroundColor;
		internal Animation Animation;
		IOnClickListener ClickListener;

		public View(Context context)
		{
			Context = context;
			Id = NoId;
			Enabled = true;
		}

		/// <summary>Takes android:id (an id of the app's Resource.Id) and android:visibility from a layout.</summary>
		public View(Context context, IAttributeSet attrs) : this(context)
		{
			string id = LayoutAttributes.Get(attrs, "id");
			if (id != null) {
				int value = Resources.IdOf("Id", id.Substring(id.IndexOf('/') + 1));
				Id = value == 0 ? NoId : value;
			}
			string visibility = LayoutAttributes.Get(attrs, "visibility");
			if (visibility == "invisible")
				Visibility = ViewStates.Invisible;
			else if (visibility == "gone")
				Visibility = ViewStates.Gone;
		}

		public Context Context { get; private set; }

		public Resources Resources
		{
			get { return Context.Resources; }
		}

		public int Id { get; set; }

		public ViewStates Visibility { get; set; }

		public bool Enabled { get; set; }

		public bool Clickable { get; set; }

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		public int Left
		{
			get { return 0; }
		}

		public int Top
		{
			get { return 0; }
		}

		/// <summary>Nothing is measured: a size is what the layout parameters give, else 0.</summary>
		public int Width
		{
			get { return LayoutParameters == null ? 0 : Math.Max(0, LayoutParameters.Width); }
		}

		public int Height
		{
			get { return LayoutParameters == null ? 0 : Math.Max(0, LayoutParameters.Height); }
		}

		public int Bottom
		{
			get { return Top + Height; }
		}

		public int MeasuredHeight
		{
			get { return Height; }
		}

		public int ScrollY { get; set; }

		/// <summary>
		/// Each view gets its own token, where Android's attached views share their window's token
		/// and unattached ones give null.
		/// </summary>
		public IBinder WindowToken { get; } = new WindowToken();

		public event EventHandler Click;

		public event EventHandler<LongClickEventArgs> LongClick;

		public event EventHandler<TouchEventArgs> Touch;

		public void SetOnClickListener(IOnClickListener l)
		{
			ClickListener = l;
		}

		/// <summary>A finger on the view: the Touch handlers get the motion.</summary>
		internal void PerformTouch(MotionEventActions action)
		{
			if (Touch != null)
				Touch(this, new TouchEventArgs(false, new MotionEvent(action)));
		}

		internal bool HasClickHandler
		{
			get { return ClickListener != null || Click != null; }
		}

		/// <summary>Runs the click listener, else the Click handlers; false when there is neither.</summary>
		public bool PerformClick()
		{
			if (ClickListener != null)
				ClickListener.OnClick(this);
			else if (Click != null)
				Click(this, EventArgs.Empty);
			else
				return false;
			return true;
		}

		public View FindViewById(int id)
		{
			return id == NoId ? null : FindViewTraversal(id);
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T)FindViewById(id);
		}

		internal virtual View FindViewTraversal(int id)
		{
			return Id == id ? this : null;
		}

		protected virtual void OnFinishInflate()
		{
		}

		internal void PerformFinishInflate()
		{
			OnFinishInflate();
		}

		public void SetBackgroundColor(Color color)
		{
			// Unlike Android, this keeps any background drawable set before, so Background is not
			// replaced by the color.
			BackgroundColor = color;
		}

		public void SetBackgroundDrawable(Drawable d)
		{
			Background = d;
		}

		public void SetBackgroundResource(int resid)
		{
			Background = resid == 0 ? null : Resources.GetDrawable(resid);
		}

		/// <summary>
		/// Padding is not kept, where Android stores it for layout.
		/// </summary>
		public void SetPadding(int left, int top, int right, int bottom)
		{
		}

		public void StartAnimation(Animation animation)
		{
			Animation = animation;
		}

		public void ClearAnimation()
		{
			Animation = null;
		}

		public void Invalidate()
		{
		}

		public void RequestLayout()
		{
		}

		public interface IOnClickListener : Android.Runtime.IJavaObject
		{
			void OnClick(View v);
		}

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs(bool handled)
			{
				Handled = handled;
			}

			public bool Handled { get; set; }
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs(bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public MotionEvent Event { get; private set; }

			public bool Handled { get; set; }
		}
	}

	public abstract class ViewGroup : View
	{
		internal readonly List<View> Children = new List<View>();

		protected ViewGroup(Context context) : base(context)
		{
		}

		protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public int ChildCount
		{
			get { return Children.Count; }
		}

		public View GetChildAt(int index)
		{
			return index >= 0 && index < Children.Count ? Children[index] : null;
		}

		public void AddView(View child)
		{
			if (child.LayoutParameters == null)
				child.LayoutParameters = NewLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
			// A child that already has a parent is neither refused nor taken from it, where
			// Android throws.
			child.ParentView = this;
			Children.Add(child);
		}

		public void AddView(View child, LayoutParams @params)
		{
			child.LayoutParameters = @params;
			AddView(child);
		}

		public void RemoveViewAt(int index)
		{
			Children[index].ParentView = null;
			Children.RemoveAt(index);
		}

		public void RemoveAllViews()
		{
			foreach (View child in Children)
				child.ParentView = null;
			Children.Clear();
		}

		internal override View FindViewTraversal(int id)
		{
			return Id == id ? this : Children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);
		}

		/// <summary>The layout parameters this kind of group gives its children.</summary>
		internal virtual LayoutParams NewLayoutParams(int width, int height)
		{
			return new MarginLayoutParams(width, height);
		}

		internal LayoutParams LayoutParamsFrom(IAttributeSet attrs)
		{
			return NewLayoutParams(Size(LayoutAttributes.Get(attrs, "layout_width")), Size(LayoutAttributes.Get(attrs, "layout_height")));
		}

		static int Size(string value)
		{
			if (value == "match_parent" || value == "fill_parent")
				return LayoutParams.MatchParent;
			// Units are dropped without conversion: "10dp" gives 10 pixels whatever the density,
			// where Android scales dp by the screen density.
			string digits = new string((value ?? "").TakeWhile(char.IsDigit).ToArray());
			return digits.Length == 0 ? LayoutParams.WrapContent : int.Parse(digits);
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams(int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams(int width, int height) : base(width, height)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins(int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}

	/// <summary>The attributes of one element of a layout file, by local name ("id", "text", "layout_width"...).</summary>
	sealed class LayoutAttributes : Java.Lang.Object, IAttributeSet
	{
		readonly Dictionary<string, string> Values;

		public LayoutAttributes(XElement element)
		{
			Values = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToDictionary(a => a.Name.LocalName, a => a.Value);
		}

		internal static string Get(IAttributeSet attrs, string name)
		{
			LayoutAttributes attributes = attrs as LayoutAttributes;
			string value = null;
			if (attributes != null)
				attributes.Values.TryGetValue(name, out value);
			return value;
		}
	}

	public class InflateException : Java.Lang.Exception
	{
		public InflateException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// Builds views from the app's layout files: an element names an Android widget by its simple name, or any
	/// view class by its full name (the app's own controls, the ad view), built through its (Context, IAttributeSet)
	/// constructor.
	/// </summary>
	public abstract class LayoutInflater : Java.Lang.Object
	{
		readonly Context Context;

		LayoutInflater(Context context)
		{
			Context = context;
		}

		public static LayoutInflater From(Context context)
		{
			return new PhoneLayoutInflater(context);
		}

		public View Inflate(int resource, ViewGroup root)
		{
			return Inflate(resource, root, root != null);
		}

		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			string name = Resources.NameOf("Layout", resource);
			Stream stream = name == null ? null : Resources.Open("layout", name);
			if (stream == null)
				throw new Resources.NotFoundException("Resource ID #0x" + resource.ToString("x"));
			XElement element;
			using (stream)
				element = XDocument.Load(stream).Root;
			View view = Create(element, root);
			if (root == null || !attachToRoot)
				return view;
			root.AddView(view);
			return root;
		}

		View Create(XElement element, ViewGroup parent)
		{
			LayoutAttributes attrs = new LayoutAttributes(element);
			View view;
			try {
				view = (View)Activator.CreateInstance(ViewType(element.Name.LocalName), Context, attrs);
			} catch (TargetInvocationException ex) {
				ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
			if (parent != null)
				view.LayoutParameters = parent.LayoutParamsFrom(attrs);
			foreach (XElement child in element.Elements())
				((ViewGroup)view).AddView(Create(child, (ViewGroup)view));
			view.PerformFinishInflate();
			return view;
		}

		static Type ViewType(string tag)
		{
			Type type;
			// There are no special tags: include, merge or fragment find no class and fail here,
			// where Android handles them.
			if (tag.IndexOf('.') < 0)
				type = new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(n => typeof(View).Assembly.GetType(n + tag)).FirstOrDefault(t => t != null);
			else {
				type = LoadedType(tag);
				if (type == null) {
					foreach (AssemblyName reference in Resources.AppAssembly.GetReferencedAssemblies())
						Assembly.Load(reference);
					type = LoadedType(tag);
				}
			}
			if (type == null)
				throw new InflateException("Binary XML file: Error inflating class " + tag);
			return type;
		}

		static Type LoadedType(string name)
		{
			return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
		}

		sealed class PhoneLayoutInflater : LayoutInflater
		{
			public PhoneLayoutInflater(Context context) : base(context)
			{
			}
		}
	}
}
