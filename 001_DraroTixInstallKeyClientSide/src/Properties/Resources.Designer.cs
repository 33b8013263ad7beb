namespace DraroTix.InstallKey.ClientSide.Properties
{
    /// <summary>Strongly typed access to Resources.resx: the terms text and the dialog's art.</summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("DraroTix.InstallKey.ClientSide.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>Terms shown when the licence server cannot send its own (HTML).</summary>
        internal static string DraroTixAGB
        {
            get { return ResourceManager.GetString("DraroTixAGB"); }
        }

        internal static global::System.Drawing.Icon iRex_icon
        {
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("iRex_icon"))); }
        }

        internal static global::System.Drawing.Bitmap add_key
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("add_key"))); }
        }

        internal static global::System.Drawing.Bitmap modify_key
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("modify_key"))); }
        }

        internal static global::System.Drawing.Bitmap about_16x16
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("about_16x16"))); }
        }
    }
}
