namespace outlook2jira.Properties
{
    /// <summary>
    /// Typed access to the images in Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan = new global::System.Resources.ResourceManager("outlook2jira.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap jemh_logo
        {
            get
            {
                return (global::System.Drawing.Bitmap)resourceMan.GetObject("jemh_logo");
            }
        }
    }
}
