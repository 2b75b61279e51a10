/*
 * Provides a base Android activity for views typed by their model T, and a container that turns
 * finished controller loads into activity launches. When a controller finishes loading,
 * OnControllerLoadComplete stores its model in the static ViewModels dictionary, keyed by model
 * type. It then either passes the view type to NavigationHandler, re-renders the current view if
 * it already has that type, or starts the view's activity. The new activity's OnCreate takes its
 * model from ViewModels first, falls back to loading the controller from the navigation map, and
 * then calls Create and then Render. Initialize must run before any navigation so the container
 * singleton and the application context exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MonoCross.Endpoints;
using MonoCross.Navigation;
using MonoCross.Utilities;
using MonoCross.Utilities.Serialization;

namespace QuizzleMe.MD.Util
{
    /// <summary>
    /// Base for the activity views: T is the model type used to find the view's model, and
    /// subclasses draw that model through Create and Render.
    /// </summary>
    [Activity(Label = "QuizzleMe", MainLauncher = true, Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
    public abstract class QMMXActivityView<T> : Activity, IMXView
    {
        /// <summary>
        /// Provide the Widget usage for this view when model states this view is invalid.
        /// Called on creation, prior to render(). 
        /// </summary>
        public abstract void Create();

        /// <summary>
        /// Perform render functions on this view to display MVC<T> model data.
        /// </summary>
        public abstract void Render();

        /// <summary>
        /// The model cached by QMMXDroidContainer when the controller finished loading is used when
        /// present, so the view shows what that load produced.
        /// </summary>
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            Type modelType = typeof(T);

            //Hack so that we can preserve user data
            if (QMMXDroidContainer.ViewModels.ContainsKey(modelType))
            {
                SetModel(QMMXDroidContainer.ViewModels[modelType]);
            }
            else 
            {
                // Set Model to loaded parent controller.
                MXNavigation layer = MXContainer.Instance.App.NavigationMap.FirstOrDefault(m => m.Controller.ModelType == modelType);
                // No controller in the navigation map has model type T, so the view cannot be
                // given a model.
                if (layer == null)
                {
                    throw new ApplicationException("The navigation map does not contain any controllers for type " + modelType.ToString());
                }

                // Fallback when nothing is cached: the first matching controller is loaded with
                // empty parameters and its model is taken directly, without going through
                // container navigation.
                layer.Controller.Load(new Dictionary<string, object>());
                SetModel(layer.Controller.GetModel());
            }

            // Create runs before Render, and both run only after Model is set.
            Create();
            Render();
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            // When the new configuration is portrait the base handler is skipped; any other
            // configuration change is passed on.
            if (newConfig.Orientation != Android.Content.Res.Orientation.Portrait)
            {
                base.OnConfigurationChanged(newConfig);
            }
        }

        public T Model { get; set; }

        public Type ModelType
        {
            get { return typeof(T); }
        }

        public void SetModel(object model)
        {
            // The cast is unchecked, so a model of the wrong type throws InvalidCastException
            // here.
            Model = (T)model;
        }
    }

    public class QMMXDroidContainer : MXContainer
    {
        /// <summary>
        /// Hack to allow us to retrieve user data after navigating to a new view (like on the
        /// edit/create user view)
        /// </summary>
        public static Action<Type> NavigationHandler { get; set; }

        /// <summary>
        /// Set by Initialize; it is used to start activities when the load did not come from an
        /// activity view.
        /// </summary>
        public static Android.Content.Context ApplicationContext { get; private set; }

        /// <summary>
        /// Creates a new instance of QMMXDroidContainer
        /// </summary>
        public QMMXDroidContainer(MXApplication theApp) : base(theApp) { }

        /// <summary>
        /// Initialise the MXContainer singleton instance (designed for controller use)
        /// </summary>
        /// <param name="theApp">The MXApplication using this container</param>
        public static void Initialize(MXApplication theApp, Android.Content.Context applicationContext)
        {
            // Installs this container as the MXContainer singleton, so it must run before
            // ThreadedLoad is set on that instance.
            InitializeContainer(new QMMXDroidContainer(theApp));
            // Controller loads are set to run threaded, so load completion may arrive off the UI
            // thread; re-rendering below goes through the UI dispatcher.
            MXContainer.Instance.ThreadedLoad = true;
            ApplicationContext = applicationContext;
        }

        protected override void OnControllerLoadBegin(IMXController controller)
        {
            Android.Util.Log.Debug("QMMXDroidContainer", "OnControllerLoadBegin - " + controller.Uri);
        }

        // Called when an error occurs loading a controller
        protected override void OnControllerLoadFailed(IMXController controller, Exception ex)
        {
            Android.Util.Log.Debug("QMMXDroidContainer", "OnControllerLoadFailed: " + controller.Uri + " " + ex.Message + " " + ex.StackTrace);
        }

        /// <summary>
        /// Chooses how to show the loaded controller, in this order: NavigationHandler if it is
        /// set; a re-render if the current view already has the target type; an activity started
        /// from the calling view; an activity started from the application context; otherwise an
        /// exception.
        /// </summary>
        protected override void OnControllerLoadComplete(IMXView fromView, IMXController controller, MXViewPerspective viewPerspective)
        {
            Android.Util.Log.Debug("QMMXDroidContainer", "OnControllerLoadComplete - " + controller.Uri);
            var currentView = WeldaVik.Util.NavigationContext.GetInstance().CurrentView;

            Type viewType = Views.GetViewType(viewPerspective);
            if (viewType != null)
            {
                // The model is cached before any navigation, so the activity created next finds it
                // in OnCreate.
                ViewModels[controller.ModelType] = controller.GetModel();
                Activity cView = fromView as Activity;

                if (NavigationHandler != null)
                {
                    NavigationHandler(viewType);
                }
                else if (currentView != null && currentView.GetType() == viewType)
                {
                    WeldaVik.Util.UIDispatcher.GetInstance().Invoke(() =>
                                                                                {
                                                                                    currentView.RenderView();
                                                                                });
                }
                else if (cView != null)
                {
                    var intent = new Intent(cView, viewType);
                    // NewTask allows the activity to be started from a context outside an existing
                    // task, as the application-context branch below also needs.
                    intent.AddFlags(ActivityFlags.NewTask);
                    cView.StartActivity(intent);
                }
                else if (QMMXDroidContainer.ApplicationContext != null)
                {
                    var intent = new Intent(QMMXDroidContainer.ApplicationContext, viewType);
                    intent.AddFlags(ActivityFlags.NewTask);
                    QMMXDroidContainer.ApplicationContext.StartActivity(intent);
                }
                else
                {
                    Android.Util.Log.Debug("QMMXDroidContainer", "OnControllerLoadComplete: View not found for " + viewPerspective.ToString());
                    // Reached when a view type exists but there is no activity or application
                    // context to start it from.
                    throw new TypeLoadException("View not found for " + viewPerspective.ToString());
                }
            }
            else
            {
                Android.Util.Log.Debug("QMMXDroidContainer", "OnControllerLoadComplete: View not found for " + viewPerspective.ToString());
                // No view type is registered for this perspective.
                throw new TypeLoadException("View not found for " + viewPerspective.ToString());
            }
        }

        public override void Redirect(string url)
        {
            MonoCross.Navigation.MXContainer.Navigate(null, url);
            // CancelLoad is set after navigation to url has been started.
            CancelLoad = true;
        }

        // Used to cache data between views.
        public static Dictionary<Type, object> ViewModels = new Dictionary<Type, object>();
    }
}
