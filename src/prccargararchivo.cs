using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
/*
               File: PrcCargarArchivo
        Description: Cargar el texto de un archivo
       Program type: Callable routine
*/
namespace GeneXus.Programs {
   public class prccargararchivo : GXProcedure
   {
      public prccargararchivo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The whole text of the file; when it can't be read, error is true and ErrDes says why.
      /// </summary>
      public void execute( string aP0_FileName ,
                           out string aP1_contenido ,
                           out string aP2_ErrDes ,
                           out bool aP3_error )
      {
         this.AV8FileName = aP0_FileName;
         initialize();
         executePrivate();
         aP1_contenido=this.AV9contenido;
         aP2_ErrDes=this.AV10ErrDes;
         aP3_error=this.AV11error;
      }

      void executePrivate( )
      {
         AV12File.Source = AV8FileName;
         AV9contenido = AV12File.ReadAllText("");
         // Any non-zero ErrCode counts as a failure; the content is still whatever ReadAllText
         // returned.
         AV11error = ( AV12File.ErrCode != 0 );
         AV10ErrDes = AV12File.ErrDescription;
         exitApplication();
      }

      public override void initialize( )
      {
         // Outputs start empty, so a failed read hands back empty text rather than null.
         AV9contenido = "";
         AV10ErrDes = "";
         // The GxFile is created with the application's physical path.
         AV12File = new GxFile(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private bool AV11error ;
      private string AV8FileName ;
      private string AV9contenido ;
      private string AV10ErrDes ;
      private GxFile AV12File ;
   }

}
