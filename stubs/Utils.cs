// Stand-in for the GeneXus runtime's utilities (GeneXus.Utils): strings, numbers, dates, regular
// expressions, 1-based collections, and the event log; and its class loader (GeneXus.Metadata).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Application;

namespace GeneXus.Utils
{
   /// <summary>
   /// Helpers over .NET with GeneXus conventions: substrings and collections count from 1,
   /// comparisons ignore trailing blanks, Val reads only the leading number, rounding goes half
   /// away from zero, and Now drops the fraction of a second. ClassLoader.Execute looks the class
   /// up by name in the loaded assemblies, ignoring the assembly name, and calls the first method
   /// with that name and as many parameters as arguments.
   /// </summary>
   public static class StringUtil
   {
      // Positions count from 1; a range past the end is cut to what is there.
      public static string Substring( string s, int start, int len )
      {
         if ( start < 1 || start > s.Length ) return "";
         return s.Substring(start - 1, Math.Min(len, s.Length - start + 1));
      }

      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal(RTrim(a), RTrim(b));
      }

      public static string Trim( string s )
      {
         return s.Trim();
      }

      public static string RTrim( string s )
      {
         return s == null ? "" : s.TrimEnd();
      }

      public static string Upper( string s )
      {
         return s.ToUpperInvariant();
      }

      public static string StringReplace( string s, string oldValue, string newValue )
      {
         return s.Replace(oldValue, newValue);
      }

      public static int Len( string s )
      {
         return s.Length;
      }

      public static string NewLine( )
      {
         return Environment.NewLine;
      }
   }

   public static class NumberUtil
   {
      // The leading number of the text, as GeneXus reads it; none gives 0.
      public static decimal Val( string s, string decimalPoint )
      {
         Match m = Regex.Match(s.Trim(), "^[-+]?[0-9]*(" + Regex.Escape(decimalPoint) + "[0-9]*)?");
         decimal.TryParse(m.Value.Replace(decimalPoint, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value);
         return value;
      }

      public static decimal Round( decimal value, int decimals )
      {
         return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
      }
   }

   public static class DateTimeUtil
   {
      public static DateTime Today( IGxContext context )
      {
         return DateTime.Today;
      }

      public static DateTime Now( IGxContext context )
      {
         DateTime now = DateTime.Now;
         return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
      }
   }

   public static class GxRegex
   {
      public static IGxCollection Split( string s, string pattern )
      {
         GxSimpleCollection list = new GxSimpleCollection();
         foreach ( string part in Regex.Split(s, pattern) ) list.Add(part, 0);
         return list;
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }

      public static short Sleep( int seconds )
      {
         System.Threading.Thread.Sleep(seconds * 1000);
         return 0;
      }
   }

   public interface IGxCollection
   {
      int Count { get; }
      object Item( int i );
      string GetString( int i );
      void Add( object item, int index );
   }

   // Items count from 1; Add with index 0 appends.
   public class GxSimpleCollection : IGxCollection
   {
      private readonly List<object> items = new List<object>();

      public int Count => items.Count;

      public object Item( int i )
      {
         return items[i - 1];
      }

      public string GetString( int i )
      {
         return (string)Item(i);
      }

      public void Add( object item, int index )
      {
         if ( index == 0 ) items.Add(item);
         else items.Insert(index - 1, item);
      }
   }

   [AttributeUsage(AttributeTargets.Field)]
   public class ObjectCollectionAttribute : Attribute
   {
      public Type ItemType { get; set; }
   }
}

namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      // Finds the class among the loaded assemblies; ref results come back in args.
      public static void Execute( string assemblyName, string className, Object[] constructorArgs, string methodName, Object[] args )
      {
         Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).First(t => t != null);
         object instance = Activator.CreateInstance(type, constructorArgs);
         type.GetMethods().First(m => m.Name == methodName && m.GetParameters().Length == args.Length).Invoke(instance, args);
      }
   }
}
