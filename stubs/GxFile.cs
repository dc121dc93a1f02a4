// Stand-in for the GeneXus runtime's files and folders (GeneXus.Utils). The program was made on
// Windows: "\" separates folders and a name matches whatever its case, so paths are resolved so here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GeneXus.Utils
{
   /// <summary>
   /// Files and folders whose Source is resolved against a base path, matching each existing part
   /// of the path whatever its case. GxFile operations reset ErrCode and ErrDescription and catch
   /// input/output and access errors into them instead of throwing, while GxDirectory lists the
   /// matching files in ordinal order as a collection counted from 1.
   /// </summary>
   public class GxFile
   {
      private readonly string basePath;
      private string path;
      public int ErrCode;
      public string ErrDescription = "";

      public GxFile( string basePath )
      {
         this.basePath = basePath;
      }

      public string Source
      {
         get { return path; }
         set { path = Resolve(basePath, value); }
      }

      // Each part of the path takes the case of the entry that is there, if one is.
      public static string Resolve( string basePath, string windowsPath )
      {
         string[] parts = windowsPath.Replace('\\', '/').Split('/');
         bool rooted = Path.IsPathRooted(parts[0] + "/");
         string current = rooted ? parts[0] + "/" : basePath;
         foreach ( string part in parts.Skip(rooted ? 1 : 0).Where(p => p.Length > 0) )
         {
            string match = Directory.Exists(current) ? Directory.EnumerateFileSystemEntries(current).Select(Path.GetFileName).FirstOrDefault(n => string.Equals(n, part, StringComparison.OrdinalIgnoreCase)) : null;
            current = Path.Combine(current, match ?? part);
         }
         return current;
      }

      public string GetName( )
      {
         return Path.GetFileName(path);
      }

      public string GetAbsoluteName( )
      {
         return Path.GetFullPath(path);
      }

      public void Copy( string target )
      {
         Run(() => File.Copy(path, Resolve(basePath, target), true));
      }

      public void Delete( )
      {
         Run(() => File.Delete(path));
      }

      public string ReadAllText( string encoding )
      {
         string text = "";
         Run(() => text = File.ReadAllText(path));
         return text;
      }

      private void Run( Action action )
      {
         ErrCode = 0;
         ErrDescription = "";
         try
         {
            action();
         }
         catch ( Exception e ) when ( e is IOException || e is UnauthorizedAccessException )
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }
   }

   public class GxDirectory
   {
      private readonly string basePath;
      private string path;

      public GxDirectory( string basePath )
      {
         this.basePath = basePath;
      }

      public string Source
      {
         get { return path; }
         set { path = GxFile.Resolve(basePath, value); }
      }

      // The filter matches names whatever their case, as on Windows.
      public GxFileCollection GetFiles( string filter )
      {
         GxFileCollection files = new GxFileCollection();
         EnumerationOptions options = new EnumerationOptions { MatchCasing = MatchCasing.CaseInsensitive };
         foreach ( string name in Directory.GetFiles(path, filter, options).OrderBy(n => n, StringComparer.Ordinal) )
         {
            GxFile file = new GxFile(basePath);
            file.Source = name;
            files.Add(file);
         }
         return files;
      }
   }

   public class GxFileCollection
   {
      private readonly List<GxFile> files = new List<GxFile>();

      public int ItemCount => files.Count;

      public object Item( int i )
      {
         return files[i - 1];
      }

      public void Add( GxFile file )
      {
         files.Add(file);
      }
   }
}
