using Android.Support.V4.Widget;
using Android.Views;
using Calritra.ActivityClass;

namespace Calritra.Helpers
{
    /// <summary>
    /// Description: Drawer toggle of the main screen. The left menu (Tag 0) switches the toolbar
    /// between the activity's drawerTitle and title; the right panel (Tag 1) leaves title and
    /// toggle as they are.
    /// </summary>
    public class ActionBarDrawerToggleHelper : Android.Support.V7.App.ActionBarDrawerToggle
    {
        MainActivity activity;

        public ActionBarDrawerToggleHelper(MainActivity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
            : base(activity, drawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes)
        {
            this.activity = activity;
        }

        public override void OnDrawerOpened(View drawerView)
        {
            if (IsLeftDrawer(drawerView))
            {
                base.OnDrawerOpened(drawerView);
                activity.SupportActionBar.Title = activity.drawerTitle;
            }
            activity.InvalidateOptionsMenu();
        }

        public override void OnDrawerClosed(View drawerView)
        {
            if (IsLeftDrawer(drawerView))
            {
                base.OnDrawerClosed(drawerView);
                activity.SupportActionBar.Title = activity.title;
            }
            activity.InvalidateOptionsMenu();
        }

        static bool IsLeftDrawer(View drawerView)
        {
            return drawerView.Tag != null && drawerView.Tag.ToString() == "0";
        }
    }
}
