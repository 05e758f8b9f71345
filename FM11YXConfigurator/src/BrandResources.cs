/*
 * Lazily loads a "Brand" resource set from a Brand.dll beside the application and exposes a
 * branded main window title from it. The first read of ResourceManager tries the load once,
 * records the attempt in _resourceLoaded, and caches any manager it builds. MainTitle looks up
 * "MainForm_Title" for the current UI culture and falls back to an empty string.
 */
namespace FM11YXConfigurator
{

    using System;


    internal class BrandResources
    {
      private static global::System.Resources.ResourceManager resourceMan;

      private BrandResources() { }

      internal static global::System.Resources.ResourceManager ResourceManager
      {
        get
        {
          // The flag stops a retry, so if Brand.dll is absent or fails to load, later calls return
          // null without checking the disk again.
          if ((!_resourceLoaded && object.ReferenceEquals(resourceMan, null)))
          {
            string brandPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Brand.dll");
            if (System.IO.File.Exists(brandPath))
            {
              System.Reflection.Assembly brandAssembly = null;
              try
              {
                // A load failure is logged and swallowed, leaving resourceMan null.
                brandAssembly = System.Reflection.Assembly.LoadFile(brandPath);
              }
              catch (Exception tex)
              {

                Jalterex.Logging.ILog logger = Jalterex.Logging.LogManager.GetLogger(typeof(BrandResources));
                logger.Error("BrandResources.ResourceManager", tex);

              }
              if ((brandAssembly != null))
              {

                resourceMan = new global::System.Resources.ResourceManager("Brand", brandAssembly);

              }
            }
            _resourceLoaded = true;
          }
          return resourceMan;
        }
      }

      internal static global::System.Globalization.CultureInfo Culture
      {
        get
        {
          return System.Globalization.CultureInfo.CurrentUICulture;
        }
      }

      internal static string MainTitle
      {
        get
        {
          string value = string.Empty;
          object source = ResourceManager;
          // Reading ResourceManager first ensures the one-time load has run; a missing assembly or
          // a missing key both end in an empty title.
          if (((source == null) || ((value = ResourceManager.GetString("MainForm_Title", Culture)) == null)))
          {
            value = string.Empty;
          }
          return value;
        }
      }

      private static bool _resourceLoaded = false;
    }
}
