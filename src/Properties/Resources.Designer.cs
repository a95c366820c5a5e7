// The strongly typed access to Resources.resx that Form1.cs and Form1.Designer.cs read.
namespace CSO2_EURU_LAUNCHER.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("CSO2_EURU_LAUNCHER.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _bg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_bg"); }
        }

        internal static System.Drawing.Bitmap _close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_close"); }
        }

        internal static System.Drawing.Bitmap _close_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_close_h"); }
        }

        internal static System.Drawing.Bitmap _console
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_console"); }
        }

        internal static System.Drawing.Bitmap _debuginfo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_debuginfo"); }
        }

        internal static System.Drawing.Bitmap _discette
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_discette"); }
        }

        internal static System.Drawing.Bitmap _discord
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_discord"); }
        }

        internal static System.Drawing.Bitmap _discord_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_discord_h"); }
        }

        internal static System.Drawing.Bitmap _downl1dot
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_downl1dot"); }
        }

        internal static System.Drawing.Bitmap _downl2dot
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_downl2dot"); }
        }

        internal static System.Drawing.Bitmap _downl3dot
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_downl3dot"); }
        }

        internal static System.Drawing.Bitmap _empty43x43
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_empty43x43"); }
        }

        internal static System.Drawing.Bitmap _galochka
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_galochka"); }
        }

        internal static System.Drawing.Bitmap _login
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_login"); }
        }

        internal static System.Drawing.Bitmap _logo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_logo"); }
        }

        internal static System.Drawing.Bitmap _minimize
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_minimize"); }
        }

        internal static System.Drawing.Bitmap _minimize_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_minimize_h"); }
        }

        internal static System.Drawing.Bitmap _pw
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_pw"); }
        }

        internal static System.Drawing.Bitmap _start
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_start"); }
        }

        internal static System.Drawing.Bitmap _start_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_start_h"); }
        }

        internal static System.Drawing.Bitmap _update
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_update"); }
        }

        internal static System.Drawing.Bitmap _update_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_update_h"); }
        }

        internal static System.Drawing.Bitmap _user
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_user"); }
        }

        internal static System.Drawing.Bitmap _user_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_user_h"); }
        }

        internal static System.Drawing.Bitmap _ver1dot
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_ver1dot"); }
        }

        internal static System.Drawing.Bitmap _ver2dot
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_ver2dot"); }
        }

        internal static System.Drawing.Bitmap _ver3dot
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_ver3dot"); }
        }
    }
}
