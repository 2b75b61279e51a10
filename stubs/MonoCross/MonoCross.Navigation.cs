// Stand-in for the MonoCross MVC framework (a fork with Dictionary<string, object> parameters), written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MonoCross.Navigation
{
	/// <summary>
	/// Navigation finds the controller whose pattern equals the URL, loads it either directly or on
	/// a background thread, and passes its model type and returned perspective to
	/// OnControllerLoadComplete.
	/// </summary>
	public class MXModel
	{
	}

	public interface IMXController
	{
		string Uri { get; set; }
		Dictionary<string, object> Parameters { get; set; }
		Type ModelType { get; }
		object GetModel();
		string Load(Dictionary<string, object> parameters);
	}

	public interface IMXView
	{
		Type ModelType { get; }
		void SetModel(object model);
		void Render();
	}

	public abstract class MXController<T> : IMXController
	{
		public string Uri { get; set; }
		public Dictionary<string, object> Parameters { get; set; }
		public T Model { get; set; }
		public Type ModelType { get { return typeof(T); } }
		public object GetModel() { return Model; }
		public abstract string Load(Dictionary<string, object> parameters);
	}

	/// <summary>A URL and the controller that answers it.</summary>
	public class MXNavigation
	{
		public string Pattern { get; set; }
		public IMXController Controller { get; set; }
	}

	public class NavigationList : List<MXNavigation>
	{
		public void Add(string pattern, IMXController controller)
		{
			controller.Uri = pattern;
			Add(new MXNavigation { Pattern = pattern, Controller = controller });
		}
	}

	public abstract class MXApplication
	{
		public NavigationList NavigationMap { get; set; }
		public string NavigateOnLoad { get; set; }

		protected MXApplication()
		{
			NavigationMap = new NavigationList();
		}

		public virtual void OnAppLoad()
		{
		}
	}

	/// <summary>A model type and the named way of showing it.</summary>
	public struct MXViewPerspective
	{
		public readonly Type ModelType;
		public readonly string Perspective;

		public MXViewPerspective(Type modelType, string perspective)
		{
			ModelType = modelType;
			Perspective = perspective ?? "";
		}

		public override string ToString()
		{
			return ModelType + ":" + Perspective;
		}
	}

	public class MXViewMap
	{
		readonly Dictionary<MXViewPerspective, Type> ViewTypes = new Dictionary<MXViewPerspective, Type>();

		public void Add(MXViewPerspective perspective, Type viewType)
		{
			ViewTypes[perspective] = viewType;
		}

		public Type GetViewType(MXViewPerspective perspective)
		{
			Type viewType;
			return ViewTypes.TryGetValue(perspective, out viewType) ? viewType : null;
		}
	}

	/// <summary>
	/// Finds the controller for a URL, loads it (on a worker thread when ThreadedLoad is set) and
	/// hands the model's view perspective to the platform container.
	/// </summary>
	public abstract class MXContainer
	{
		public static MXContainer Instance { get; set; }
		public MXApplication App { get; set; }
		public MXViewMap Views { get; set; }
		public bool ThreadedLoad { get; set; }
		public bool CancelLoad { get; set; }

		protected MXContainer(MXApplication theApp)
		{
			App = theApp;
			Views = new MXViewMap();
		}

		protected static void InitializeContainer(MXContainer theContainer)
		{
			Instance = theContainer;
			Instance.App.OnAppLoad();
		}

		public static void AddView<T>(Type viewType, string perspective)
		{
			Instance.Views.Add(new MXViewPerspective(typeof(T), perspective), viewType);
		}

		public static void Navigate(IMXView fromView, string url)
		{
			Navigate(fromView, url, null);
		}

		public static void Navigate(IMXView fromView, string url, Dictionary<string, object> parameters)
		{
			// Only exact pattern matches are found here, unlike MonoCross, whose patterns can hold
			// {Name} placeholders that fill the parameters.
			MXNavigation navigation = Instance.App.NavigationMap.FirstOrDefault(n => n.Pattern == url);
			if (navigation == null)
				throw new ArgumentException("No controller for " + url);
			IMXController controller = navigation.Controller;
			controller.Parameters = parameters;
			if (Instance.ThreadedLoad)
				new Thread(() => Instance.LoadController(fromView, controller)) { IsBackground = true }.Start();
			else
				Instance.LoadController(fromView, controller);
		}

		void LoadController(IMXView fromView, IMXController controller)
		{
			try
			{
				CancelLoad = false;
				OnControllerLoadBegin(controller);
				string perspective = controller.Load(controller.Parameters);
				if (!CancelLoad)
					OnControllerLoadComplete(fromView, controller, new MXViewPerspective(controller.ModelType, perspective));
			}
			catch (Exception ex)
			{
				OnControllerLoadFailed(controller, ex);
			}
		}

		protected virtual void OnControllerLoadBegin(IMXController controller)
		{
		}

		protected virtual void OnControllerLoadFailed(IMXController controller, Exception ex)
		{
		}

		protected abstract void OnControllerLoadComplete(IMXView fromView, IMXController controller, MXViewPerspective viewPerspective);

		public abstract void Redirect(string url);
	}
}

namespace MonoCross { internal class NamespacePlaceholder { } }
namespace MonoCross.Utilities { internal class NamespacePlaceholder { } }
namespace MonoCross.Utilities.Serialization { internal class NamespacePlaceholder { } }
namespace MonoCross.Cache { internal class NamespacePlaceholder { } }
namespace MonoCross.Endpoints { internal class NamespacePlaceholder { } }
namespace MonoCross.Contrib { internal class NamespacePlaceholder { } }
