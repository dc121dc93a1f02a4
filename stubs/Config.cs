// Stand-in for the GeneXus runtime's configuration (GeneXus.Configuration): the appSettings of
// client.exe.config beside the executable, or of the file named by \config:FILE.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GeneXus.Configuration
{
   public static class Config
   {
      public static string ConfigFileName;

      public static bool GetValueOf( string key, out string value )
      {
         string file = ConfigFileName ?? Path.Combine(AppContext.BaseDirectory, "client.exe.config");
         value = XDocument.Load(file).Descendants("add").Where(e => (string)e.Attribute("key") == key).Select(e => (string)e.Attribute("value")).FirstOrDefault();
         return value != null;
      }
   }
}
