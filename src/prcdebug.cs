using System;
using GeneXus.Application;
using GeneXus.Procedure;
/*
               File: PrcDebug
        Description: Traza a la salida estandar
       Program type: Callable routine
*/
namespace GeneXus.Programs {
   public class prcdebug : GXProcedure
   {
      public prcdebug( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_mensaje )
      {
         initialize();
         // Goes to standard output as given, with no time or program name added.
         Console.WriteLine(aP0_mensaje);
         exitApplication();
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }
   }

}
