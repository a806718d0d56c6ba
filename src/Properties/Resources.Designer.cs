namespace MIDIPatchbay.Properties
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
                    resourceMan = new System.Resources.ResourceManager("MIDIPatchbay.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap ButtonOff
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ButtonOff"); }
        }

        internal static System.Drawing.Bitmap ButtonOn
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ButtonOn"); }
        }

        internal static System.Drawing.Bitmap PowerOff
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PowerOff"); }
        }

        internal static System.Drawing.Bitmap PowerOn
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PowerOn"); }
        }

        internal static System.Drawing.Bitmap um880
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("um880"); }
        }
    }
}
