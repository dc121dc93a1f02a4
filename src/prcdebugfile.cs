using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
/*
               File: PrcDebugFile
        Description: Traza a archivo
       Program type: Callable routine
*/
namespace GeneXus.Programs {
   public class prcdebugfile : GXProcedure
   {
      public prcdebugfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Appends the message as a line to the log named after the program, in the working folder.
      /// </summary>
      public void execute( string aP0_Pgmname ,
                           string aP1_mensaje )
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9mensaje = aP1_mensaje;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // AppendAllText creates the log when it does not exist, and it opens and closes the file
         // on each call. The program name is used as the file name: "PrcGenerarCFE" writes to
         // PrcGenerarCFE.log.
         File.AppendAllText(Path.Combine(context.GetPhysicalPath(), AV8Pgmname + ".log"), AV9mensaje + Environment.NewLine);
         exitApplication();
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV8Pgmname ;
      private string AV9mensaje ;
   }

}
