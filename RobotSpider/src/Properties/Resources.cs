namespace RobotSpider.Properties
{
    /// <summary>
    /// The program's own resources (Properties/Resources.resx): the menu icons that SysMenu.Icon names.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager _resourceManager;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get { return _resourceManager ?? (_resourceManager = new System.Resources.ResourceManager("RobotSpider.Properties.Resources", typeof(Resources).Assembly)); }
        }
    }
}
