using System;
using GeneXus.Application;
/*
               File: Sobre
        Description: Sobre de CFE; the program only constructs it
*/
namespace GeneXus.Programs {
   public class SdtSobre
   {
      /// <summary>
      /// Holds no state, and the context passed in is not kept.
      /// </summary>
      public SdtSobre( IGxContext context )
      {
      }
   }

}
