/*
 * A LinearLayout that inflates the PanelHeaderView layout without a parent when it is constructed,
 * then adds it as a child, so the header appears wherever this control is declared.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;

namespace QuizzleMe.MD.Controls
{
    class PanelHeader: LinearLayout
    {
        protected Context Context;

        public PanelHeader(Context context, IAttributeSet attr)
            :base(context, attr)
        {
            Context = context;

            LayoutInflater Inflater = Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            View Header = Inflater.Inflate(Resource.Layout.PanelHeaderView, null);
            
            AddView(Header);
        }

        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            
        }
    }
}
