namespace FastPut.Properties
{
    /// <summary>The images in Properties/Resources.resx.</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("FastPut.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap 渔灯
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("渔灯"); }
        }
    }
}
