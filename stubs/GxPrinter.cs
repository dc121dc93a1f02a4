// Stand-in for the report printer of the GeneXus runtime (GeneXus.Printer), a device these machines
// lack. It writes the text of each printed page, line by line, to the file that the setting named
// by the report's output (PRN) names: texts drawn at one height make one line, left to right.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Configuration;

namespace GeneXus.Printer
{
   public class GxPrinter
   {
      private readonly string file;
      private SortedDictionary<int, SortedDictionary<int, string>> page;

      public GxPrinter( string output )
      {
         Config.GetValueOf(output, out file);
      }

      public void GxStartPage( )
      {
         page = new SortedDictionary<int, SortedDictionary<int, string>>();
      }

      public void GxDrawText( string text, int left, int top, int right, int bottom )
      {
         if ( ! page.ContainsKey(top) ) page[top] = new SortedDictionary<int, string>();
         page[top][left] = text;
      }

      // A page ends with a form feed.
      public void GxEndPage( )
      {
         File.AppendAllLines(file, page.Values.Select(line => string.Join("  ", line.Values)).Append("\f"));
      }
   }
}
