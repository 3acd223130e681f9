namespace SnapShotWinform.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找 Resources.resx 中的图片。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("SnapShotWinform.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap play
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("play"); }
        }

        internal static global::System.Drawing.Bitmap pause
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("pause"); }
        }

        internal static global::System.Drawing.Bitmap cut
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cut"); }
        }
    }
}
