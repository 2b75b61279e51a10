/*
 * Shop screen that lists purchasable products and drives purchases through a shared ShopManagerMD.
 * RenderView runs a state machine: Create registers the billing context (live environment only)
 * and moves to GetProducts, which shows the coin count with the header unclickable.
 * RecievedProducts fills one numbered button per product, then re-enables the header and moves to
 * View. A product tap stores its code and moves to RequestPurchase, which disables the header
 * until PurchaseComplete or PurchaseFailed re-enables it and shows an alert.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using WeldaVik;
using WeldaVik.Model;
using WeldaVik.Util;
using WeldaVik.Util.MD.Billing;
using QuizzleMe.MD.Controls;
using QuizzleMe.MD.Views.AlertView;

namespace QuizzleMe.MD.Views.ShopView
{
    [Activity]
    class ShopView : BaseView<ShopState, ShopStateType>
    {
        /// <summary>
        /// Guards against attaching click handlers twice if RecievedProducts renders again; reset
        /// in CleanUpView.
        /// </summary>
        private bool setUpButtons = false;
        #region Fields
        protected UIQMHeaderView Header;
		protected ShopManagerMD shopManager;
        #endregion

        /// <summary>
        /// Every activity result goes to the shop manager without the base implementation being
        /// called, so the manager sees request codes of any origin.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
        {
            Android.Util.Log.Debug("shopmanager", "OnActivityResult");
            shopManager.MDHandleActivityResult(requestCode, resultCode, data);
        }

        public override void CreateView()
        {
            SetContentView(Resource.Layout.ShopView);
            Android.Util.Log.Debug("shopmanager", "Create Shop View");
			
			/* Orientation */
            if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                this.RequestedOrientation = ScreenOrientation.Portrait;
            else
                this.RequestedOrientation = ScreenOrientation.Landscape;		
			
			// Because the instance is cast with as, a manager of another type leaves shopManager
			// null.
			shopManager = ShopManager.GetInstance() as ShopManagerMD;
			
            Header = FindViewById<UIQMHeaderView>(Resource.Id.ShopLayout);

            AllowBackNavigation = true;
            // The header shows the coin balance on the right; during GetProducts its coin button
            // is disabled and the header stays unclickable until the products are wired.
            Header.LoadData(this, LeftButton.None, RightButton.Coins);
            
        }

        public override void RenderView()
        {
            Android.Util.Log.Debug("shopmanager", "Render View");
            // Create falls through: after ChangeState, the GetProducts check reads Model.State
            // again, so if the change has already taken effect, this same call also runs the
            // GetProducts branch.
            if (Model.State == ShopStateType.Create)
            {
                /* Initialise BillingService only one */
                if (App.RunTimeEnviroment == RunTimeEnviromentType.Live) shopManager.InitialRegisterContext(this);
                ChangeState(ShopStateType.GetProducts);
            }
            if (Model.State == ShopStateType.GetProducts)
            {
                Android.Util.Log.Debug("shopmanager", "View: GetProducts");
                Header.SetCoins(this.Model.ApplicationContext.QuizUserCoins);
                Header.EnableCoinButton(false);
                Header.Clickable = false;
            }
            else if (Model.State == ShopStateType.RecievedProducts)
            {
                // Handlers are attached only once per clean-up cycle; without the flag, a second
                // RecievedProducts render would add another Click handler to each button and one
                // tap would fire RequestPurchase twice.
                if (!setUpButtons)
                {
                    setUpButtons = true;

                    EventQueue renderEvents = new EventQueue();
                    // Products fill layout slots by position, starting at 1: the first product
                    // uses shop_txtButton1, shop_txtItem1 and shop_relButton1, and the second uses
                    // the ...2 set, so the layout needs as many numbered slots as Model.Products
                    // holds.
                    int i = 1;
                    foreach (var product in Model.Products.Values)
                    {
                        int buttonTextLabelID = Resources.GetIdentifier(string.Format("shop_txtButton{0}", i), "id", PackageName);
                        int itemTitleLabelID = Resources.GetIdentifier(string.Format("shop_txtItem{0}", i), "id", PackageName);
                        int buttonID = Resources.GetIdentifier(string.Format("shop_relButton{0}", i), "id", PackageName);
                        
                        TextView buttonTextLabel = FindViewById<TextView>(buttonTextLabelID);
                        TextView itemTitleLabel = FindViewById<TextView>(itemTitleLabelID);
                        RelativeLayout button = FindViewById<RelativeLayout>(buttonID);

                        buttonTextLabel.Text = "BUY £" + product.Price.ToString();
                        itemTitleLabel.Text = product.ProductItemConfig.Name;

                        button.Click += (param0, param1) =>
                        {
                            // The tapped button is disabled at once, so repeated taps cannot
                            // request the same product again.
                            button.Enabled = false;
                            // The foreach variable is captured fresh on each iteration, so each
                            // handler stores the code of its own product.
                            Model.PurchaseProductCode = product.ProductItemConfig.ProductCode;
                            ChangeState(ShopStateType.RequestPurchase);
                        };
                        
                        i++;
                    }

                    DisableNotInuseButtons();
					
                    // Queued so the header is re-enabled and the View switch happens after the
                    // buttons are wired.
                    renderEvents.Add(0, () => this.Header.Clickable = true);
                    renderEvents.Add(0, () => ChangeState(ShopStateType.View));

                    renderEvents.Invoke();
                }
            }
            else if (Model.State == ShopStateType.View)
            {
            }
            else if (Model.State == ShopStateType.RequestPurchase)
            {
                EnableControls(false);
            }
            else if (Model.State == ShopStateType.PurchaseComplete)
            {
                EnableControls(true);
                Header.SetCoins(this.Model.ApplicationContext.QuizUserCoins);
                UIQMAlertView alert = UIQMAlertView.CreateTextAlert(this, "Success", "Your transaction has been successful", false);
                alert.Show();
            }
            else if (Model.State == ShopStateType.PurchaseFailed)
            {
                EnableControls(true);
                UIQMAlertView alert = UIQMAlertView.CreateTextAlert(this, "Transaction Failed", "The item was not purchased. You have not been charged", false);
                alert.Show();
            }
			
			base.RenderView();
        }

        public override void CleanUpView()
        {
            // Clearing the flag lets the next RecievedProducts render wire the buttons again.
            setUpButtons = false;
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (App.RunTimeEnviroment == RunTimeEnviromentType.Live) shopManager.RegisterObserver();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (App.RunTimeEnviroment == RunTimeEnviromentType.Live) shopManager.UnbindService();
        }

        /// <summary>
        /// Only the header's clickability changes here; the product buttons are left as they are.
        /// </summary>
        protected void EnableControls(bool Enabled)
        {
            this.Header.Clickable = Enabled;
        }

        protected void DisableNotInuseButtons()
        {
        }
    }
}
